using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class LanguageSpecificStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="LanguageSpecific.L"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic L;

        /// <summary>
        /// Gets the static instance for <see cref="LanguageSpecific.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;
    }
}
