using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ApplicationCompositeElementInPortInterfaceInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationCompositeElementInPortInterfaceInstanceRef.ContextDataPrototypeRef"/>.
        /// </summary>
        public static IListDescriptorStatic ContextDataPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationCompositeElementInPortInterfaceInstanceRef.RootDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RootDataPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationCompositeElementInPortInterfaceInstanceRef.TargetDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetDataPrototypeRef;
    } // of class ApplicationCompositeElementInPortInterfaceInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
