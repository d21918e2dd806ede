using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// Text in one language: the language (attribute L) and the mixed text content.
    /// </summary>
    public interface ILanguageSpecific : IARObject
    {
        /// <summary>
        /// Gets the language of the text.
        /// </summary>
        IPrimitiveDescriptor<LEnum> L { get; }

        /// <summary>
        /// Gets the text content: text parts and inline markup, in document order.
        /// </summary>
        IMixedContentDescriptor MixedContent { get; }
    }
}
