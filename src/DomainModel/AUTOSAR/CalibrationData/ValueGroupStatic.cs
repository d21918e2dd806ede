using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ValueGroupStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ValueGroup.Label"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Label;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ValueGroup.SwValues"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwValues;
    }
}
