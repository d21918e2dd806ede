using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class HeapUsageStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="HeapUsage.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="HeapUsage.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="HeapUsage.HardwareConfiguration"/>.
        /// </summary>
        public static IPropertyDescriptorStatic HardwareConfiguration;

        /// <summary>
        /// Gets the static instance for <see cref="HeapUsage.HwElementRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic HwElementRef;

        /// <summary>
        /// Gets the static instance for <see cref="HeapUsage.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="HeapUsage.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="HeapUsage.SoftwareContext"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SoftwareContext;

        /// <summary>
        /// Gets the static instance for <see cref="HeapUsage.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
