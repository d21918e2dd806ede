using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwValueContStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwValueCont.UnitRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UnitRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwValueCont.UnitDisplayName"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UnitDisplayName;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwValueCont.SwArraysize"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwArraysize;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwValueCont.SwValuesPhys"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwValuesPhys;
    }
}
