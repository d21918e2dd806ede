using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// A paragraph in several languages.
    /// </summary>
    public interface IMultiLanguageParagraph : IARObject
    {
        /// <summary>
        /// Gets the texts, one a language (L-1).
        /// </summary>
        ICreateableListDescriptor<ILParagraph> L1 { get; }
    }
}
