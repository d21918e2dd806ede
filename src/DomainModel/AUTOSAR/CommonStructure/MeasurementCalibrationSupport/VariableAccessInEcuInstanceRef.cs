namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

   [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
   [ContextID(101, 700, 453)]
   #region Type declaration
   public class VariableAccessInEcuInstanceRef : ARObject, IVariableAccessInEcuInstanceRef
   {
      #region Fields
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false, Order=int.MaxValue - 4)]
      private ARPropertyDescriptor<SystemTemplate.IRootSwCompositionPrototype> contextRootCompositionRefDescriptor;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false, Order=int.MaxValue - 4)]
      private ARPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype> contextAtomicComponentRefDescriptor;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false, Order=int.MaxValue - 4)]
      private ARPropertyDescriptor<SWComponentTemplate.SwcInternalBehavior.IVariableAccess> targetVariableAccessRefDescriptor;
      #endregion

      #region Constructors and Destructor
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public VariableAccessInEcuInstanceRef(BaseElement owner)
         : base(owner)
      {
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      protected VariableAccessInEcuInstanceRef(VariableAccessInEcuInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }
      #endregion

      #region IF for ContextRootCompositionRef
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public IARPropertyDescriptor<SystemTemplate.IRootSwCompositionPrototype> ContextRootCompositionRef
      {
         get
         {
            contextRootCompositionRefDescriptor = contextRootCompositionRefDescriptor ?? new ARPropertyDescriptor<SystemTemplate.IRootSwCompositionPrototype>();
            if (!this.contextRootCompositionRefDescriptor.IsInitialized)
            {
               contextRootCompositionRefDescriptor.Initialize(this, VariableAccessInEcuInstanceRef.ContextRootCompositionRefStatic, true, false, false, false, (Func<ElementCheckResult>)null, (Func<SystemTemplate.IRootSwCompositionPrototype, ElementCheckResult>)null);
            }

            return contextRootCompositionRefDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IPropertyDescriptorStatic ContextRootCompositionRefStatic
      {
         get
         {
            return VariableAccessInEcuInstanceRefStatic.ContextRootCompositionRef ?? (VariableAccessInEcuInstanceRefStatic.ContextRootCompositionRef = new PropertyDescriptorStatic(nameof(ContextRootCompositionRef)));
         }
      }
      #endregion

      #region IF for ContextAtomicComponentRef
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public IARPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype> ContextAtomicComponentRef
      {
         get
         {
            contextAtomicComponentRefDescriptor = contextAtomicComponentRefDescriptor ?? new ARPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype>();
            if (!this.contextAtomicComponentRefDescriptor.IsInitialized)
            {
               contextAtomicComponentRefDescriptor.Initialize(this, VariableAccessInEcuInstanceRef.ContextAtomicComponentRefStatic, true, false, false, false, (Func<ElementCheckResult>)null, (Func<SWComponentTemplate.Composition.ISwComponentPrototype, ElementCheckResult>)null);
            }

            return contextAtomicComponentRefDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IPropertyDescriptorStatic ContextAtomicComponentRefStatic
      {
         get
         {
            return VariableAccessInEcuInstanceRefStatic.ContextAtomicComponentRef ?? (VariableAccessInEcuInstanceRefStatic.ContextAtomicComponentRef = new PropertyDescriptorStatic(nameof(ContextAtomicComponentRef)));
         }
      }
      #endregion

      #region IF for TargetVariableAccessRef
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public IARPropertyDescriptor<SWComponentTemplate.SwcInternalBehavior.IVariableAccess> TargetVariableAccessRef
      {
         get
         {
            targetVariableAccessRefDescriptor = targetVariableAccessRefDescriptor ?? new ARPropertyDescriptor<SWComponentTemplate.SwcInternalBehavior.IVariableAccess>();
            if (!this.targetVariableAccessRefDescriptor.IsInitialized)
            {
               targetVariableAccessRefDescriptor.Initialize(this, VariableAccessInEcuInstanceRef.TargetVariableAccessRefStatic, true, false, false, false, (Func<ElementCheckResult>)null, (Func<SWComponentTemplate.SwcInternalBehavior.IVariableAccess, ElementCheckResult>)null);
            }

            return targetVariableAccessRefDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IPropertyDescriptorStatic TargetVariableAccessRefStatic
      {
         get
         {
            return VariableAccessInEcuInstanceRefStatic.TargetVariableAccessRef ?? (VariableAccessInEcuInstanceRefStatic.TargetVariableAccessRef = new PropertyDescriptorStatic(nameof(TargetVariableAccessRef)));
         }
      }
      #endregion

      #region ICloneableEntity Members
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new VariableAccessInEcuInstanceRef(this, newOwner, copyProtocol);
      }
      #endregion

      #region Attribute handling

      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XElement element;
         if ((element = node.Element(node.Name.Namespace + "CONTEXT-ROOT-COMPOSITION-REF")) != null)
         {
            ContextRootCompositionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out var shortName, out var baseTypePath, out var index, out var autosarTypeName), shortName, baseTypePath, index, autosarTypeName);
         }
         else if (clearNonSplits && ContextRootCompositionRef.Value != null)
         {
            ((IPropertyDescriptor<SystemTemplate.IRootSwCompositionPrototype>)ContextRootCompositionRef).Clear();
         }

         if ((element = node.Element(node.Name.Namespace + "CONTEXT-ATOMIC-COMPONENT-REF")) != null)
         {
            ContextAtomicComponentRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out var shortName, out var baseTypePath, out var index, out var autosarTypeName), shortName, baseTypePath, index, autosarTypeName);
         }
         else if (clearNonSplits && ContextAtomicComponentRef.Value != null)
         {
            ((IPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype>)ContextAtomicComponentRef).Clear();
         }

         if ((element = node.Element(node.Name.Namespace + "TARGET-VARIABLE-ACCESS-REF")) != null)
         {
            TargetVariableAccessRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out var shortName, out var baseTypePath, out var index, out var autosarTypeName), shortName, baseTypePath, index, autosarTypeName);
            return;
         }

         if (clearNonSplits && TargetVariableAccessRef.Value != null)
         {
            ((IPropertyDescriptor<SWComponentTemplate.SwcInternalBehavior.IVariableAccess>)TargetVariableAccessRef).Clear();
         }
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

         if (!String.IsNullOrEmpty(ContextRootCompositionRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextRootCompositionRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, ContextRootCompositionRef.AUTOSARReference, "CONTEXT-ROOT-COMPOSITION-REF");
            }
         }

         if (!String.IsNullOrEmpty(ContextAtomicComponentRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextAtomicComponentRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, ContextAtomicComponentRef.AUTOSARReference, "CONTEXT-ATOMIC-COMPONENT-REF");
            }
         }

         if (!String.IsNullOrEmpty(TargetVariableAccessRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetVariableAccessRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, TargetVariableAccessRef.AUTOSARReference, "TARGET-VARIABLE-ACCESS-REF");
            }
         }
      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(ContextRootCompositionRef))
         {
            ((IPropertyDescriptor<SystemTemplate.IRootSwCompositionPrototype>)ContextRootCompositionRef).Clear();
         }

         if (!splitKeyList.Contains(ContextAtomicComponentRef))
         {
            ((IPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype>)ContextAtomicComponentRef).Clear();
         }

         if (!splitKeyList.Contains(TargetVariableAccessRef))
         {
            ((IPropertyDescriptor<SWComponentTemplate.SwcInternalBehavior.IVariableAccess>)TargetVariableAccessRef).Clear();
         }
      }

      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }

         if (!splitKeyList.Contains("CONTEXT-ROOT-COMPOSITION-REF") && node.Element(node.Name.Namespace + "CONTEXT-ROOT-COMPOSITION-REF") != null)
         {
            return true;
         }

         if (!splitKeyList.Contains("CONTEXT-ATOMIC-COMPONENT-REF") && node.Element(node.Name.Namespace + "CONTEXT-ATOMIC-COMPONENT-REF") != null)
         {
            return true;
         }

         if (!splitKeyList.Contains("TARGET-VARIABLE-ACCESS-REF") && node.Element(node.Name.Namespace + "TARGET-VARIABLE-ACCESS-REF") != null)
         {
            return true;
         }

         return false;
      }

      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }

         if (!splitKeyList.Contains(ContextRootCompositionRef))
         {
            if (ContextRootCompositionRef.Value != null)
            {
               return true;
            }
         }

         if (!splitKeyList.Contains(ContextAtomicComponentRef))
         {
            if (ContextAtomicComponentRef.Value != null)
            {
               return true;
            }
         }

         if (!splitKeyList.Contains(TargetVariableAccessRef))
         {
            if (TargetVariableAccessRef.Value != null)
            {
               return true;
            }
         }

         return false;
      }
      #endregion
   }
   #endregion
}
