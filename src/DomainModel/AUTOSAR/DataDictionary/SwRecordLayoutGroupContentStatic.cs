using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwRecordLayoutGroupContentStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroupContent.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroupContent.SwRecordLayoutRef"/>.
        /// </summary>
        public static IListDescriptorStatic SwRecordLayoutRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroupContent.SwRecordLayoutV"/>.
        /// </summary>
        public static IListDescriptorStatic SwRecordLayoutV;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroupContent.SwRecordLayoutGroup"/>.
        /// </summary>
        public static IListDescriptorStatic SwRecordLayoutGroup;
    }
}
