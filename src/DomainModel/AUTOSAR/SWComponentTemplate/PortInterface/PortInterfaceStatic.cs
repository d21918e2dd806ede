using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PortInterfaceStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortInterface.IsService"/>.
        /// </summary>
        public static IPropertyDescriptorStatic IsService;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortInterface.Namespaces"/>.
        /// </summary>
        public static IListDescriptorStatic Namespaces;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortInterface.ServiceKind"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ServiceKind;
    } // of class PortInterfaceStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
