using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="SwcInternalBehavior"/>.
    /// </summary>
    public interface ISwcInternalBehavior : IInternalBehavior
    {
        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.ArTypedPerInstanceMemorys"/> property.
        /// </summary>
        ICreateableListDescriptor<IVariableDataPrototype> ArTypedPerInstanceMemorys { get; }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.Events"/> property.
        /// </summary>
        SwcInternalBehaviorDescriptors.IEventsDescriptor Events { get; }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.ExclusiveAreaPolicys"/> property.
        /// </summary>
        ICreateableListDescriptor<ISwcExclusiveAreaPolicy> ExclusiveAreaPolicys { get; }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.ExplicitInterRunnableVariables"/> property.
        /// </summary>
        ICreateableListDescriptor<IVariableDataPrototype> ExplicitInterRunnableVariables { get; }

        /// <summary>
        /// References all implementations using this <see cref="SwcInternalBehavior"/>.
        /// </summary>
        IReadOnlyListDescriptor<SWComponentTemplate.SwcImplementation.ISwcImplementation> Implementations { get; }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.ImplicitInterRunnableVariables"/> property.
        /// </summary>
        ICreateableListDescriptor<IVariableDataPrototype> ImplicitInterRunnableVariables { get; }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.IncludedDataTypeSets"/> property.
        /// </summary>
        ICreateableListDescriptor<IIncludedDataTypeSet> IncludedDataTypeSets { get; }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.IncludedModeDeclarationGroupSets"/> property.
        /// </summary>
        ICreateableListDescriptor<IIncludedModeDeclarationGroupSet> IncludedModeDeclarationGroupSets { get; }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.InstantiationDataDefPropss"/> property.
        /// </summary>
        ICreateableListDescriptor<IInstantiationDataDefProps> InstantiationDataDefPropss { get; }

        /// <summary>
        /// Descriptor for the <see cref="SwcInternalBehavior.PerInstanceMemorys"/> property.
        /// </summary>
        ICreateableListDescriptor<IPerInstanceMemory> PerInstanceMemorys { get; }

        /// <summary>
        /// Descriptor for the association list PerInstanceParameters
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IParameterDataPrototype> PerInstanceParameters { get; }

        /// <summary>
        /// Descriptor for the association list PortApiOptions
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IPortAPIOption> PortApiOptions { get; }

        /// <summary>
        /// Descriptor for the association list Runnables
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IRunnableEntity> Runnables { get; }

        /// <summary>
        /// Descriptor for the association list ServiceDependencys
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcServiceDependency> ServiceDependencys { get; }

        /// <summary>
        /// Descriptor for the association list SharedParameters
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IParameterDataPrototype> SharedParameters { get; }

        /// <summary>
        /// Descriptor for the primitive SupportsMultipleInstantiation
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::System.Nullable<bool>> SupportsMultipleInstantiation { get; }

        /// <summary>
        /// Descriptor for the property VariationPoint
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }

        /// <summary>
        /// Descriptor for the association list VariationPointProxys
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IVariationPointProxy> VariationPointProxys { get; }
    }
}
