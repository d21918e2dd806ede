using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
    /// <summary>
    /// A chapter of a document: a named part with its paragraphs, block elements and sub-chapters.
    /// </summary>
    public interface IChapter : IIdentifiable, ISplitCarrier
    {
    }
}
