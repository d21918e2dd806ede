using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwcInternalBehaviorStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.ArTypedPerInstanceMemorys"/>.
        /// </summary>
        public static IListDescriptorStatic ArTypedPerInstanceMemorys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.Events"/>.
        /// </summary>
        public static IListDescriptorStatic Events;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.ExclusiveAreaPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic ExclusiveAreaPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.ExplicitInterRunnableVariables"/>.
        /// </summary>
        public static IListDescriptorStatic ExplicitInterRunnableVariables;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.Implementations"/>.
        /// </summary>
        public static IReadOnlyListDescriptorStatic Implementations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.ImplicitInterRunnableVariables"/>.
        /// </summary>
        public static IListDescriptorStatic ImplicitInterRunnableVariables;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.IncludedDataTypeSets"/>.
        /// </summary>
        public static IListDescriptorStatic IncludedDataTypeSets;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.IncludedModeDeclarationGroupSets"/>.
        /// </summary>
        public static IListDescriptorStatic IncludedModeDeclarationGroupSets;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.InstantiationDataDefPropss"/>.
        /// </summary>
        public static IListDescriptorStatic InstantiationDataDefPropss;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.PerInstanceMemorys"/>.
        /// </summary>
        public static IListDescriptorStatic PerInstanceMemorys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.PerInstanceParameters"/>.
        /// </summary>
        public static IListDescriptorStatic PerInstanceParameters;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.PortApiOptions"/>.
        /// </summary>
        public static IListDescriptorStatic PortApiOptions;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.Runnables"/>.
        /// </summary>
        public static IListDescriptorStatic Runnables;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.ServiceDependencys"/>.
        /// </summary>
        public static IListDescriptorStatic ServiceDependencys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.SharedParameters"/>.
        /// </summary>
        public static IListDescriptorStatic SharedParameters;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.SupportsMultipleInstantiation"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SupportsMultipleInstantiation;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.SwcBswMappings"/>.
        /// </summary>
        public static IReadOnlyListDescriptorStatic SwcBswMappings;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcInternalBehavior.VariationPointProxys"/>.
        /// </summary>
        public static IListDescriptorStatic VariationPointProxys;
    } // of class SwcInternalBehaviorStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
