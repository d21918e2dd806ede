using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DocumentationBlockStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DocumentationBlock.P"/>.
        /// </summary>
        public static IListDescriptorStatic P;

        /// <summary>
        /// Gets the static instance for <see cref="DocumentationBlock.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;
    }
}
