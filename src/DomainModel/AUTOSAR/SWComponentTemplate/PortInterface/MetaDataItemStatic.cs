using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class MetaDataItemStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="MetaDataItem.Length"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Length;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="MetaDataItem.MetaDataItemType"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MetaDataItemType;
    } // of class MetaDataItemStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
