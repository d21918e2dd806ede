using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element whose content may be split over several project files.
    /// </summary>
    public interface ICollectableElement : IARObject, ISplitCarrier
    {
        /// <summary>
        /// Gets whether the element is in exactly one project file.
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

        /// <summary>
        /// Fills the element from its ARXML node (declared again: <see cref="IARObject"/> and <see cref="ISplitCarrier"/> both have it).
        /// </summary>
        new void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true);
    }
}
