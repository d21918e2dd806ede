using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CryptoServiceNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="CryptoServiceNeeds.AlgorithmFamily"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AlgorithmFamily;

        /// <summary>
        /// Gets the static instance for <see cref="CryptoServiceNeeds.AlgorithmMode"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AlgorithmMode;

        /// <summary>
        /// Gets the static instance for <see cref="CryptoServiceNeeds.CryptoKeyDescription"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CryptoKeyDescription;

        /// <summary>
        /// Gets the static instance for <see cref="CryptoServiceNeeds.MaximumKeyLength"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaximumKeyLength;
    }
}
