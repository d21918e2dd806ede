using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InterpolationRoutineMappingSetStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="InterpolationRoutineMappingSet.InterpolationRoutineMappings"/>.
        /// </summary>
        public static IListDescriptorStatic InterpolationRoutineMappings;
    } // of class InterpolationRoutineMappingSetStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
