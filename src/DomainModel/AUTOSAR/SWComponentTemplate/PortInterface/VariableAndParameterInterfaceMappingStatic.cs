using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class VariableAndParameterInterfaceMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariableAndParameterInterfaceMapping.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariableAndParameterInterfaceMapping.DataMappings"/>.
        /// </summary>
        public static IListDescriptorStatic DataMappings;
    } // of class VariableAndParameterInterfaceMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
