using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwCalprmAxisTypePropsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwCalprmAxisTypeProps.MaxGradient"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxGradient;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwCalprmAxisTypeProps.Monotony"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Monotony;
    }
}
