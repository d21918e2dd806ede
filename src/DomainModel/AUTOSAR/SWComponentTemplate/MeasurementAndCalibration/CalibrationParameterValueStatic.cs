using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CalibrationParameterValueStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CalibrationParameterValue.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CalibrationParameterValue.ApplInitValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ApplInitValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CalibrationParameterValue.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CalibrationParameterValue.ImplInitValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ImplInitValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CalibrationParameterValue.InitializedParameterRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InitializedParameterRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CalibrationParameterValue.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CalibrationParameterValue.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CalibrationParameterValue.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class CalibrationParameterValueStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
