using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwBitRepresentationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwBitRepresentation.BitPosition"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BitPosition;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwBitRepresentation.NumberOfBits"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic NumberOfBits;
    }
}
