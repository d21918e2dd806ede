using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CryptoCertificateInterfaceStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoCertificateInterface.IsPrivate"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic IsPrivate;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoCertificateInterface.WriteAccess"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic WriteAccess;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoCertificateInterface.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;
    }
}
