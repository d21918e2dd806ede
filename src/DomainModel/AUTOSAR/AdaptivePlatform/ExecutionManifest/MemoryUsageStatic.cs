using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ExecutionManifest
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class MemoryUsageStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="MemoryUsage.MemoryConsumption"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MemoryConsumption;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="MemoryUsage.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="MemoryUsage.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="MemoryUsage.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="MemoryUsage.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
