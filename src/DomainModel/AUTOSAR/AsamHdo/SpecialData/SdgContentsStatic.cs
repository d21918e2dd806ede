using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SdgContentsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="SdgContents.Sds"/>.
        /// </summary>
        public static IListDescriptorStatic Sds;

        /// <summary>
        /// Gets the static instance for <see cref="SdgContents.Sdgs"/>.
        /// </summary>
        public static IListDescriptorStatic Sdgs;

        /// <summary>
        /// Gets the static instance for <see cref="SdgContents.SdxRefs"/>.
        /// </summary>
        public static IListDescriptorStatic SdxRefs;

        /// <summary>
        /// Gets the static instance for <see cref="SdgContents.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;
    }
}
