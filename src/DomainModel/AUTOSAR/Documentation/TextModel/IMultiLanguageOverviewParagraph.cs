using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// An overview paragraph in several languages.
    /// </summary>
    public interface IMultiLanguageOverviewParagraph : IARObject
    {
        /// <summary>
        /// Gets the texts, one a language (L-2).
        /// </summary>
        ICreateableListDescriptor<ILOverviewParagraph> L2 { get; }
    }
}
