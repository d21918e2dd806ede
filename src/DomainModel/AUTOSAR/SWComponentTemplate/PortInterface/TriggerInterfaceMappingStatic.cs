using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TriggerInterfaceMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="TriggerInterfaceMapping.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TriggerInterfaceMapping.TriggerMappings"/>.
        /// </summary>
        public static IListDescriptorStatic TriggerMappings;
    } // of class TriggerInterfaceMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
