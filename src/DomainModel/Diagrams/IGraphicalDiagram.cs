using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core.ParseOverflow;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.Diagram;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.Diagrams
{
    /// <summary>
    /// Interface of <see cref="GraphicalDiagram"/>: class for Diagram objects of AUTOSAR structures
    /// </summary>
    public interface IGraphicalDiagram : IBaseElement
    {
        /// <summary>
        /// Gets the page height.
        /// </summary>
        IPrimitiveDescriptor<float> PageHeight { get; }

        /// <summary>
        /// Gets the page width.
        /// </summary>
        IPrimitiveDescriptor<float> PageWidth { get; }

        /// <summary>
        /// Gets the background color.
        /// </summary>
        IPrimitiveDescriptor<string> BackgroundColor { get; }

        /// <summary>
        /// Gets the show grid.
        /// </summary>
        IPrimitiveDescriptor<bool> ShowGrid { get; }

        /// <summary>
        /// Not stored itself: get parses the private XML string and set serializes back into it, so each get returns a new XmlDocument, and changes made to it are lost unless set again.
        /// </summary>
        IPrimitiveDescriptor<XmlDocument> DiagramXmlDocument { get; }

        /// <summary>
        /// Gets the snap to grid.
        /// </summary>
        IPrimitiveDescriptor<bool> SnapToGrid { get; }
    }
}
