using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ApplicationCompositeElementDataPrototypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationCompositeElementDataPrototype.TypeTref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TypeTref;
    } // of class ApplicationCompositeElementDataPrototypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
