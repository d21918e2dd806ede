using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TextTableMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextTableMapping.BitfieldTextTableMaskFirst"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BitfieldTextTableMaskFirst;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextTableMapping.BitfieldTextTableMaskSecond"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BitfieldTextTableMaskSecond;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextTableMapping.IdenticalMapping"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic IdenticalMapping;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextTableMapping.MappingDirection"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MappingDirection;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextTableMapping.ValuePairs"/>.
        /// </summary>
        public static IListDescriptorStatic ValuePairs;
    } // of class TextTableMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
