using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    /// <summary>
    /// A block of documentation: paragraphs and further block elements, in document order.
    /// </summary>
    public interface IDocumentationBlock : IARObject
    {
        /// <summary>
        /// Gets the paragraphs of the block (P).
        /// </summary>
        ICreateableListDescriptor<IMultiLanguageParagraph> P { get; }

        /// <summary>
        /// Gets the content of the block in document order.
        /// </summary>
        IMixedContentDescriptor MixedContent { get; }
    }
}
