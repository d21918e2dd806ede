using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InterpolationRoutineMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="InterpolationRoutineMapping.InterpolationRoutines"/>.
        /// </summary>
        public static IListDescriptorStatic InterpolationRoutines;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InterpolationRoutineMapping.SwRecordLayoutRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwRecordLayoutRef;
    } // of class InterpolationRoutineMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
