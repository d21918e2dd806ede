using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class StackUsageStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="StackUsage.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="StackUsage.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="StackUsage.ExecutableEntityRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ExecutableEntityRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="StackUsage.HardwareConfiguration"/>.
        /// </summary>
        public static IPropertyDescriptorStatic HardwareConfiguration;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="StackUsage.HwElementRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic HwElementRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="StackUsage.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="StackUsage.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="StackUsage.SoftwareContext"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SoftwareContext;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="StackUsage.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
