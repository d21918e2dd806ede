using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
    /// <summary>
    /// A chapter of a document: a named part with its paragraphs, block elements and sub-chapters.
    /// </summary>
    public interface IChapter : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Fills the element from its ARXML node (declared again: <see cref="IARObject"/> and <see cref="ISplitCarrier"/> both have it).
        /// </summary>
        new void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true);
    }
}
