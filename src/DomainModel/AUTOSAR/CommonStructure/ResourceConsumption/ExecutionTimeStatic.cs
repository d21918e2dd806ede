using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ExecutionTimeStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.ExclusiveAreaRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ExclusiveAreaRef;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.ExecutableEntityRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ExecutableEntityRef;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.HardwareConfiguration"/>.
        /// </summary>
        public static IPropertyDescriptorStatic HardwareConfiguration;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.HwElementRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic HwElementRef;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.IncludedLibraryRefs"/>.
        /// </summary>
        public static IListDescriptorStatic IncludedLibraryRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.MemorySectionLocations"/>.
        /// </summary>
        public static IListDescriptorStatic MemorySectionLocations;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.SoftwareContext"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SoftwareContext;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutionTime.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
