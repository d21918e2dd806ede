using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptSupportDataStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptSupportData.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptSupportData.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptSupportData.ExecutionContexts"/>.
        /// </summary>
        public static IListDescriptorStatic ExecutionContexts;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptSupportData.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptSupportData.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptSupportData.RptComponents"/>.
        /// </summary>
        public static IListDescriptorStatic RptComponents;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptSupportData.RptServicePoints"/>.
        /// </summary>
        public static IListDescriptorStatic RptServicePoints;
    }
}
