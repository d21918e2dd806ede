using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class McFunctionDataRefSetContentStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="McFunctionDataRefSetContent.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="McFunctionDataRefSetContent.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="McFunctionDataRefSetContent.FlatMapEntryRefs"/>.
        /// </summary>
        public static IListDescriptorStatic FlatMapEntryRefs;

        /// <summary>
        /// Gets the static instance for <see cref="McFunctionDataRefSetContent.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="McFunctionDataRefSetContent.McDataInstanceRefs"/>.
        /// </summary>
        public static IListDescriptorStatic McDataInstanceRefs;

        /// <summary>
        /// Gets the static instance for <see cref="McFunctionDataRefSetContent.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
