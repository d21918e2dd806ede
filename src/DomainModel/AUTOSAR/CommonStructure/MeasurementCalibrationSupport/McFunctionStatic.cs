using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class McFunctionStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="McFunction.DefCalprmSet"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DefCalprmSet;

        /// <summary>
        /// Gets the static instance for <see cref="McFunction.InMeasurementSet"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InMeasurementSet;

        /// <summary>
        /// Gets the static instance for <see cref="McFunction.LocMeasurementSet"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LocMeasurementSet;

        /// <summary>
        /// Gets the static instance for <see cref="McFunction.OutMeasurementSet"/>.
        /// </summary>
        public static IPropertyDescriptorStatic OutMeasurementSet;

        /// <summary>
        /// Gets the static instance for <see cref="McFunction.RefCalprmSet"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RefCalprmSet;

        /// <summary>
        /// Gets the static instance for <see cref="McFunction.SubFunctionRefs"/>.
        /// </summary>
        public static IListDescriptorStatic SubFunctionRefs;
    }
}
