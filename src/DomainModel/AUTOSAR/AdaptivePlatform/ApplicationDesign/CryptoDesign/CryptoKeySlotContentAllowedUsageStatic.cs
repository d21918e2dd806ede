using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CryptoKeySlotContentAllowedUsageStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotContentAllowedUsage.AllowedKeyslotUsage"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AllowedKeyslotUsage;
    }
}
