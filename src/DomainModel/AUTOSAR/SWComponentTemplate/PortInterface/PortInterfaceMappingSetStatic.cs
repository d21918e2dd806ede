using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PortInterfaceMappingSetStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortInterfaceMappingSet.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortInterfaceMappingSet.PortInterfaceMappings"/>.
        /// </summary>
        public static IListDescriptorStatic PortInterfaceMappings;
    } // of class PortInterfaceMappingSetStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
