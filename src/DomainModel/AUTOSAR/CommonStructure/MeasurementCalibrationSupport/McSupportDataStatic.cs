using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class McSupportDataStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="McSupportData.EmulationSupports"/>.
        /// </summary>
        public static IListDescriptorStatic EmulationSupports;

        /// <summary>
        /// Gets the static instance for <see cref="McSupportData.McParameterInstances"/>.
        /// </summary>
        public static IListDescriptorStatic McParameterInstances;

        /// <summary>
        /// Gets the static instance for <see cref="McSupportData.McVariableInstances"/>.
        /// </summary>
        public static IListDescriptorStatic McVariableInstances;

        /// <summary>
        /// Gets the static instance for <see cref="McSupportData.MeasurableSystemConstantValuesRefs"/>.
        /// </summary>
        public static IListDescriptorStatic MeasurableSystemConstantValuesRefs;

        /// <summary>
        /// Gets the static instance for <see cref="McSupportData.RptSupportData"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RptSupportData;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="McSupportData.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="McSupportData.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="McSupportData.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="McSupportData.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
