using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwAxisContStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisCont.Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Category;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisCont.UnitRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UnitRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisCont.UnitDisplayName"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UnitDisplayName;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisCont.SwAxisIndex"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwAxisIndex;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisCont.SwArraysize"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwArraysize;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisCont.SwValuesPhys"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwValuesPhys;
    }
}
