using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ClientServerApplicationErrorMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerApplicationErrorMapping.FirstApplicationErrorRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FirstApplicationErrorRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerApplicationErrorMapping.SecondApplicationErrorRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SecondApplicationErrorRef;
    } // of class ClientServerApplicationErrorMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
