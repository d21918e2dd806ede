using System.CodeDom.Compiler;
using System.Linq.Expressions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// <para>An internal behavior of a software component.</para>
    /// </summary>
    public partial class SwcInternalBehavior : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.InternalBehavior, ISwcInternalBehavior
    {
        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.ArTypedPerInstanceMemorys"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public ICreateableListDescriptor<IVariableDataPrototype> ArTypedPerInstanceMemorys
        {
            get
            {
                this.arTypedPerInstanceMemorysDescriptor = this.arTypedPerInstanceMemorysDescriptor ?? new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>();
                
                if (!this.arTypedPerInstanceMemorysDescriptor.IsInitialized)
                {
                    this.arTypedPerInstanceMemorysDescriptor.Initialize(
                      this, ArTypedPerInstanceMemorysStatic, () => new VariableDataPrototype(EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "ArTypedPerInstanceMemory", null), this), true, 0, 255, false, null, null, null,
                      null);
                }

                return this.arTypedPerInstanceMemorysDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for the <see cref="SwcInternalBehavior.ArTypedPerInstanceMemorys"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public static IListDescriptorStatic ArTypedPerInstanceMemorysStatic
        {
            get
            {
                return SwcInternalBehaviorStatic.ArTypedPerInstanceMemorys ?? (SwcInternalBehaviorStatic.ArTypedPerInstanceMemorys = new ListDescriptorStatic("ArTypedPerInstanceMemorys"));
            }
        }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.Events"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public SwcInternalBehaviorDescriptors.IEventsDescriptor Events
        {
            get
            {
                this.eventsDescriptor = this.eventsDescriptor ?? new EventsDescriptor();
                
                if (!this.eventsDescriptor.IsInitialized)
                {
                    this.eventsDescriptor.Initialize(
                      this, EventsStatic, true, 0, 255, false, null, null, null);
                }

                return this.eventsDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for the <see cref="SwcInternalBehavior.Events"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public static IListDescriptorStatic EventsStatic
        {
            get
            {
                return SwcInternalBehaviorStatic.Events ?? (SwcInternalBehaviorStatic.Events = new ListDescriptorStatic("Events"));
            }
        }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.ExclusiveAreaPolicys"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public ICreateableListDescriptor<ISwcExclusiveAreaPolicy> ExclusiveAreaPolicys
        {
            get
            {
                this.exclusiveAreaPolicysDescriptor = this.exclusiveAreaPolicysDescriptor ?? new CreateableListDescriptor<ISwcExclusiveAreaPolicy, SwcExclusiveAreaPolicy>();
                
                if (!this.exclusiveAreaPolicysDescriptor.IsInitialized)
                {
                    this.exclusiveAreaPolicysDescriptor.Initialize(
                      this, ExclusiveAreaPolicysStatic, () => new SwcExclusiveAreaPolicy(this), true, 0, 255, false, null, null, null,
                      null);
                }

                return this.exclusiveAreaPolicysDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for the <see cref="SwcInternalBehavior.ExclusiveAreaPolicys"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public static IListDescriptorStatic ExclusiveAreaPolicysStatic
        {
            get
            {
                return SwcInternalBehaviorStatic.ExclusiveAreaPolicys ?? (SwcInternalBehaviorStatic.ExclusiveAreaPolicys = new ListDescriptorStatic("ExclusiveAreaPolicys"));
            }
        }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.ExplicitInterRunnableVariables"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public ICreateableListDescriptor<IVariableDataPrototype> ExplicitInterRunnableVariables
        {
            get
            {
                this.explicitInterRunnableVariablesDescriptor = this.explicitInterRunnableVariablesDescriptor ?? new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>();
                
                if (!this.explicitInterRunnableVariablesDescriptor.IsInitialized)
                {
                    this.explicitInterRunnableVariablesDescriptor.Initialize(
                      this, ExplicitInterRunnableVariablesStatic, () => new VariableDataPrototype(EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "ExplicitInterRunnableVariable", null), this), true, 0, 255, false, null, null, null,
                      null);
                }

                return this.explicitInterRunnableVariablesDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for the <see cref="SwcInternalBehavior.ExplicitInterRunnableVariables"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public static IListDescriptorStatic ExplicitInterRunnableVariablesStatic
        {
            get
            {
                return SwcInternalBehaviorStatic.ExplicitInterRunnableVariables ?? (SwcInternalBehaviorStatic.ExplicitInterRunnableVariables = new ListDescriptorStatic("ExplicitInterRunnableVariables"));
            }
        }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.ImplicitInterRunnableVariables"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public ICreateableListDescriptor<IVariableDataPrototype> ImplicitInterRunnableVariables
        {
            get
            {
                this.implicitInterRunnableVariablesDescriptor = this.implicitInterRunnableVariablesDescriptor ?? new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>();
                
                if (!this.implicitInterRunnableVariablesDescriptor.IsInitialized)
                {
                    this.implicitInterRunnableVariablesDescriptor.Initialize(
                      this, ImplicitInterRunnableVariablesStatic, () => new VariableDataPrototype(EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "ImplicitInterRunnableVariable", null), this), true, 0, 255, false, null, null, null,
                      null);
                }

                return this.implicitInterRunnableVariablesDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for the <see cref="SwcInternalBehavior.ImplicitInterRunnableVariables"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public static IListDescriptorStatic ImplicitInterRunnableVariablesStatic
        {
            get
            {
                return SwcInternalBehaviorStatic.ImplicitInterRunnableVariables ?? (SwcInternalBehaviorStatic.ImplicitInterRunnableVariables = new ListDescriptorStatic("ImplicitInterRunnableVariables"));
            }
        }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.IncludedDataTypeSets"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public ICreateableListDescriptor<IIncludedDataTypeSet> IncludedDataTypeSets
        {
            get
            {
                this.includedDataTypeSetsDescriptor = this.includedDataTypeSetsDescriptor ?? new CreateableListDescriptor<IIncludedDataTypeSet, IncludedDataTypeSet>();
                
                if (!this.includedDataTypeSetsDescriptor.IsInitialized)
                {
                    this.includedDataTypeSetsDescriptor.Initialize(
                      this, IncludedDataTypeSetsStatic, () => new IncludedDataTypeSet(this), true, 0, 255, false, null, null, null,
                      null);
                }

                return this.includedDataTypeSetsDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for the <see cref="SwcInternalBehavior.IncludedDataTypeSets"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public static IListDescriptorStatic IncludedDataTypeSetsStatic
        {
            get
            {
                return SwcInternalBehaviorStatic.IncludedDataTypeSets ?? (SwcInternalBehaviorStatic.IncludedDataTypeSets = new ListDescriptorStatic("IncludedDataTypeSets"));
            }
        }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.IncludedModeDeclarationGroupSets"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public ICreateableListDescriptor<IIncludedModeDeclarationGroupSet> IncludedModeDeclarationGroupSets
        {
            get
            {
                this.includedModeDeclarationGroupSetsDescriptor = this.includedModeDeclarationGroupSetsDescriptor ?? new CreateableListDescriptor<IIncludedModeDeclarationGroupSet, IncludedModeDeclarationGroupSet>();
                
                if (!this.includedModeDeclarationGroupSetsDescriptor.IsInitialized)
                {
                    this.includedModeDeclarationGroupSetsDescriptor.Initialize(
                      this, IncludedModeDeclarationGroupSetsStatic, () => new IncludedModeDeclarationGroupSet(this), true, 0, 255, false, null, null, null,
                      null);
                }

                return this.includedModeDeclarationGroupSetsDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for the <see cref="SwcInternalBehavior.IncludedModeDeclarationGroupSets"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public static IListDescriptorStatic IncludedModeDeclarationGroupSetsStatic
        {
            get
            {
                return SwcInternalBehaviorStatic.IncludedModeDeclarationGroupSets ?? (SwcInternalBehaviorStatic.IncludedModeDeclarationGroupSets = new ListDescriptorStatic("IncludedModeDeclarationGroupSets"));
            }
        }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.InstantiationDataDefPropss"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public ICreateableListDescriptor<IInstantiationDataDefProps> InstantiationDataDefPropss
        {
            get
            {
                this.instantiationDataDefPropssDescriptor = this.instantiationDataDefPropssDescriptor ?? new CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps>();
                
                if (!this.instantiationDataDefPropssDescriptor.IsInitialized)
                {
                    this.instantiationDataDefPropssDescriptor.Initialize(
                      this, InstantiationDataDefPropssStatic, () => new InstantiationDataDefProps(this), true, 0, 255, false, null, null, null,
                      null);
                }

                return this.instantiationDataDefPropssDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for the <see cref="SwcInternalBehavior.InstantiationDataDefPropss"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public static IListDescriptorStatic InstantiationDataDefPropssStatic
        {
            get
            {
                return SwcInternalBehaviorStatic.InstantiationDataDefPropss ?? (SwcInternalBehaviorStatic.InstantiationDataDefPropss = new ListDescriptorStatic("InstantiationDataDefPropss"));
            }
        }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.PerInstanceMemorys"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public ICreateableListDescriptor<IPerInstanceMemory> PerInstanceMemorys
        {
            get
            {
                this.perInstanceMemorysDescriptor = this.perInstanceMemorysDescriptor ?? new CreateableListDescriptor<IPerInstanceMemory, PerInstanceMemory>();
                
                if (!this.perInstanceMemorysDescriptor.IsInitialized)
                {
                    this.perInstanceMemorysDescriptor.Initialize(
                      this, PerInstanceMemorysStatic, () => new PerInstanceMemory(EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "PerInstanceMemory", null), this), true, 0, 255, false, null, null, null,
                      null);
                }

                return this.perInstanceMemorysDescriptor;
            }
        }

        /// <summary>
        /// static descriptor for the <see cref="SwcInternalBehavior.PerInstanceMemorys"/> property.
        /// </summary>
        [GeneratedCode ("AR", "")]
        public static IListDescriptorStatic PerInstanceMemorysStatic
        {
            get
            {
                return SwcInternalBehaviorStatic.PerInstanceMemorys ?? (SwcInternalBehaviorStatic.PerInstanceMemorys = new ListDescriptorStatic("PerInstanceMemorys"));
            }
        }
    }
}
