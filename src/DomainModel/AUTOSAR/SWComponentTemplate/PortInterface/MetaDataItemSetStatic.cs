using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class MetaDataItemSetStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="MetaDataItemSet.DataElementRefs"/>.
        /// </summary>
        public static IListDescriptorStatic DataElementRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="MetaDataItemSet.MetaDataItems"/>.
        /// </summary>
        public static IListDescriptorStatic MetaDataItems;
    } // of class MetaDataItemSetStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
