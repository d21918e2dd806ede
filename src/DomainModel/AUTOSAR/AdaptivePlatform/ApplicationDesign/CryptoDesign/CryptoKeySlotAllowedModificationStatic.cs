using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CryptoKeySlotAllowedModificationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotAllowedModification.AllowContentTypeChange"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AllowContentTypeChange;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotAllowedModification.Exportability"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Exportability;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotAllowedModification.MaxNumberOfAllowedUpdates"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxNumberOfAllowedUpdates;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotAllowedModification.RestrictUpdate"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RestrictUpdate;
    }
}
