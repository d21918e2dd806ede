using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PRPortPrototypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PRPortPrototype.ProvidedComSpecs"/>.
        /// </summary>
        public static IListDescriptorStatic ProvidedComSpecs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PRPortPrototype.ProvidedRequiredInterfaceTref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ProvidedRequiredInterfaceTref;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PRPortPrototype.RequiredComSpecs"/>.
        /// </summary>
        public static IListDescriptorStatic RequiredComSpecs;
    } // of class PRPortPrototypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
