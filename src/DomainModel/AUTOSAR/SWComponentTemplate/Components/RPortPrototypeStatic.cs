using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RPortPrototypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RPortPrototype.MayBeUnconnected"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MayBeUnconnected;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RPortPrototype.RequiredComSpecs"/>.
        /// </summary>
        public static IListDescriptorStatic RequiredComSpecs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RPortPrototype.RequiredInterfaceTref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RequiredInterfaceTref;
    } // of class RPortPrototypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
