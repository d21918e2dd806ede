using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehaviorDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;
    public partial class SwcInternalBehavior : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.InternalBehavior, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IObjectReferedObserver, torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration.ICompoundPrimitiveParameterRoot, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, ISwcInternalBehavior, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpClassifier, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpFeature, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpStructureElement
    {
        internal partial class EventsDescriptor : torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptor<IRTEEvent, RTEEvent>, SwcInternalBehaviorDescriptors.IEventsDescriptor, torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptor<IRTEEvent>, torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor, System.Collections.Generic.IEnumerable<IRTEEvent>, System.Collections.IEnumerable, System.Collections.Specialized.INotifyCollectionChanged
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewOperationInvokedEvent()
            {
                return this.CheckAddNewGeneric((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null));
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public IOsTaskExecutionEvent AddNewOsTaskExecutionEvent(bool configure = false)
            {
                IOsTaskExecutionEvent result;
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewOsTaskExecutionEvent(out result, configure));
                return result;
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewOsTaskExecutionEvent(out IOsTaskExecutionEvent value, bool configure = false)
            {
                return this.TryAddNewGeneric<OsTaskExecutionEvent, IOsTaskExecutionEvent>(() => new OsTaskExecutionEvent(((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement)(this.Owner))), (System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null), out value, configure);
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewOsTaskExecutionEvent()
            {
                return this.CheckAddNewGeneric((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null));
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ISwcModeManagerErrorEvent AddNewSwcModeManagerErrorEvent(bool configure = false)
            {
                ISwcModeManagerErrorEvent result;
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewSwcModeManagerErrorEvent(out result, configure));
                return result;
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewSwcModeManagerErrorEvent(out ISwcModeManagerErrorEvent value, bool configure = false)
            {
                return this.TryAddNewGeneric<SwcModeManagerErrorEvent, ISwcModeManagerErrorEvent>(() => new SwcModeManagerErrorEvent(((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement)(this.Owner))), (System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null), out value, configure);
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewSwcModeManagerErrorEvent()
            {
                return this.CheckAddNewGeneric((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null));
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ISwcModeSwitchEvent AddNewSwcModeSwitchEvent(bool configure = false)
            {
                ISwcModeSwitchEvent result;
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewSwcModeSwitchEvent(out result, configure));
                return result;
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewSwcModeSwitchEvent(out ISwcModeSwitchEvent value, bool configure = false)
            {
                return this.TryAddNewGeneric<SwcModeSwitchEvent, ISwcModeSwitchEvent>(() => new SwcModeSwitchEvent(((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement)(this.Owner))), (System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null), out value, configure);
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewSwcModeSwitchEvent()
            {
                return this.CheckAddNewGeneric((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null));
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ITimingEvent AddNewTimingEvent(bool configure = false)
            {
                ITimingEvent result;
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewTimingEvent(out result, configure));
                return result;
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewTimingEvent(out ITimingEvent value, bool configure = false)
            {
                return this.TryAddNewGeneric<TimingEvent, ITimingEvent>(() => new TimingEvent(((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement)(this.Owner))), (System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null), out value, configure);
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewTimingEvent()
            {
                return this.CheckAddNewGeneric((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null));
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ITransformerHardErrorEvent AddNewTransformerHardErrorEvent(bool configure = false)
            {
                ITransformerHardErrorEvent result;
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewTransformerHardErrorEvent(out result, configure));
                return result;
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewTransformerHardErrorEvent(out ITransformerHardErrorEvent value, bool configure = false)
            {
                return this.TryAddNewGeneric<TransformerHardErrorEvent, ITransformerHardErrorEvent>(() => new TransformerHardErrorEvent(((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement)(this.Owner))), (System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null), out value, configure);
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewTransformerHardErrorEvent()
            {
                return this.CheckAddNewGeneric((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null));
            }
            
            public EventsDescriptor()
            {
            }
            
            private object CreateAsynchronousServerCallReturnsEvent()
            {
                return this.AddNewAsynchronousServerCallReturnsEvent(false);
            }
            
            private object CreateBackgroundEvent()
            {
                return this.AddNewBackgroundEvent(false);
            }
            
            private object CreateDataReceiveErrorEvent()
            {
                return this.AddNewDataReceiveErrorEvent(false);
            }
            
            private object CreateDataReceivedEvent()
            {
                return this.AddNewDataReceivedEvent(false);
            }
            
            private object CreateDataSendCompletedEvent()
            {
                return this.AddNewDataSendCompletedEvent(false);
            }
            
            private object CreateDataWriteCompletedEvent()
            {
                return this.AddNewDataWriteCompletedEvent(false);
            }
            
            private object CreateExternalTriggerOccurredEvent()
            {
                return this.AddNewExternalTriggerOccurredEvent(false);
            }
            
            private object CreateInitEvent()
            {
                return this.AddNewInitEvent(false);
            }
            
            private object CreateInternalTriggerOccurredEvent()
            {
                return this.AddNewInternalTriggerOccurredEvent(false);
            }
            
            private object CreateModeSwitchedAckEvent()
            {
                return this.AddNewModeSwitchedAckEvent(false);
            }
            
            private object CreateOperationInvokedEvent()
            {
                return this.AddNewOperationInvokedEvent(false);
            }
            
            private object CreateOsTaskExecutionEvent()
            {
                return this.AddNewOsTaskExecutionEvent(false);
            }
            
            private object CreateSwcModeManagerErrorEvent()
            {
                return this.AddNewSwcModeManagerErrorEvent(false);
            }
            
            private object CreateSwcModeSwitchEvent()
            {
                return this.AddNewSwcModeSwitchEvent(false);
            }
            
            private object CreateTimingEvent()
            {
                return this.AddNewTimingEvent(false);
            }
            
            private object CreateTransformerHardErrorEvent()
            {
                return this.AddNewTransformerHardErrorEvent(false);
            }

            internal sealed class CreationDelegateEnumerator : global::System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate>, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerator<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate>, global::System.Collections.IEnumerator, global::System.IDisposable
            {
                private int state;
                private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate current;
                private int initialThreadId;
                public SwcInternalBehavior.EventsDescriptor owner;
                [global::System.Diagnostics.DebuggerHiddenAttribute]
                public CreationDelegateEnumerator(int state)
                {
                    this.state = state;
                    this.initialThreadId = global::System.Environment.CurrentManagedThreadId;
                }
                [global::System.Diagnostics.DebuggerHiddenAttribute]
                void global::System.IDisposable.Dispose()
                {
                }
                bool System.Collections.IEnumerator.MoveNext()
                {
                    switch (this.state)
                    {
                        case 0 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IAsynchronousServerCallReturnsEvent), new System.Func<object>(this.owner.CreateAsynchronousServerCallReturnsEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewAsynchronousServerCallReturnsEvent)));
                            this.state = 1;
                            return true;
                        case 1 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IBackgroundEvent), new System.Func<object>(this.owner.CreateBackgroundEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewBackgroundEvent)));
                            this.state = 2;
                            return true;
                        case 2 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IDataReceiveErrorEvent), new System.Func<object>(this.owner.CreateDataReceiveErrorEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewDataReceiveErrorEvent)));
                            this.state = 3;
                            return true;
                        case 3 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IDataReceivedEvent), new System.Func<object>(this.owner.CreateDataReceivedEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewDataReceivedEvent)));
                            this.state = 4;
                            return true;
                        case 4 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IDataSendCompletedEvent), new System.Func<object>(this.owner.CreateDataSendCompletedEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewDataSendCompletedEvent)));
                            this.state = 5;
                            return true;
                        case 5 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IDataWriteCompletedEvent), new System.Func<object>(this.owner.CreateDataWriteCompletedEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewDataWriteCompletedEvent)));
                            this.state = 6;
                            return true;
                        case 6 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IExternalTriggerOccurredEvent), new System.Func<object>(this.owner.CreateExternalTriggerOccurredEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewExternalTriggerOccurredEvent)));
                            this.state = 7;
                            return true;
                        case 7 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IInitEvent), new System.Func<object>(this.owner.CreateInitEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewInitEvent)));
                            this.state = 8;
                            return true;
                        case 8 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IInternalTriggerOccurredEvent), new System.Func<object>(this.owner.CreateInternalTriggerOccurredEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewInternalTriggerOccurredEvent)));
                            this.state = 9;
                            return true;
                        case 9 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IModeSwitchedAckEvent), new System.Func<object>(this.owner.CreateModeSwitchedAckEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewModeSwitchedAckEvent)));
                            this.state = 10;
                            return true;
                        case 10 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IOperationInvokedEvent), new System.Func<object>(this.owner.CreateOperationInvokedEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewOperationInvokedEvent)));
                            this.state = 11;
                            return true;
                        case 11 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IOsTaskExecutionEvent), new System.Func<object>(this.owner.CreateOsTaskExecutionEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewOsTaskExecutionEvent)));
                            this.state = 12;
                            return true;
                        case 12 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(ISwcModeManagerErrorEvent), new System.Func<object>(this.owner.CreateSwcModeManagerErrorEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewSwcModeManagerErrorEvent)));
                            this.state = 13;
                            return true;
                        case 13 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(ISwcModeSwitchEvent), new System.Func<object>(this.owner.CreateSwcModeSwitchEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewSwcModeSwitchEvent)));
                            this.state = 14;
                            return true;
                        case 14 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(ITimingEvent), new System.Func<object>(this.owner.CreateTimingEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewTimingEvent)));
                            this.state = 15;
                            return true;
                        case 15 :
                            this.state = -1;
                            this.current = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(ITransformerHardErrorEvent), new System.Func<object>(this.owner.CreateTransformerHardErrorEvent), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.owner.CheckAddNewTransformerHardErrorEvent)));
                            this.state = 16;
                            return true;
                        case 16 :
                            this.state = -1;
                            return false;
                        default:
                            return false;
                    }
                }
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate System.Collections.Generic.IEnumerator<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate>.Current
                {
                    [global::System.Diagnostics.DebuggerHiddenAttribute]
                    get
                    {
                        return this.current;
                    }
                }
                [global::System.Diagnostics.DebuggerHiddenAttribute]
                void System.Collections.IEnumerator.Reset()
                {
                    throw new global::System.NotSupportedException();
                }
                object System.Collections.IEnumerator.Current
                {
                    [global::System.Diagnostics.DebuggerHiddenAttribute]
                    get
                    {
                        return this.current;
                    }
                }
                [global::System.Diagnostics.DebuggerHiddenAttribute]
                System.Collections.Generic.IEnumerator<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate> System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate>.GetEnumerator()
                {
                    SwcInternalBehavior.EventsDescriptor.CreationDelegateEnumerator enumerator;
                    if ((this.state == -2 && this.initialThreadId == global::System.Environment.CurrentManagedThreadId))
                    {
                        this.state = 0;
                        enumerator = this;
                    }
                    else
                    {
                        enumerator = new SwcInternalBehavior.EventsDescriptor.CreationDelegateEnumerator(0);
                        enumerator.owner = this.owner;
                    }
                    return enumerator;
                }
                [global::System.Diagnostics.DebuggerHiddenAttribute]
                global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
                {
                    return ((global::System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate>)(this)).GetEnumerator();
                }
            }
        }
        
        private sealed class ProjectFileMembership
        {
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile;
            
            #region Methods
            
            public ProjectFileMembership()
            {
            }
            
            internal bool IsArTypedPerInstanceMemoryInFile(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsEventInFile(IRTEEvent i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsExclusiveAreaPolicyInFile(ISwcExclusiveAreaPolicy i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsExplicitInterRunnableVariableInFile(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsImplicitInterRunnableVariableInFile(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsIncludedDataTypeSetInFile(IIncludedDataTypeSet i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsIncludedModeDeclarationGroupSetInFile(IIncludedModeDeclarationGroupSet i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsInstantiationDataDefPropsInFile(IInstantiationDataDefProps i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsPerInstanceMemoryInFile(IPerInstanceMemory i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsPerInstanceParameterInFile(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IParameterDataPrototype i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsPortApiOptionInFile(IPortAPIOption i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsRunnableInFile(IRunnableEntity i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsServiceDependencyInFile(ISwcServiceDependency i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsSharedParameterInFile(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IParameterDataPrototype i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            internal bool IsVariationPointProxyInFile(IVariationPointProxy i_)
            {
                return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable)(i_)).BelongsToAutosarProjectFile(this.autosarProjectFile);
            }
            
            #endregion
        }
    }
}
