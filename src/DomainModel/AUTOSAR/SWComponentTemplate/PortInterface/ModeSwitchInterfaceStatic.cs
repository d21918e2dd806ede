using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeSwitchInterfaceStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchInterface.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchInterface.ModeGroup"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeGroup;
    } // of class ModeSwitchInterfaceStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
