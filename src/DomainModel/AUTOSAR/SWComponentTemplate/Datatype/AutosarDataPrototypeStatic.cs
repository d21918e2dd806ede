using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AutosarDataPrototypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="AutosarDataPrototype.TypeTref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TypeTref;
    } // of class AutosarDataPrototypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
