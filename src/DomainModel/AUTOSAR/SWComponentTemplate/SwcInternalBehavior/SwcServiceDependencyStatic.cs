using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwcServiceDependencyStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.AssignedDataTypes"/>.
        /// </summary>
        public static IListDescriptorStatic AssignedDataTypes;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.AssignedDatas"/>.
        /// </summary>
        public static IListDescriptorStatic AssignedDatas;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.AssignedPorts"/>.
        /// </summary>
        public static IListDescriptorStatic AssignedPorts;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.DiagnosticRelevance"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DiagnosticRelevance;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.RepresentedPortGroupRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RepresentedPortGroupRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.ServiceNeeds"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ServiceNeeds;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.SymbolicNameProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SymbolicNameProps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcServiceDependency.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class SwcServiceDependencyStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
