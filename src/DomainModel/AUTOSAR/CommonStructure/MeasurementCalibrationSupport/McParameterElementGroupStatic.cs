using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class McParameterElementGroupStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="McParameterElementGroup.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for <see cref="McParameterElementGroup.RamLocationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RamLocationRef;

        /// <summary>
        /// Gets the static instance for <see cref="McParameterElementGroup.RomLocationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RomLocationRef;
    }
}
