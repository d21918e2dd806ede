/*
 * Models a software component's internal behavior as a persistent element. It keeps one private
 * list per kind of child element and exposes each list through a descriptor object that is built
 * on first access and then cached. The list of implementations is not stored. It is computed by
 * scanning the object pool for implementations whose behavior reference points back at this
 * instance. Reference-created and reference-deleted notifications keep that derived list's change
 * events, and the dialog dirty state, in step with the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// This meta-class represents the ability to attach the InternalBehavior for a component.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    [ContextID(101, 700, 318)]
    public partial class SwcInternalBehavior : InternalBehavior, IObjectReferedObserver, ISwcInternalBehavior
    {
        /// <summary>
        /// Builds the descriptor on the first read and returns the same instance afterwards. Its
        /// contents come from ImplementationsListGetter each time the descriptor asks, so they
        /// follow the pool rather than any stored field.
        /// </summary>
        [UncheckedGetter]
        public IReadOnlyListDescriptor<ISwcImplementation> Implementations
        {
            get
            {
                if (this.implementationsDescriptor == null)
                {
                    this.implementationsDescriptor = 
                        new ReadOnlyListDescriptor<ISwcImplementation>(
                            "Implementations",
                            this,
                            _owner => ImplementationsListGetter(_owner),
                            ImplementationsNotificationDescriptors,
                            false);
                }
                return this.implementationsDescriptor;
            }
        }

        /// <summary>
        /// Returns an empty array, so no other descriptor is registered as a trigger for refreshing
        /// this list. Change events for it come only from NotifyReferenceCreated and
        /// NotifyReferenceDeleted.
        /// </summary>
        private static IEnumerable<IBaseDescriptor> ImplementationsNotificationDescriptors(BaseElement baseElement)
        {
            return new IBaseDescriptor[] { };
        }

        /// <summary>
        /// Queries every SwcImplementation in the pool and copies the query result into a list
        /// before filtering. The Where keeps only those whose BehaviorRef.Value equals the given
        /// element. For example, with three implementations in the pool and two of them referencing
        /// this behavior, the sequence yields those two. If none match, it yields an empty sequence
        /// rather than null.
        /// </summary>
        private static IEnumerable<ISwcImplementation> ImplementationsListGetter(BaseElement baseElement)
        {
            return ((IPoolGetObject)BaseElement.Pool).QueryElements<SwcImplementation.SwcImplementation>(true).ToList().Where(impl => impl.BehaviorRef.Value == baseElement);
        }

        #region IObjectReferedObserver Member

        /// <summary>
        /// Called when some element creates a reference to this behavior. Only owners that are
        /// ISwcImplementation are acted on. Any other type, or null, fails the cast and the call
        /// does nothing.
        /// </summary>
        public void NotifyReferenceCreated(BaseElement refOwner)
        {
            ISwcImplementation implementation = refOwner as ISwcImplementation;
            if (implementation != null)
            {
                
                // Raises an Add change on the Implementations descriptor carrying the new
                // implementation, so listeners see it without rescanning the pool.
                base.NotifyCollectionChanged(
                    this.Implementations, 
                    System.Collections.Specialized.NotifyCollectionChangedAction.Add, 
                    implementation, 
                    true);
                
                // The field is marked dirty only while a dialog is open in the pool. Outside a
                // dialog, the only effect of the call is the collection-change event above.
                if (BaseElement.Pool.IsDialogOpen())
                {
                    BaseElement.Pool.MakeFieldDirty(this, this.Implementations.FieldName);
                }
            }
        }

        /// <summary>
        /// Mirror of NotifyReferenceCreated for a removed reference. Non-implementation owners, and
        /// null, are ignored in the same way.
        /// </summary>
        public void NotifyReferenceDeleted(BaseElement refOwner)
        {
            ISwcImplementation implementation = refOwner as ISwcImplementation;
            if (implementation != null)
            {
                // Raises a Remove change for the implementation that dropped its reference,
                // matching the Add raised on creation.
                base.NotifyCollectionChanged(
                    this.Implementations, 
                    System.Collections.Specialized.NotifyCollectionChangedAction.Remove, 
                    implementation, 
                    true);
                
                if (BaseElement.Pool.IsDialogOpen())
                {
                    BaseElement.Pool.MakeFieldDirty(this, this.Implementations.FieldName);
                }
            }
        }

        #endregion

        #region RunnablesCustomDescriptor

        /// <summary>
        /// Adjusts the runnables list descriptor by switching on its default sorting. Nothing else
        /// about the descriptor is changed here.
        /// </summary>
        private void RunnablesCustomDescriptor(CreateableListDescriptor<IRunnableEntity, RunnableEntity> descriptor)
        {
            descriptor.IsDefaultSorting = true;
        }
        
        #endregion RunnablesCustomDescriptor

        /// <summary>
        /// Backing lists such as this one start empty in every constructor, the ORM-only one
        /// included, because C# field initializers run before any constructor body. A fresh
        /// instance therefore never holds null lists.
        /// </summary>
        private IList<VariableDataPrototype> arTypedPerInstanceMemorys = new List<VariableDataPrototype>();

        private IList<RTEEvent> events = new List<RTEEvent>();

        private IList<VariableDataPrototype> explicitInterRunnableVariables = new List<VariableDataPrototype>();

        private IList<VariableDataPrototype> implicitInterRunnableVariables = new List<VariableDataPrototype>();

        private IList<IncludedDataTypeSet> includedDataTypeSets = new List<IncludedDataTypeSet>();

        private IList<IncludedModeDeclarationGroupSet> includedModeDeclarationGroupSets = 
            new List<IncludedModeDeclarationGroupSet>();

        private IList<InstantiationDataDefProps> instantiationDataDefPropss = new List<InstantiationDataDefProps>();

        private IList<PerInstanceMemory> perInstanceMemorys = new List<PerInstanceMemory>();

        private IList<ParameterDataPrototype> perInstanceParameters = new List<ParameterDataPrototype>();

        private IList<PortAPIOption> portApiOptions = new List<PortAPIOption>();

        private IList<RunnableEntity> runnables = new List<RunnableEntity>();

        private IList<SwcServiceDependency> serviceDependencys = new List<SwcServiceDependency>();

        private IList<ParameterDataPrototype> sharedParameters = new List<ParameterDataPrototype>();

        private IList<VariationPointProxy> variationPointProxys = new List<VariationPointProxy>();

        /// <summary>
        /// Parameterless constructor kept for the persistence layer only. It relies on the field
        /// initializers for empty lists and leaves naming to the base class.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwcInternalBehavior()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwcInternalBehavior"/> class with given owner and a default name.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public SwcInternalBehavior(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Fixed base text passed to ElementNameHelper.CreateNewDefaultName by the owner-only
        /// constructor, which derives the actual default name from it.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string name = "SwcInternalBehavior";
                return name;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwcInternalBehavior"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">The owner.</param>
        public SwcInternalBehavior(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor that hands the source, the new owner and the copy protocol to the base
        /// class. No field of this class is copied here.
        /// </summary>
        protected SwcInternalBehavior(SwcInternalBehavior source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }


        /// <summary>
        /// Lazily builds the descriptor for this list. It reads through
        /// OpenAccessEnhancedGetarTypedPerInstanceMemorys and creates new entries as
        /// VariableDataPrototype owned by this behavior. The check set starts empty.
        /// </summary>
        public ICreateableListDescriptor<IVariableDataPrototype> ArTypedPerInstanceMemorys
        {
            get
            {
                if (this.arTypedPerInstanceMemorysDescriptor == null)
                {
                    CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>.Checks
                        arTypedPerInstanceMemorysChecks = 
                            new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>.Checks();
                    // The getter and factory lambdas cast the owner to SwcInternalBehavior, so the
                    // descriptor must only ever be handed this instance or another
                    // SwcInternalBehavior.
                    this.arTypedPerInstanceMemorysDescriptor = new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>("ArTypedPerInstanceMemorys", this, owner => { return OpenAccessEnhancedGetarTypedPerInstanceMemorys((SwcInternalBehavior)owner); }, owner => { return new VariableDataPrototype((SwcInternalBehavior)owner); }, arTypedPerInstanceMemorysChecks, true, null, 0, 255);
                }
                return this.arTypedPerInstanceMemorysDescriptor;
            }
        }



        /// <summary>
        /// Follows the same lazy pattern as the other list properties but uses the nested
        /// EventsDescriptor type with its own EventsChecks. Reads go through
        /// OpenAccessEnhancedGetevents.
        /// </summary>
        public SwcInternalBehaviorDescriptors.IEventsDescriptor Events
        {
            get
            {
                if (this.eventsDescriptor == null)
                {
                    EventsDescriptor.EventsChecks eventsChecks = new EventsDescriptor.EventsChecks();
                    this.eventsDescriptor = new EventsDescriptor("Events", this, owner => { return OpenAccessEnhancedGetevents((SwcInternalBehavior)owner); }, eventsChecks, true, 0, 255);
                }
                return this.eventsDescriptor;
            }
        }



        /// <summary>
        /// Each descriptor field stays null until its property is first read. After that the
        /// property returns the cached object, so the descriptor is created at most once per
        /// instance.
        /// </summary>
        private ReadOnlyListDescriptor<ISwcImplementation> implementationsDescriptor;

        private ICreateableListDescriptor<IVariableDataPrototype> arTypedPerInstanceMemorysDescriptor;

        private SwcInternalBehavior.EventsDescriptor eventsDescriptor;

        private ICreateableListDescriptor<IVariableDataPrototype> explicitInterRunnableVariablesDescriptor;

        /// <summary>
        /// Plain enum value with its own primitive descriptor field below. An enum field defaults
        /// to the enum's zero value until it is set.
        /// </summary>
        private HandleTerminationAndRestartEnum handleTerminationAndRestart;

        private IPrimitiveDescriptor<HandleTerminationAndRestartEnum> handleTerminationAndRestartDescriptor;

        private ICreateableListDescriptor<IVariableDataPrototype> implicitInterRunnableVariablesDescriptor;

        private ICreateableListDescriptor<IIncludedDataTypeSet> includedDataTypeSetsDescriptor;

        private ICreateableListDescriptor<IIncludedModeDeclarationGroupSet> includedModeDeclarationGroupSetsDescriptor;

        private ICreateableListDescriptor<IInstantiationDataDefProps> instantiationDataDefPropssDescriptor;

        private ICreateableListDescriptor<IPerInstanceMemory> perInstanceMemorysDescriptor;

        private ICreateableListDescriptor<IParameterDataPrototype> perInstanceParametersDescriptor;

        private ICreateableListDescriptor<IPortAPIOption> portApiOptionsDescriptor;

        private ICreateableListDescriptor<IRunnableEntity> runnablesDescriptor;

        private ICreateableListDescriptor<ISwcServiceDependency> serviceDependencysDescriptor;

        private ICreateableListDescriptor<IParameterDataPrototype> sharedParametersDescriptor;

        /// <summary>
        /// Nullable, so null is a third state alongside true and false and must not be treated as
        /// false by callers.
        /// </summary>
        private bool? supportsMultipleInstantiation;

        private IPrimitiveDescriptor<bool?> supportsMultipleInstantiationDescriptor;

        private ICreateableListDescriptor<IVariationPointProxy> variationPointProxysDescriptor;

        /// <summary>
        /// Single optional child, exposed through the creatable property descriptor declared next
        /// to it.
        /// </summary>
        private VariationPoint variationPoint;

        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        #region OpenAccess accessors

        /// <summary>
        /// Static delegates typed against BaseElement. The Func fields returning a list match the
        /// list fields above, the Func fields returning one element have the shape of factories,
        /// and the Action fields have the shape of setters for the enum, the nullable bool and the
        /// variation point.
        /// </summary>
        private static Func<BaseElement, IList<VariableDataPrototype>> fah;

        private static Func<BaseElement, VariableDataPrototype> fai;

        private static Func<BaseElement, IList<RTEEvent>> faj;

        private static Func<BaseElement, IList<VariableDataPrototype>> fak;

        private static Func<BaseElement, VariableDataPrototype> fal;

        private static Func<BaseElement, HandleTerminationAndRestartEnum> fam;

        private static Action<BaseElement, HandleTerminationAndRestartEnum> fan;

        private static Func<BaseElement, IList<VariableDataPrototype>> fao;

        private static Func<BaseElement, VariableDataPrototype> fap;

        private static Func<BaseElement, IList<IncludedDataTypeSet>> faq;

        private static Func<BaseElement, IncludedDataTypeSet> far;

        private static Func<BaseElement, IList<IncludedModeDeclarationGroupSet>> fas;

        private static Func<BaseElement, IncludedModeDeclarationGroupSet> fat;

        private static Func<BaseElement, IList<InstantiationDataDefProps>> fau;

        private static Func<BaseElement, InstantiationDataDefProps> fav;

        private static Func<BaseElement, IList<PerInstanceMemory>> faw;

        private static Func<BaseElement, PerInstanceMemory> fax;

        private static Func<BaseElement, IList<ParameterDataPrototype>> fay;

        private static Func<BaseElement, ParameterDataPrototype> faz;

        private static Func<BaseElement, IList<PortAPIOption>> fba;

        private static Func<BaseElement, PortAPIOption> fbb;

        private static Func<BaseElement, IList<RunnableEntity>> fbc;

        private static Func<BaseElement, RunnableEntity> fbd;

        private static Func<BaseElement, IList<SwcServiceDependency>> fbe;

        private static Func<BaseElement, SwcServiceDependency> fbf;

        private static Func<BaseElement, IList<ParameterDataPrototype>> fbg;

		private static Func<BaseElement, ParameterDataPrototype> fbh;

        private static Func<BaseElement, bool?> fbi;

        private static Action<BaseElement, bool?> fbj;

        private static Func<BaseElement, IList<VariationPointProxy>> fbk;

        private static Func<BaseElement, VariationPointProxy> fbl;

        private static Func<BaseElement, VariationPoint> fbm;

        private static Action<BaseElement, VariationPoint> fbn;

        private static Func<BaseElement, VariationPoint> fbo;

        /// <summary>
        /// Computed once during type initialization from InternalBehavior's managed field count.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount = InternalBehavior.OpenAccessEnhancedGetManagedFieldCount();

        /// <summary>
        /// Static and readonly, so it can only be given a value during type initialization.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion OpenAccess accessors
    }
}
