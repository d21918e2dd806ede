using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SdStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="Sd.Gid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Gid;

        /// <summary>
        /// Gets the static instance for <see cref="Sd.Value"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Value;
    }
}
