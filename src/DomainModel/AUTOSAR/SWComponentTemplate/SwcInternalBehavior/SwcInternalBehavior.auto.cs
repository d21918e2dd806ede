using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
   [ContextIDAttribute(101, 700, 318)]
   [DataContract(IsReference=true)]
   public partial class SwcInternalBehavior : InternalBehavior, IObjectReferedObserver, ICompoundPrimitiveParameterRoot, ISwcInternalBehavior
   {
      #region Property Descriptor Events
      [GeneratedCode("AR", "")]
      [DataContract]
      internal partial class EventsDescriptor : ListDescriptor<IRTEEvent, RTEEvent>, SwcInternalBehaviorDescriptors.IEventsDescriptor
      {
         [GeneratedCode("AR", "")]
         public override IEnumerable<ICreationDelegate> CreateableTypes
         {
            get
            {
               yield return new CreationDelegate(typeof(IAsynchronousServerCallReturnsEvent), () =>
               {
                  return AddNewAsynchronousServerCallReturnsEvent();
               });
               yield return new CreationDelegate(typeof(IBackgroundEvent), () =>
               {
                  return AddNewBackgroundEvent();
               });
               yield return new CreationDelegate(typeof(IDataReceiveErrorEvent), () =>
               {
                  return AddNewDataReceiveErrorEvent();
               });
               yield return new CreationDelegate(typeof(IDataReceivedEvent), () =>
               {
                  return AddNewDataReceivedEvent();
               });
               yield return new CreationDelegate(typeof(IDataSendCompletedEvent), () =>
               {
                  return AddNewDataSendCompletedEvent();
               });
               yield return new CreationDelegate(typeof(IDataWriteCompletedEvent), () =>
               {
                  return AddNewDataWriteCompletedEvent();
               });
               yield return new CreationDelegate(typeof(IExternalTriggerOccurredEvent), () =>
               {
                  return AddNewExternalTriggerOccurredEvent();
               });
               yield return new CreationDelegate(typeof(IInitEvent), () =>
               {
                  return AddNewInitEvent();
               });
               yield return new CreationDelegate(typeof(IInternalTriggerOccurredEvent), () =>
               {
                  return AddNewInternalTriggerOccurredEvent();
               });
               yield return new CreationDelegate(typeof(IModeSwitchedAckEvent), () =>
               {
                  return AddNewModeSwitchedAckEvent();
               });
               yield return new CreationDelegate(typeof(IOperationInvokedEvent), () =>
               {
                  return AddNewOperationInvokedEvent();
               });
            }
         }
         [GeneratedCode("AR", "")]
         public IAsynchronousServerCallReturnsEvent AddNewAsynchronousServerCallReturnsEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewAsynchronousServerCallReturnsEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewAsynchronousServerCallReturnsEvent(out IAsynchronousServerCallReturnsEvent value, bool configure = false)
         {
            Func<AsynchronousServerCallReturnsEvent> factory = delegate
            {
               return new AsynchronousServerCallReturnsEvent(Owner);
            };
            return TryAddNewGeneric<AsynchronousServerCallReturnsEvent, IAsynchronousServerCallReturnsEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckAddNewAsynchronousServerCallReturnsEvent()
         {
            return CheckAddNewGeneric(default(Func<ElementCheckResult>));
         }

         [GeneratedCode("AR", "")]
         public IBackgroundEvent AddNewBackgroundEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewBackgroundEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewBackgroundEvent(out IBackgroundEvent value, bool configure = false)
         {
            Func<BackgroundEvent> factory = delegate
            {
               return new BackgroundEvent(Owner);
            };
            return TryAddNewGeneric<BackgroundEvent, IBackgroundEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckAddNewBackgroundEvent()
         {
            return CheckAddNewGeneric(default(Func<ElementCheckResult>));
         }

         [GeneratedCode("AR", "")]
         public IDataReceiveErrorEvent AddNewDataReceiveErrorEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewDataReceiveErrorEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewDataReceiveErrorEvent(out IDataReceiveErrorEvent value, bool configure = false)
         {
            Func<DataReceiveErrorEvent> factory = delegate
            {
               return new DataReceiveErrorEvent(Owner);
            };
            return TryAddNewGeneric<DataReceiveErrorEvent, IDataReceiveErrorEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckAddNewDataReceiveErrorEvent()
         {
            return CheckAddNewGeneric(default(Func<ElementCheckResult>));
         }

         [GeneratedCode("AR", "")]
         public IDataReceivedEvent AddNewDataReceivedEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewDataReceivedEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewDataReceivedEvent(out IDataReceivedEvent value, bool configure = false)
         {
            Func<DataReceivedEvent> factory = delegate
            {
               return new DataReceivedEvent(Owner);
            };
            return TryAddNewGeneric<DataReceivedEvent, IDataReceivedEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckAddNewDataReceivedEvent()
         {
            return CheckAddNewGeneric(default(Func<ElementCheckResult>));
         }

         [GeneratedCode("AR", "")]
         public IDataSendCompletedEvent AddNewDataSendCompletedEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewDataSendCompletedEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewDataSendCompletedEvent(out IDataSendCompletedEvent value, bool configure = false)
         {
            Func<DataSendCompletedEvent> factory = delegate
            {
               return new DataSendCompletedEvent(Owner);
            };
            return TryAddNewGeneric<DataSendCompletedEvent, IDataSendCompletedEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckAddNewDataSendCompletedEvent()
         {
            return CheckAddNewGeneric(default(Func<ElementCheckResult>));
         }

         [GeneratedCode("AR", "")]
         public IDataWriteCompletedEvent AddNewDataWriteCompletedEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewDataWriteCompletedEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewDataWriteCompletedEvent(out IDataWriteCompletedEvent value, bool configure = false)
         {
            Func<DataWriteCompletedEvent> factory = delegate
            {
               return new DataWriteCompletedEvent(Owner);
            };
            return TryAddNewGeneric<DataWriteCompletedEvent, IDataWriteCompletedEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckAddNewDataWriteCompletedEvent()
         {
            return CheckAddNewGeneric(default(Func<ElementCheckResult>));
         }

         [GeneratedCode("AR", "")]
         public IExternalTriggerOccurredEvent AddNewExternalTriggerOccurredEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewExternalTriggerOccurredEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewExternalTriggerOccurredEvent(out IExternalTriggerOccurredEvent value, bool configure = false)
         {
            Func<ExternalTriggerOccurredEvent> factory = delegate
            {
               return new ExternalTriggerOccurredEvent(Owner);
            };
            return TryAddNewGeneric<ExternalTriggerOccurredEvent, IExternalTriggerOccurredEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckAddNewExternalTriggerOccurredEvent()
         {
            return CheckAddNewGeneric(default(Func<ElementCheckResult>));
         }

         [GeneratedCode("AR", "")]
         public IInitEvent AddNewInitEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewInitEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewInitEvent(out IInitEvent value, bool configure = false)
         {
            Func<InitEvent> factory = delegate
            {
               return new InitEvent(Owner);
            };
            return TryAddNewGeneric<InitEvent, IInitEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckAddNewInitEvent()
         {
            return CheckAddNewGeneric(default(Func<ElementCheckResult>));
         }

         [GeneratedCode("AR", "")]
         public IInternalTriggerOccurredEvent AddNewInternalTriggerOccurredEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewInternalTriggerOccurredEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewInternalTriggerOccurredEvent(out IInternalTriggerOccurredEvent value, bool configure = false)
         {
            Func<InternalTriggerOccurredEvent> factory = delegate
            {
               return new InternalTriggerOccurredEvent(Owner);
            };
            return TryAddNewGeneric<InternalTriggerOccurredEvent, IInternalTriggerOccurredEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckAddNewInternalTriggerOccurredEvent()
         {
            return CheckAddNewGeneric(default(Func<ElementCheckResult>));
         }

         [GeneratedCode("AR", "")]
         public IModeSwitchedAckEvent AddNewModeSwitchedAckEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewModeSwitchedAckEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewModeSwitchedAckEvent(out IModeSwitchedAckEvent value, bool configure = false)
         {
            Func<ModeSwitchedAckEvent> factory = delegate
            {
               return new ModeSwitchedAckEvent(Owner);
            };
            return TryAddNewGeneric<ModeSwitchedAckEvent, IModeSwitchedAckEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckAddNewModeSwitchedAckEvent()
         {
            return CheckAddNewGeneric(default(Func<ElementCheckResult>));
         }

         [GeneratedCode("AR", "")]
         public IOperationInvokedEvent AddNewOperationInvokedEvent(
               bool configure = false)
         {
            BaseElement.EvaluateResultForException(TryAddNewOperationInvokedEvent(out var value, configure));
            return value;
         }

         [GeneratedCode("AR", "")]
         public ElementCheckResult TryAddNewOperationInvokedEvent(out IOperationInvokedEvent value, bool configure = false)
         {
            Func<OperationInvokedEvent> factory = delegate
            {
               return new OperationInvokedEvent(Owner);
            };
            return TryAddNewGeneric<OperationInvokedEvent, IOperationInvokedEvent>(factory, default(Func<ElementCheckResult>), out value, configure);
         }

      }
      #endregion
      #region Split Keys
      protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, Object item)
      {
         base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
         if (action == NotifyCollectionChangedAction.Reset)
         {
            if (descriptor == ArTypedPerInstanceMemorys || descriptor == Events || descriptor == ExclusiveAreaPolicys || descriptor == ExplicitInterRunnableVariables || descriptor == ImplicitInterRunnableVariables || descriptor == IncludedDataTypeSets || descriptor == IncludedModeDeclarationGroupSets || descriptor == InstantiationDataDefPropss || descriptor == PerInstanceMemorys || descriptor == PerInstanceParameters || descriptor == PortApiOptions || descriptor == Runnables || descriptor == ServiceDependencys || descriptor == SharedParameters || descriptor == VariationPointProxys)
            {
               InternalFireStructureChangedToAutosarProjectFiles();
            }
         }
      }
      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
         splitKeyList.Add(ShortName);
         splitKeyList.Add(VariationPoint);
      }
      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(SupportsMultipleInstantiation))
         {
            SupportsMultipleInstantiation.Set(null);
         }
         if (!splitKeyList.Contains(VariationPoint))
         {
            VariationPoint.Clear();
         }
      }
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList)) return true;
         if (!splitKeyList.Contains("SUPPORTS-MULTIPLE-INSTANTIATION") && node.Element(node.Name.Namespace + "SUPPORTS-MULTIPLE-INSTANTIATION") != null) return true;
         if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null) return true;
         return false;
      }
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }
         if (!splitKeyList.Contains(SupportsMultipleInstantiation) && SupportsMultipleInstantiation .Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null)
         {
            return true;
         }
         return false;
      }
      public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
      {
         get
         {
            foreach (var item in base.SplittableListDescriptors)
            {
               yield return item;
            }
            yield return ArTypedPerInstanceMemorys;
            yield return Events;
            yield return ExclusiveAreaPolicys;
            yield return ExplicitInterRunnableVariables;
            yield return ImplicitInterRunnableVariables;
            yield return IncludedDataTypeSets;
            yield return IncludedModeDeclarationGroupSets;
            yield return InstantiationDataDefPropss;
            yield return PerInstanceMemorys;
            yield return PerInstanceParameters;
            yield return PortApiOptions;
            yield return Runnables;
            yield return ServiceDependencys;
            yield return SharedParameters;
            yield return VariationPointProxys;
         }
      }
      public static string ParseSplitKey(ARObject owner, XElement node)
      {
         var result = string.Empty;
         string temp;
         temp = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
         if (!string.IsNullOrEmpty(temp))
         {
            result = temp;
         }
         temp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
         if (!string.IsNullOrEmpty(temp))
         {
            result = result + "," + temp;
         }
         return result;
      }
      public override string SplitKey()
      {
         var result = string.Empty;
         string temp;
         temp = ShortName.Value;
         if (!string.IsNullOrEmpty(temp))
         {
            result = temp;
         }
         temp = VariationPoint.Value?.ShortLabel.Value;
         if (!string.IsNullOrEmpty(temp))
         {
            result = result + "," + temp;
         }
         return result;
      }
      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
         base.DeleteNonSplitPropertiesSpecialHandling();
         ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
      }
      protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
      {
         var result = (HashSet<IBaseDescriptor>)(base.InternalReadableSplitKeyNotificationDescriptors());
         if (VariationPoint.Value != null)
         {
            result.Add(VariationPoint.Value.ShortLabel);
         }
         return result;
      }
      #endregion
   }
}
