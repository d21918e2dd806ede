using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwAxisGenericStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisGeneric.SwAxisTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwAxisTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisGeneric.SwGenericAxisParams"/>.
        /// </summary>
        public static IListDescriptorStatic SwGenericAxisParams;
    }
}
