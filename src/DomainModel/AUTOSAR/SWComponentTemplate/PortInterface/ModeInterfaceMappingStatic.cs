using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeInterfaceMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeInterfaceMapping.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeInterfaceMapping.ModeMapping"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeMapping;
    } // of class ModeInterfaceMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
