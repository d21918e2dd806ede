using System;
using System.Collections.Generic;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element of the domain model: it has an owner, an identity, and belongs to a project file.
    /// </summary>
    public interface IBaseElement
    {
        /// <summary>
        /// Gets the element that holds this element, or null for a root.
        /// </summary>
        IBaseElement? Owner { get; }

        /// <summary>
        /// Gets the identity of the element.
        /// </summary>
        Guid SdId { get; }

        /// <summary>
        /// Gets the name of the element's metaclass.
        /// </summary>
        string ElementType { get; }

        /// <summary>
        /// Gets whether the element was deleted.
        /// </summary>
        bool IsDeleted { get; }

        /// <summary>
        /// Gets the project file that holds the element, or null if the element is in none.
        /// </summary>
        IAutosarProjectFile? GetProject();

        /// <summary>
        /// Checks whether the element may be changed.
        /// </summary>
        ElementCheckResult CheckIsWriteable();

        /// <summary>
        /// Gets the elements that have to be deleted together with this element.
        /// </summary>
        IEnumerable<IBaseElement> GetDeletionDependencies();

        /// <summary>
        /// Deletes the element and its children.
        /// </summary>
        void Delete();

        /// <summary>
        /// Deletes the element with the elements that depend on it once the user confirms it;
        /// false if the user cancels.
        /// </summary>
        bool DeleteForComfortableAccess();

        /// <summary>
        /// Gets the product's own named markers of the element, kept with the project and not
        /// written to ARXML.
        /// </summary>
        IList<CustomStringAttribute> CustomStringAttributes { get; }

        /// <summary>
        /// Gets the elements of the project file whose references point to this element.
        /// </summary>
        IEnumerable<IBaseElement> ReferringEntities { get; }

        /// <summary>
        /// Fills the element from its ARXML node (declared once here, so that interfaces inheriting
        /// both IARObject and ISplitCarrier see one method).
        /// </summary>
        void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true);

        /// <summary>
        /// Gets the key that tells the splits of the element apart (declared here, not in
        /// ISplitCarrier, so that it is reached through IARObject too).
        /// </summary>
        string SplitKey();
    }
}
