using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InterpolationRoutineStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="InterpolationRoutine.InterpolationRoutineRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InterpolationRoutineRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InterpolationRoutine.IsDefault"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic IsDefault;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InterpolationRoutine.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InterpolationRoutine.ShortLabelBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InterpolationRoutine.ShortLabelNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelNamePattern;
    } // of class InterpolationRoutineStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
