/*
 * Models a port that provides communication specifications and points at one interface, with an
 * object-relational mapper storing the spec list and the interface reference. Callers reach the
 * list through a lazily built descriptor whose add methods build each of six spec kinds with this
 * port as owner and run an add-check first. The interface reference goes through a second
 * descriptor, and setting it is gated by CheckSetInterface. ReadFromXml and WriteToXml map both
 * members to and from the PROVIDED-COM-SPECS and PROVIDED-INTERFACE-TREF elements, in that order,
 * after the base class handles its own content. Every field access funnels through static get/set
 * helpers that defer to the mapper's state manager when one is attached.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeDescriptors;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeSubtypes;
    
    /// <summary>
    /// The persistent state added on top of PortPrototype is exactly two slots: the spec list and
    /// the interface reference. Any new persisted field must be added to the index table, the
    /// registry array in the static constructor, and both switch statements.
    /// </summary>
    [ContextIDAttribute(101, 700, 118)]
    [PersistentAttribute()]
    public class PPortPrototype : PortPrototype, IPPortPrototype
    {
        /// <summary>
        /// Built on the first read of ProvidedComSpecs and then reused for the lifetime of this
        /// instance; it stays null until that first read.
        /// </summary>
        private PPortPrototype.ProvidedComSpecsDescriptor providedComSpecsDescriptor;

        /// <summary>
        /// Starts as an empty list so an element built in memory, with no state manager yet,
        /// already has a usable collection. The static constructor looks this field up by its exact
        /// name through reflection, so renaming it breaks registration.
        /// </summary>
        private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.PPortComSpec> providedComSpecs = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.PPortComSpec>();

        /// <summary>
        /// Overwrites whatever name DefaultName seeds, so DefaultName ends up as "PPort" rather
        /// than "PPortPrototype".
        /// </summary>
        private static void GetDefaultName(ref string defaultName)
        {
            defaultName = "PPort";
        }
        
        /// <summary>
        /// A read-only port returns the writeability check result and never consults its owner.
        /// Otherwise the decision is handed to the owning component, and Owner must be a
        /// SwComponentType: any other owner type throws an InvalidCastException, and a null owner
        /// throws a NullReferenceException.
        /// </summary>
        public override ElementCheckResult CheckSetInterface(IPortInterface value)
        {
            if (!this.IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            else
            {
                return ((SwComponentType)(this.Owner)).CheckSetInterfaceForPPort(value);
            }
        }
        
        /// <summary>
        /// Runs the same check as CheckSetInterface first and returns its failing result untouched,
        /// so the reference changes only after a passed check. On success the value is cast to
        /// IProvidedInterfaceTref, so an interface object not implementing it throws instead of
        /// returning a result.
        /// </summary>
        public override ElementCheckResult TrySetInterface(IPortInterface value)
        {
            ElementCheckResult result = this.CheckSetInterface(value);
            // ElementCheckResult converts explicitly to bool; false means the check failed.
            if ((bool)result == false)
            {
                return result;
            }
            else
            {
                return this.ProvidedInterfaceTref.TrySet((IProvidedInterfaceTref)value);
            }
        }
        
        #region Constructors / Destructors
        
        /// <summary>
        /// Exclusively for ORM purposes.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected PPortPrototype() : 
                base()
        {
        }
        
        /// <summary>
        /// Generates a fresh name from the owner and DefaultName (that is, "PPort"), then chains to
        /// the name-and-owner constructor.
        /// </summary>
        public PPortPrototype(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// The seed value is only a starting point that GetDefaultName replaces through its ref
        /// parameter.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string name = "PPortPrototype";
                GetDefaultName(ref name);
                return name;
            }
        }

        /// <summary>
        /// Does no work of its own; the base class stores the name and owner.
        /// </summary>
        public PPortPrototype(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Used only by CreateElementForCopy; all copying is delegated to the base constructor with
        /// the source, new owner and copy protocol.
        /// </summary>
        protected PPortPrototype(PPortPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion


        #region AtpStructureElement

        #region Aggregations

        #region Multiple

        #region ProvidedComSpecs container
        
        /// <summary>
        /// The descriptor gets a fresh, empty checks object, so no custom add-checks are registered
        /// here. Its list getter goes through OpenAccessEnhancedGetprovidedComSpecs rather than the
        /// raw field, so a list that has not been loaded yet is fetched from the state manager on
        /// access. The trailing arguments set visibility to true and the occurrence range from 0 to
        /// 255.
        /// </summary>
        public IProvidedComSpecsDescriptor ProvidedComSpecs
        {
            get
            {
                if (this.providedComSpecsDescriptor == null)
                {
                    PPortPrototype.ProvidedComSpecsDescriptor.ProvidedComSpecsChecks checks = new PPortPrototype.ProvidedComSpecsDescriptor.ProvidedComSpecsChecks();
                    
                    providedComSpecsDescriptor = new PPortPrototype.ProvidedComSpecsDescriptor("ProvidedComSpecs", this, (BaseElement owner) => PPortPrototype.OpenAccessEnhancedGetprovidedComSpecs((PPortPrototype)owner), checks, true, 0, 255);
                }

                return this.providedComSpecsDescriptor;
            }
        }

        /// <summary>
        /// Wraps the spec list with one Add, TryAdd and CheckAdd triple for each of the six
        /// concrete spec kinds. The six check delegates are captured once in the constructor, so
        /// checks added to the checks object later never reach an existing descriptor.
        /// </summary>
        internal class ProvidedComSpecsDescriptor : ListDescriptor<IPPortComSpec, PPortComSpec>, IProvidedComSpecsDescriptor
        {
            /// <summary>
            /// Readonly compiled checks, one per spec kind, taken as snapshots from
            /// ProvidedComSpecsChecks at construction.
            /// </summary>
            private readonly System.Func<BaseElement, ElementCheckResult> checkAddNewModeSwitchSenderComSpec;
            private readonly System.Func<BaseElement, ElementCheckResult> checkAddNewNonqueuedSenderComSpec;
            private readonly System.Func<BaseElement, ElementCheckResult> checkAddNewNvProvideComSpec;
            private readonly System.Func<BaseElement, ElementCheckResult> checkAddNewParameterProvideComSpec;
            private readonly System.Func<BaseElement, ElementCheckResult> checkAddNewQueuedSenderComSpec;
            private readonly System.Func<BaseElement, ElementCheckResult> checkAddNewServerComSpec;

            /// <summary>
            /// Collects add-check expressions per spec kind, starting from null. Each Add call
            /// merges a new expression into what is already stored, and each getter compiles the
            /// current expression again on every read.
            /// </summary>
            internal class ProvidedComSpecsChecks : ListDescriptor<IPPortComSpec, PPortComSpec>.Checks
            {
                private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewModeSwitchSenderComSpec;
                private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewNonqueuedSenderComSpec;
                private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewNvProvideComSpec;
                private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewParameterProvideComSpec;
                private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewQueuedSenderComSpec;
                private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewServerComSpec;

                /// <summary>
                /// Merges rather than replaces, so several registered checks all stay in effect;
                /// the first call combines with a null expression.
                /// </summary>
                internal void AddCheckAddNewModeSwitchSenderComSpec(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewModeSwitchSenderComSpec = ExpressionHelper.CombineWithoutParam(this.checkAddNewModeSwitchSenderComSpec, customCheckAddNew);
                }
                
                /// <summary>
                /// Compiles on each access, so the result reflects every check added up to that
                /// moment. The descriptor constructor reads it only once.
                /// </summary>
                internal System.Func<BaseElement, ElementCheckResult> CheckAddNewModeSwitchSenderComSpec
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewModeSwitchSenderComSpec);
                    }
                }
                
                /// <summary>
                /// Same merging scheme as the mode-switch variant, applied to the nonqueued-sender
                /// check.
                /// </summary>
                internal void AddCheckAddNewNonqueuedSenderComSpec(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewNonqueuedSenderComSpec = ExpressionHelper.CombineWithoutParam(this.checkAddNewNonqueuedSenderComSpec, customCheckAddNew);
                }
                
                internal System.Func<BaseElement, ElementCheckResult> CheckAddNewNonqueuedSenderComSpec
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewNonqueuedSenderComSpec);
                    }
                }
                
                /// <summary>
                /// Same merging scheme, applied to the NvProvide check.
                /// </summary>
                internal void AddCheckAddNewNvProvideComSpec(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewNvProvideComSpec = ExpressionHelper.CombineWithoutParam(this.checkAddNewNvProvideComSpec, customCheckAddNew);
                }
                
                internal System.Func<BaseElement, ElementCheckResult> CheckAddNewNvProvideComSpec
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewNvProvideComSpec);
                    }
                }
                
                /// <summary>
                /// Same merging scheme, applied to the ParameterProvide check.
                /// </summary>
                internal void AddCheckAddNewParameterProvideComSpec(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewParameterProvideComSpec = ExpressionHelper.CombineWithoutParam(this.checkAddNewParameterProvideComSpec, customCheckAddNew);
                }
                
                internal System.Func<BaseElement, ElementCheckResult> CheckAddNewParameterProvideComSpec
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewParameterProvideComSpec);
                    }
                }
                
                /// <summary>
                /// Same merging scheme, applied to the queued-sender check.
                /// </summary>
                internal void AddCheckAddNewQueuedSenderComSpec(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewQueuedSenderComSpec = ExpressionHelper.CombineWithoutParam(this.checkAddNewQueuedSenderComSpec, customCheckAddNew);
                }
                
                internal System.Func<BaseElement, ElementCheckResult> CheckAddNewQueuedSenderComSpec
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewQueuedSenderComSpec);
                    }
                }
                
                /// <summary>
                /// Same merging scheme, applied to the server check.
                /// </summary>
                internal void AddCheckAddNewServerComSpec(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewServerComSpec = ExpressionHelper.CombineWithoutParam(this.checkAddNewServerComSpec, customCheckAddNew);
                }
                
                internal System.Func<BaseElement, ElementCheckResult> CheckAddNewServerComSpec
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewServerComSpec);
                    }
                }

            }

            /// <summary>
            /// The base receives the checks object and null for the slot between visibility and
            /// minimum occurrence. The six typed checks are compiled here, once each.
            /// </summary>
            public ProvidedComSpecsDescriptor(
                        string propertyName, 
                        BaseElement owner, 
                        System.Func<BaseElement, System.Collections.Generic.IList<PPortComSpec>> getList, 
                        ProvidedComSpecsChecks checks, 
                        bool IsVisible, 
                        byte minOccurence, 
                        byte maxOccurence) : 
                    base(
                        propertyName, 
                        owner, 
                        getList, 
                        checks, 
                        IsVisible, 
                        null, 
                        minOccurence, 
                        maxOccurence)
            {
                // These six reads each compile the expression currently held by checks and freeze
                // the result in readonly fields.
                this.checkAddNewModeSwitchSenderComSpec = checks.CheckAddNewModeSwitchSenderComSpec;
                this.checkAddNewNonqueuedSenderComSpec = checks.CheckAddNewNonqueuedSenderComSpec;
                this.checkAddNewNvProvideComSpec = checks.CheckAddNewNvProvideComSpec;
                this.checkAddNewParameterProvideComSpec = checks.CheckAddNewParameterProvideComSpec;
                this.checkAddNewQueuedSenderComSpec = checks.CheckAddNewQueuedSenderComSpec;
                this.checkAddNewServerComSpec = checks.CheckAddNewServerComSpec;
            }

            /// <summary>
            /// An iterator, so six new CreationDelegate objects are produced each time it is
            /// enumerated. Each one pairs an interface type with its add and check method groups,
            /// and the order here matches the order the XML writer tests types in.
            /// </summary>
            public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IModeSwitchSenderComSpec), this.AddNewModeSwitchSenderComSpec, this.CheckAddNewModeSwitchSenderComSpec);
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(INonqueuedSenderComSpec), this.AddNewNonqueuedSenderComSpec, this.CheckAddNewNonqueuedSenderComSpec);
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(INvProvideComSpec), this.AddNewNvProvideComSpec, this.CheckAddNewNvProvideComSpec);
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IParameterProvideComSpec), this.AddNewParameterProvideComSpec, this.CheckAddNewParameterProvideComSpec);
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IQueuedSenderComSpec), this.AddNewQueuedSenderComSpec, this.CheckAddNewQueuedSenderComSpec);
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IServerComSpec), this.AddNewServerComSpec, this.CheckAddNewServerComSpec);
                }
            }
            
            #region IProvidedComSpecsDescriptor Members
            
            /// <summary>
            /// Delegates to the Try variant, then passes that result to EvaluateResultForException
            /// before returning the out value. The same pattern repeats for the other five kinds.
            /// </summary>
            public IModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec()
            {
                IModeSwitchSenderComSpec value;
                EvaluateResultForException(this.TryAddNewModeSwitchSenderComSpec(out value));
                return value;
            }
            
            /// <summary>
            /// The factory casts the descriptor owner to PPortPrototype and builds the spec with
            /// that port as its owner. TryAddNewGeneric receives the stored check along with the
            /// factory.
            /// </summary>
            public ElementCheckResult TryAddNewModeSwitchSenderComSpec(out IModeSwitchSenderComSpec value)
            {
                return TryAddNewGeneric(owner => new ModeSwitchSenderComSpec(((PPortPrototype)owner)), this.checkAddNewModeSwitchSenderComSpec, out value);
            }

            /// <summary>
            /// Evaluates only the stored check for this kind, without building an element.
            /// </summary>
            public ElementCheckResult CheckAddNewModeSwitchSenderComSpec()
            {
                return CheckAddNewGeneric(this.checkAddNewModeSwitchSenderComSpec);
            }
            
            /// <summary>
            /// Same Try-then-evaluate pattern, applied to NonqueuedSenderComSpec.
            /// </summary>
            public INonqueuedSenderComSpec AddNewNonqueuedSenderComSpec()
            {
                INonqueuedSenderComSpec value;
                EvaluateResultForException(this.TryAddNewNonqueuedSenderComSpec(out value));
                return value;
            }
            
            /// <summary>
            /// Same factory scheme: the owner must be a PPortPrototype or the cast throws.
            /// </summary>
            public ElementCheckResult TryAddNewNonqueuedSenderComSpec(out INonqueuedSenderComSpec value)
            {
                return TryAddNewGeneric(owner => new NonqueuedSenderComSpec(((PPortPrototype)owner)), this.checkAddNewNonqueuedSenderComSpec, out value);
            }

            public ElementCheckResult CheckAddNewNonqueuedSenderComSpec()
            {
                return CheckAddNewGeneric(this.checkAddNewNonqueuedSenderComSpec);
            }
            
            /// <summary>
            /// Same Try-then-evaluate pattern, applied to NvProvideComSpec.
            /// </summary>
            public INvProvideComSpec AddNewNvProvideComSpec()
            {
                INvProvideComSpec value;
                EvaluateResultForException(this.TryAddNewNvProvideComSpec(out value));
                return value;
            }
            
            /// <summary>
            /// Builds an NvProvideComSpec owned by this port, behind the captured NvProvide check.
            /// </summary>
            public ElementCheckResult TryAddNewNvProvideComSpec(out INvProvideComSpec value)
            {
                return TryAddNewGeneric(owner => new NvProvideComSpec(((PPortPrototype)owner)), this.checkAddNewNvProvideComSpec, out value);
            }

            public ElementCheckResult CheckAddNewNvProvideComSpec()
            {
                return CheckAddNewGeneric(this.checkAddNewNvProvideComSpec);
            }
            
            /// <summary>
            /// Same Try-then-evaluate pattern, applied to ParameterProvideComSpec.
            /// </summary>
            public IParameterProvideComSpec AddNewParameterProvideComSpec()
            {
                IParameterProvideComSpec value;
                EvaluateResultForException(this.TryAddNewParameterProvideComSpec(out value));
                return value;
            }
            
            /// <summary>
            /// Builds a ParameterProvideComSpec owned by this port, behind its captured check.
            /// </summary>
            public ElementCheckResult TryAddNewParameterProvideComSpec(out IParameterProvideComSpec value)
            {
                return TryAddNewGeneric(owner => new ParameterProvideComSpec(((PPortPrototype)owner)), this.checkAddNewParameterProvideComSpec, out value);
            }

            public ElementCheckResult CheckAddNewParameterProvideComSpec()
            {
                return CheckAddNewGeneric(this.checkAddNewParameterProvideComSpec);
            }
            
            /// <summary>
            /// Same Try-then-evaluate pattern, applied to QueuedSenderComSpec.
            /// </summary>
            public IQueuedSenderComSpec AddNewQueuedSenderComSpec()
            {
                IQueuedSenderComSpec value;
                EvaluateResultForException(this.TryAddNewQueuedSenderComSpec(out value));
                return value;
            }
            
            /// <summary>
            /// Builds a QueuedSenderComSpec owned by this port, behind its captured check.
            /// </summary>
            public ElementCheckResult TryAddNewQueuedSenderComSpec(out IQueuedSenderComSpec value)
            {
                return TryAddNewGeneric(owner => new QueuedSenderComSpec(((PPortPrototype)owner)), this.checkAddNewQueuedSenderComSpec, out value);
            }

            public ElementCheckResult CheckAddNewQueuedSenderComSpec()
            {
                return CheckAddNewGeneric(this.checkAddNewQueuedSenderComSpec);
            }
            
            /// <summary>
            /// Same Try-then-evaluate pattern, applied to ServerComSpec.
            /// </summary>
            public IServerComSpec AddNewServerComSpec()
            {
                IServerComSpec value;
                EvaluateResultForException(this.TryAddNewServerComSpec(out value));
                return value;
            }
            
            /// <summary>
            /// Builds a ServerComSpec owned by this port, behind its captured check.
            /// </summary>
            public ElementCheckResult TryAddNewServerComSpec(out IServerComSpec value)
            {
                return TryAddNewGeneric(owner => new ServerComSpec(((PPortPrototype)owner)), this.checkAddNewServerComSpec, out value);
            }

            public ElementCheckResult CheckAddNewServerComSpec()
            {
                return CheckAddNewGeneric(this.checkAddNewServerComSpec);
            }
            #endregion
            

        }
    
        /// <summary>
        /// With no state manager, the object is not attached to the mapper and the in-memory list
        /// is returned as is. When attached and the slot is not loaded yet, the state manager
        /// returns the field value, being handed the current list. The absolute slot is the local
        /// index plus the inherited count: if PortPrototype reported 5 managed fields, this list
        /// would sit at slot 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<PPortComSpec> OpenAccessEnhancedGetprovidedComSpecs(PPortPrototype owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldPosition = (OpenAccessEnhancedFieldIndices.ProvidedComSpecs + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldPosition) == false))
                {
                    return ((System.Collections.Generic.IList<PPortComSpec>)(stateManager.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldPosition, owner.providedComSpecs)));
                }
            }
            return owner.providedComSpecs;
        }
    
        /// <summary>
        /// While attached, the old and new lists both go to the state manager instead of writing
        /// the field directly, so the mapper sees the change. While detached, the field is simply
        /// assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetprovidedComSpecs(PPortPrototype owner, System.Collections.Generic.IList<PPortComSpec> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (OpenAccessEnhancedFieldIndices.ProvidedComSpecs + OpenAccessEnhancedInheritedFieldCount), owner.providedComSpecs, value);
            }
            else
            {
                owner.providedComSpecs = value;
            }
        }
    
        #endregion // ProvidedComSpecs container

        #endregion // Multiple

        #endregion // Aggregations

        #endregion // AtpStructureElement
        
        #region References

        /// <summary>
        /// Built lazily like the spec-list descriptor, but with both a getter and a setter, each
        /// routed through the static accessors so reads and writes respect the state manager.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<PPortPrototypeSubtypes.IProvidedInterfaceTref> ProvidedInterfaceTref
        {
            get
            {
                if (this.providedInterfaceTrefDescriptor == null)
                {
                    ORPropertyDescriptor<PPortPrototypeSubtypes.IProvidedInterfaceTref>.Checks checks = new ORPropertyDescriptor<PPortPrototypeSubtypes.IProvidedInterfaceTref>.Checks();
                    
                    providedInterfaceTrefDescriptor = new ORPropertyDescriptor<PPortPrototypeSubtypes.IProvidedInterfaceTref>("ProvidedInterfaceTref", this, (BaseElement owner) => PPortPrototype.OpenAccessEnhancedGetprovidedInterfaceTref((PPortPrototype)owner), (BaseElement owner, ObjectReference value) => { PPortPrototype.OpenAccessEnhancedSetprovidedInterfaceTref((PPortPrototype)owner, value); }, checks, true, true);
                }

                return this.providedInterfaceTrefDescriptor;
            }
        }
        /// <summary>
        /// Cached descriptor for the interface reference; it stays null until ProvidedInterfaceTref
        /// is first read.
        /// </summary>
        private ORPropertyDescriptor<PPortPrototypeSubtypes.IProvidedInterfaceTref> providedInterfaceTrefDescriptor;


        /// <summary>
        /// Backing store for the interface reference, also registered with the mapper by its exact
        /// name through reflection.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference providedInterfaceTref;
    
        /// <summary>
        /// Same lazy-load scheme as the list getter, at local slot 1; with an inherited count of 5
        /// that is slot 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetprovidedInterfaceTref(PPortPrototype owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldPosition = (OpenAccessEnhancedFieldIndices.ProvidedInterfaceTref + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldPosition) == false))
                {
                    return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldPosition, owner.providedInterfaceTref)));
                }
            }
            return owner.providedInterfaceTref;
        }
    
        /// <summary>
        /// Same attached/detached split as the list setter, at local slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetprovidedInterfaceTref(PPortPrototype owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (OpenAccessEnhancedFieldIndices.ProvidedInterfaceTref + OpenAccessEnhancedInheritedFieldCount), owner.providedInterfaceTref, value);
            }
            else
            {
                owner.providedInterfaceTref = value;
            }
        }
    
        #endregion // References
        
        #region AbstractModelElement
        

        #region Collections

        /// <summary>
        /// Overrides the base factory so copying yields a PPortPrototype, built through the
        /// protected copy constructor.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new PPortPrototype(this, newOwner, copyProtocol);
        }

        #endregion // Collections
        #endregion // AbstractModelElement

        /// <summary>
        /// The base reads first, so the reader is already past the inherited content; the spec
        /// container must come before the interface reference or the reference is not seen. Both
        /// members are cleared up front, so a missing element leaves them empty instead of keeping
        /// values from an earlier read.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
        
            // Required elements
            base.ReadFromXml(reader, header);

            // Properties independent from the Schema
            this.ProvidedComSpecs.Clear();
            // IsStartElement moves to content first and then matches both the local name and the
            // current namespace.
            if (reader.IsStartElement("PROVIDED-COM-SPECS", reader.NamespaceURI)) 
            {
                // An empty container with no attributes holds no specs and is skipped whole.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Step into container
                    reader.Read();
                    // MoveToContent skips whitespace and comments, so the loop sees the first
                    // child element or the container's end tag.
                    reader.MoveToContent();
                    // Each pass consumes one child; the loop stops at the container's closing tag.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // Dispatches on the local name only, so the namespace prefix does not
                        // matter.
                        switch (reader.LocalName)
                        {
                            // Creating through AddNew applies the same add check as any other
                            // caller. The new spec then reads its own content, and SkipOutToNext
                            // leaves the reader after that child.
                            case "MODE-SWITCH-SENDER-COM-SPEC":
                                {
                                    ARObject temp = (ARObject)this.ProvidedComSpecs.AddNewModeSwitchSenderComSpec();
                                    temp.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same create, read, skip-out sequence for a nonqueued sender spec.
                            case "NONQUEUED-SENDER-COM-SPEC":
                                {
                                    ARObject temp = (ARObject)this.ProvidedComSpecs.AddNewNonqueuedSenderComSpec();
                                    temp.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same sequence for an NvProvide spec.
                            case "NV-PROVIDE-COM-SPEC":
                                {
                                    ARObject temp = (ARObject)this.ProvidedComSpecs.AddNewNvProvideComSpec();
                                    temp.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same sequence for a ParameterProvide spec.
                            case "PARAMETER-PROVIDE-COM-SPEC":
                                {
                                    ARObject temp = (ARObject)this.ProvidedComSpecs.AddNewParameterProvideComSpec();
                                    temp.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same sequence for a queued sender spec.
                            case "QUEUED-SENDER-COM-SPEC":
                                {
                                    ARObject temp = (ARObject)this.ProvidedComSpecs.AddNewQueuedSenderComSpec();
                                    temp.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same sequence for a server spec.
                            case "SERVER-COM-SPEC":
                                {
                                    ARObject temp = (ARObject)this.ProvidedComSpecs.AddNewServerComSpec();
                                    temp.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Unknown children are skipped whole, subtree included, so a foreign
                            // element does not stop the rest from loading.
                            default:
                                {
                                    reader.Skip();
                                    break;
                                }
                        }
                        // Realigns on the next child or the end tag after whitespace between
                        // elements.
                        reader.MoveToContent();
                    }
                    // Step out of container
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Clearing first means the reference ends up empty when the element is absent.
            this.ProvidedInterfaceTref.Clear();
            // The content call returns the reference content, along with its type and unique
            // values through out parameters, and all three go to Set.
            if (reader.IsStartElement("PROVIDED-INTERFACE-TREF", reader.NamespaceURI)) 
            {
                string type, unique;
                this.ProvidedInterfaceTref.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out type, out unique), type, unique);
            }
        }
        
        /// <summary>
        /// Writes in the same order ReadFromXml expects: base content, then the spec container,
        /// then the interface reference.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // Required elements
            base.WriteToXml(writer);

            // Properties independent from the Schema
            if (this.ProvidedComSpecs.Count > 0)
            {
                writer.WriteStartElement("PROVIDED-COM-SPECS");
                // The runtime type picks the tag, and the first matching test wins. The element
                // then writes its own content inside that tag.
                foreach (PPortComSpec element in this.ProvidedComSpecs)
                {
                    if (element is ModeSwitchSenderComSpec)
                    {
                        writer.WriteStartElement("MODE-SWITCH-SENDER-COM-SPEC");
                    }
                    else if (element is NonqueuedSenderComSpec)
                    {
                        writer.WriteStartElement("NONQUEUED-SENDER-COM-SPEC");
                    }
                    else if (element is NvProvideComSpec)
                    {
                        writer.WriteStartElement("NV-PROVIDE-COM-SPEC");
                    }
                    else if (element is ParameterProvideComSpec)
                    {
                        writer.WriteStartElement("PARAMETER-PROVIDE-COM-SPEC");
                    }
                    else if (element is QueuedSenderComSpec)
                    {
                        writer.WriteStartElement("QUEUED-SENDER-COM-SPEC");
                    }
                    else if (element is ServerComSpec)
                    {
                        writer.WriteStartElement("SERVER-COM-SPEC");
                    }
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Reads through the lazy-load getter, so an unloaded reference is fetched. It is
            // written only when present and when its export path is neither null nor empty.
            if (OpenAccessEnhancedGetprovidedInterfaceTref(this) != null)
            {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetprovidedInterfaceTref(this).ReferenceState.ExportInformation.Path)) 
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetprovidedInterfaceTref(this), "PROVIDED-INTERFACE-TREF");
                }
            }
        }
        
        #region OpenAccess Support
        #region Enan specific code
        #region Enhancements
        /// <summary>
        /// Local slot numbers for this class's two persisted fields, plus their count. These
        /// indices are used for the registry array positions and the switch cases, so they must
        /// stay in step with both.
        /// </summary>
        private static class OpenAccessEnhancedFieldIndices
        {
            internal const int ProvidedComSpecs = 0;
            internal const int ProvidedInterfaceTref = 1;
            internal const int EnhancedSlotCount = 2;
        }

        /// <summary>
        /// Number of managed fields in PortPrototype and its bases, which is added to each local
        /// index to form an absolute slot.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Converts the absolute field number back to a local index. With an inherited count of 5,
        /// field 5 maps to the spec list and field 6 to the reference. A negative or larger result
        /// falls through to the base.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count is what lets the local constants 0 and 1 serve as
            // case labels.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case OpenAccessEnhancedFieldIndices.ProvidedComSpecs:
                    // Takes the value the state manager supplies and writes it straight into the
                    // field, bypassing the accessors.
                    this.providedComSpecs = ((System.Collections.Generic.IList<PPortComSpec>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case OpenAccessEnhancedFieldIndices.ProvidedInterfaceTref:
                    this.providedInterfaceTref = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
                }
        }
    
        /// <summary>
        /// Mirrors ReplaceField, handing the current field value to the state manager for the same
        /// local-to-absolute mapping.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case OpenAccessEnhancedFieldIndices.ProvidedComSpecs:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.providedComSpecs);
                    break;
                case OpenAccessEnhancedFieldIndices.ProvidedInterfaceTref:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.providedInterfaceTref);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
                }
        }
    
        /// <summary>
        /// Registered as the type's instance factory; it uses the ORM-only constructor, which
        /// leaves name and owner unset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new PPortPrototype();
        }
    
        /// <summary>
        /// Runs once per type, before any static member is used. It reads the base's managed-field
        /// count, which must be final at that point, then registers the two slots by reflection,
        /// naming PortPrototype as the base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static PPortPrototype()
        {
            OpenAccessEnhancedSlotCount = OpenAccessEnhancedFieldIndices.EnhancedSlotCount;
            OpenAccessEnhancedInheritedFieldCount = PortPrototype.OpenAccessEnhancedGetManagedFieldCount();
            // Sized by EnhancedSlotCount; each field lands at its own local index.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedFieldIndices.EnhancedSlotCount];
            registryFields[OpenAccessEnhancedFieldIndices.ProvidedComSpecs] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototype).GetField("providedComSpecs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ProvidedComSpecs");
            registryFields[OpenAccessEnhancedFieldIndices.ProvidedInterfaceTref] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototype).GetField("providedInterfaceTref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ProvidedInterfaceTref");
            System.Type baseClass = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PortPrototype);
            System.Type traversalState = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototype), traversalState, registryFields, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
    
        /// <summary>
        /// Returns this class's total managed fields, which a subclass would use as its own
        /// inherited offset. With a base count of 5 this is 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (OpenAccessEnhancedFieldIndices.EnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount);
        }
    
        /// <summary>
        /// Builds a bare instance, attaches the given state manager, then resets its flags. The id
        /// argument is not read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            PPortPrototype instance = new PPortPrototype();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    
        /// <summary>
        /// Same construction as the overload above, without an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            PPortPrototype instance = new PPortPrototype();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
        #endregion
        #region Enhanced copy support
        /// <summary>
        /// Adds no per-field handling; the base clone is only cast back to this type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            PPortPrototype result = ((PPortPrototype)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
        #endregion
        #endregion
        
        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
