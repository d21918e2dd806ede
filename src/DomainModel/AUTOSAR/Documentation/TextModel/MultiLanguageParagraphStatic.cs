using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class MultiLanguageParagraphStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="MultiLanguageParagraph.L1"/>.
        /// </summary>
        public static IListDescriptorStatic L1;

        /// <summary>
        /// Gets the static instance for <see cref="MultiLanguageParagraph.HelpEntry"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic HelpEntry;

        /// <summary>
        /// Gets the static instance for <see cref="MultiLanguageParagraph.KeepWithPrevious"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic KeepWithPrevious;
    }
}
