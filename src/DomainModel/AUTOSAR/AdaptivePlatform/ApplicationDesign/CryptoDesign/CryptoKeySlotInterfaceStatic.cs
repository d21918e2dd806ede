using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CryptoKeySlotInterfaceStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotInterface.AllocateShadowCopy"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AllocateShadowCopy;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotInterface.CryptoAlgId"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CryptoAlgId;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotInterface.CryptoObjectType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CryptoObjectType;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotInterface.KeySlotAllowedModification"/>.
        /// </summary>
        public static IPropertyDescriptorStatic KeySlotAllowedModification;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotInterface.KeySlotContentAllowedUsages"/>.
        /// </summary>
        public static IListDescriptorStatic KeySlotContentAllowedUsages;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotInterface.SlotCapacity"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SlotCapacity;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotInterface.SlotType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SlotType;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CryptoKeySlotInterface.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;
    }
}
