using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ClientServerInterfaceMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerInterfaceMapping.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerInterfaceMapping.ErrorMappings"/>.
        /// </summary>
        public static IListDescriptorStatic ErrorMappings;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerInterfaceMapping.OperationMappings"/>.
        /// </summary>
        public static IListDescriptorStatic OperationMappings;
    } // of class ClientServerInterfaceMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
