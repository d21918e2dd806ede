using System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
	public partial class SwcInternalBehavior : InternalBehavior, IObjectReferedObserver, ISwcInternalBehavior, System.IComparable<IReferrable>, IBaseElement
	{
#if REPEATED_IN_OTHER_PIECE // SwcInternalBehavior.cs holds the descriptor fields
		private ICreateableListDescriptor<IVariableDataPrototype> explicitInterRunnableVariablesDescriptor;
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
#endif
        /// <summary>
        /// SwcInternalBehavior explicitInterRunnableVariables.
        /// Aggregation: aggregated multiple : VariableDataPrototype Scope: local Kind: explicit
        /// </summary>
        public ICreateableListDescriptor<IVariableDataPrototype> ExplicitInterRunnableVariables
        {
            get
            {
                // The descriptor is built on first access and cached in this field, so every later
                // call returns the same instance. Callers may rely on getting one descriptor per
                // property for the life of this object.
                if (ReferenceEquals(this.explicitInterRunnableVariablesDescriptor, null))
                {
                    // Each descriptor gets its own Checks instance. Checks added to this list's
                    // descriptor therefore never affect the other descriptors of this class.
                    CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>.Checks checks = new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>.Checks();
                    // The lambdas receive the owner as a parameter and cast it back, instead of
                    // capturing this. The factory builds each new VariableDataPrototype with this
                    // behavior as its owner, so created items are attached to this element.
                    CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> t = new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>(
                        "ExplicitInterRunnableVariables", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGetexplicitInterRunnableVariables((SwcInternalBehavior)owner), 
                        (BaseElement owner) => new VariableDataPrototype((BaseElement)(SwcInternalBehavior)owner), checks, 
                        true);
                    // Assignment happens only after construction finishes. A throwing constructor
                    // leaves the field null, so the next access tries again.
                    this.explicitInterRunnableVariablesDescriptor = t;
                }
                return this.explicitInterRunnableVariablesDescriptor;
            }
        }
        /// <summary>
        /// SwcInternalBehavior handleTerminationAndRestart.
        /// Aggregation: aggregated once :  Scope: local
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<HandleTerminationAndRestartEnum> HandleTerminationAndRestart
        {
            get
            {
                // This getter is marked UncheckedGetter. It still builds its descriptor lazily and
                // caches it, the same way as the list properties.
                if (ReferenceEquals(this.handleTerminationAndRestartDescriptor, null))
                {
                    // A primitive descriptor takes both a getter and a setter. The setter writes
                    // through OpenAccessEnhancedSethandleTerminationAndRestart, so changes go
                    // through the same ORM-enhanced accessor that reads the value.
                    PrimitiveDescriptor<HandleTerminationAndRestartEnum>.Checks checks = new PrimitiveDescriptor<HandleTerminationAndRestartEnum>.Checks();
                    // The owner passed in is cast to SwcInternalBehavior inside both lambdas. The
                    // descriptor must only ever be invoked with this class as owner, or the cast
                    // throws InvalidCastException.
                    PrimitiveDescriptor<HandleTerminationAndRestartEnum> t = new PrimitiveDescriptor<HandleTerminationAndRestartEnum>(
                        "HandleTerminationAndRestart", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGethandleTerminationAndRestart((SwcInternalBehavior)owner), 
                        (BaseElement owner, HandleTerminationAndRestartEnum value) => OpenAccessEnhancedSethandleTerminationAndRestart((SwcInternalBehavior)owner, value), checks, 
                        true, 
                        true);
                    this.handleTerminationAndRestartDescriptor = t;
                }
                return this.handleTerminationAndRestartDescriptor;
            }
        }
        /// <summary>
        /// SwcInternalBehavior implicitInterRunnableVariables.
        /// Aggregation: aggregated multiple : VariableDataPrototype Scope: local Kind: implicit
        /// </summary>
        public ICreateableListDescriptor<IVariableDataPrototype> ImplicitInterRunnableVariables
        {
            get
            {
                // This is built the same way as ExplicitInterRunnableVariables, but over the
                // implicit collection. The two lists are separate, so an item created here never
                // shows up in the explicit list.
                if (ReferenceEquals(this.implicitInterRunnableVariablesDescriptor, null))
                {
                    CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>.Checks checks = new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>.Checks();
                    // The name string must match the property name. It is the label under which
                    // this descriptor identifies itself.
                    CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> t = new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>(
                        "ImplicitInterRunnableVariables", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGetimplicitInterRunnableVariables((SwcInternalBehavior)owner), 
                        (BaseElement owner) => new VariableDataPrototype((BaseElement)(SwcInternalBehavior)owner), checks, 
                        true);
                    this.implicitInterRunnableVariablesDescriptor = t;
                }
                return this.implicitInterRunnableVariablesDescriptor;
            }
        }
        /// <summary>
        /// SwcInternalBehavior includedDataTypeSets.
        /// Aggregation: aggregated multiple : IncludedDataTypeSet Scope: local
        /// </summary>
        public ICreateableListDescriptor<IIncludedDataTypeSet> IncludedDataTypeSets
        {
            get
            {
                // The first access creates and caches the descriptor. Until then no descriptor
                // object exists for this collection.
                if (ReferenceEquals(this.includedDataTypeSetsDescriptor, null))
                {
                    CreateableListDescriptor<IIncludedDataTypeSet, IncludedDataTypeSet>.Checks checks = new CreateableListDescriptor<IIncludedDataTypeSet, IncludedDataTypeSet>.Checks();
                    // New items are created with this behavior as owner through the factory
                    // lambda, so they are parented here rather than added as free-standing
                    // objects.
                    CreateableListDescriptor<IIncludedDataTypeSet, IncludedDataTypeSet> t = new CreateableListDescriptor<IIncludedDataTypeSet, IncludedDataTypeSet>(
                        "IncludedDataTypeSets", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGetincludedDataTypeSets((SwcInternalBehavior)owner), 
                        (BaseElement owner) => new IncludedDataTypeSet((BaseElement)(SwcInternalBehavior)owner), checks, 
                        true);
                    this.includedDataTypeSetsDescriptor = t;
                }
                return this.includedDataTypeSetsDescriptor;
            }
        }
        /// <summary>
        /// SwcInternalBehavior includedModeDeclarationGroupSets.
        /// Aggregation: aggregated multiple : IncludedModeDeclarationGroupSet Scope: local
        /// </summary>
        public ICreateableListDescriptor<IIncludedModeDeclarationGroupSet> IncludedModeDeclarationGroupSets
        {
            get
            {
                if (ReferenceEquals(this.includedModeDeclarationGroupSetsDescriptor, null))
                {
                    CreateableListDescriptor<IIncludedModeDeclarationGroupSet, IncludedModeDeclarationGroupSet>.Checks checks = new CreateableListDescriptor<IIncludedModeDeclarationGroupSet, IncludedModeDeclarationGroupSet>.Checks();
                    CreateableListDescriptor<IIncludedModeDeclarationGroupSet, IncludedModeDeclarationGroupSet> t = new CreateableListDescriptor<IIncludedModeDeclarationGroupSet, IncludedModeDeclarationGroupSet>(
                        "IncludedModeDeclarationGroupSets", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGetincludedModeDeclarationGroupSets((SwcInternalBehavior)owner), 
                        (BaseElement owner) => new IncludedModeDeclarationGroupSet((BaseElement)(SwcInternalBehavior)owner), checks, 
                        true);
                    this.includedModeDeclarationGroupSetsDescriptor = t;
                }
                return this.includedModeDeclarationGroupSetsDescriptor;
            }
        }
        /// <summary>
        /// SwcInternalBehavior instantiationDataDefPropss.
        /// Aggregation: aggregated multiple : InstantiationDataDefProps Scope: local
        /// </summary>
        public ICreateableListDescriptor<IInstantiationDataDefProps> InstantiationDataDefPropss
        {
            get
            {
                // The property name carries the doubled "ss" of the underlying accessor. The
                // string passed below matches it exactly, so renaming one without the other breaks
                // the link.
                if (ReferenceEquals(this.instantiationDataDefPropssDescriptor, null))
                {
                    CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps>.Checks checks = new CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps>.Checks();
                    CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps> t = new CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps>(
                        "InstantiationDataDefPropss", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGetinstantiationDataDefPropss((SwcInternalBehavior)owner), 
                        (BaseElement owner) => new InstantiationDataDefProps((BaseElement)(SwcInternalBehavior)owner), checks, 
                        true);
                    this.instantiationDataDefPropssDescriptor = t;
                }
                return this.instantiationDataDefPropssDescriptor;
            }
        }
        /// <summary>
        /// SwcInternalBehavior perInstanceMemorys.
        /// Aggregation: aggregated multiple : PerInstanceMemory Scope: local
        /// </summary>
        public ICreateableListDescriptor<IPerInstanceMemory> PerInstanceMemorys
        {
            get
            {
                // The descriptor is created lazily and cached, as with the other collection
                // properties.
                if (ReferenceEquals(this.perInstanceMemorysDescriptor, null))
                {
                    CreateableListDescriptor<IPerInstanceMemory, PerInstanceMemory>.Checks checks = new CreateableListDescriptor<IPerInstanceMemory, PerInstanceMemory>.Checks();
                    CreateableListDescriptor<IPerInstanceMemory, PerInstanceMemory> t = new CreateableListDescriptor<IPerInstanceMemory, PerInstanceMemory>(
                        "PerInstanceMemorys", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGetperInstanceMemorys((SwcInternalBehavior)owner), 
                        (BaseElement owner) => new PerInstanceMemory((BaseElement)(SwcInternalBehavior)owner), checks, 
                        true);
                    this.perInstanceMemorysDescriptor = t;
                }
                return this.perInstanceMemorysDescriptor;
            }
        }
        /// <summary>
        /// SwcInternalBehavior perInstanceParameters.
        /// Aggregation: aggregated multiple : ParameterDataPrototype Scope: local
        /// </summary>
        public ICreateableListDescriptor<IParameterDataPrototype> PerInstanceParameters
        {
            get
            {
                // Per-instance parameters use ParameterDataPrototype as their concrete type, while
                // the inter-runnable variables use VariableDataPrototype.
                if (ReferenceEquals(this.perInstanceParametersDescriptor, null))
                {
                    CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>.Checks checks = new CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>.Checks();
                    CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype> t = new CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>(
                        "PerInstanceParameters", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGetperInstanceParameters((SwcInternalBehavior)owner), 
                        (BaseElement owner) => new ParameterDataPrototype((BaseElement)(SwcInternalBehavior)owner), checks, 
                        true);
                    this.perInstanceParametersDescriptor = t;
                }
                return this.perInstanceParametersDescriptor;
            }
        }
        /// <summary>
        /// SwcInternalBehavior portApiOptions.
        /// Aggregation: aggregated multiple : PortAPIOption Scope: local
        /// </summary>
        public ICreateableListDescriptor<IPortAPIOption> PortApiOptions
        {
            get
            {
                // The descriptor is created lazily and cached, as with the other collection
                // properties.
                if (ReferenceEquals(this.portApiOptionsDescriptor, null))
                {
                    CreateableListDescriptor<IPortAPIOption, PortAPIOption>.Checks checks = new CreateableListDescriptor<IPortAPIOption, PortAPIOption>.Checks();
                    CreateableListDescriptor<IPortAPIOption, PortAPIOption> t = new CreateableListDescriptor<IPortAPIOption, PortAPIOption>(
                        "PortApiOptions", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGetportApiOptions((SwcInternalBehavior)owner), 
                        (BaseElement owner) => new PortAPIOption((BaseElement)(SwcInternalBehavior)owner), checks, 
                        true);
                    this.portApiOptionsDescriptor = t;
                }
                return this.portApiOptionsDescriptor;
            }
        }
        /// <summary>
        /// SwcInternalBehavior runnables.
        /// Aggregation: aggregated multiple : RunnableEntity Scope: local
        /// </summary>
        public ICreateableListDescriptor<IRunnableEntity> Runnables
        {
            get
            {
                // Runnables is the only list here given a lower multiplicity of One. Unlike the
                // others, it is declared to require at least one entry.
                if (ReferenceEquals(this.runnablesDescriptor, null))
                {
                    CreateableListDescriptor<IRunnableEntity, RunnableEntity>.Checks checks = new CreateableListDescriptor<IRunnableEntity, RunnableEntity>.Checks();
                    // The extra arguments pass null and then LowerMultiplicity.One. Every other
                    // list in this class uses the shorter constructor without them.
                    CreateableListDescriptor<IRunnableEntity, RunnableEntity> t = new CreateableListDescriptor<IRunnableEntity, RunnableEntity>(
                        "Runnables", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGetrunnables((SwcInternalBehavior)owner), 
                        (BaseElement owner) => new RunnableEntity((BaseElement)(SwcInternalBehavior)owner), checks, 
                        true, 
                        null, 
                        torneTec.ZalmeRa.Entities.EntityFoundation.Enumerations.LowerMultiplicity.One);
                    // The custom hook runs before the descriptor is stored in the field. Any
                    // adjustment it makes is already in place when the first caller receives the
                    // descriptor. If it throws, nothing is cached, and the next access builds a
                    // fresh descriptor.
                    RunnablesCustomDescriptor(t);
                    // Caching only after RunnablesCustomDescriptor means the hook runs exactly
                    // once per successful construction.
                    this.runnablesDescriptor = t;
                }
                return this.runnablesDescriptor;
            }
        }
        /// <summary>
        /// SwcInternalBehavior serviceDependencys.
        /// Aggregation: aggregated multiple : SwcServiceDependency Scope: local
        /// </summary>
        public ICreateableListDescriptor<ISwcServiceDependency> ServiceDependencys
        {
            get
            {
                // The descriptor is created lazily and cached, as with the other collection
                // properties.
                if (ReferenceEquals(this.serviceDependencysDescriptor, null))
                {
                    CreateableListDescriptor<ISwcServiceDependency, SwcServiceDependency>.Checks checks = new CreateableListDescriptor<ISwcServiceDependency, SwcServiceDependency>.Checks();
                    // New SwcServiceDependency items are constructed with this behavior as owner
                    // through the factory lambda.
                    CreateableListDescriptor<ISwcServiceDependency, SwcServiceDependency> t = new CreateableListDescriptor<ISwcServiceDependency, SwcServiceDependency>(
                        "ServiceDependencys", 
                        (BaseElement)this, 
                        (BaseElement owner) => OpenAccessEnhancedGetserviceDependencys((SwcInternalBehavior)owner), 
                        (BaseElement owner) => new SwcServiceDependency((BaseElement)(SwcInternalBehavior)owner), checks, 
                        true);
                    this.serviceDependencysDescriptor = t;
                }
                return this.serviceDependencysDescriptor;
            }
        }
	}
}
