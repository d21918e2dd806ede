using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PPortPrototypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PPortPrototype.ProvidedComSpecs"/>.
        /// </summary>
        public static IListDescriptorStatic ProvidedComSpecs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PPortPrototype.ProvidedInterfaceTref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ProvidedInterfaceTref;
    } // of class PPortPrototypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
