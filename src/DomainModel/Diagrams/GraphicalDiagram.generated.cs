/*
 * Holds a diagram's display settings (grid size, page size, background color, grid visibility and
 * snapping) and its layout XML. Each setting is exposed through a descriptor that is created and
 * initialized on first access. The XML is stored only as text in PrivateDiagramXmlDocument, and
 * DiagramXmlDocument is a calculated view: its getter parses that text and its setter serializes a
 * document back into it. After a deep copy, EntityId attributes inside that XML are remapped to
 * the copied elements. DiagramToXelement and DiagramFromXelement write these values to an
 * XElement, and read them back, as attributes plus text content.
 */
using System;
using System.Runtime.Serialization;
using System.Globalization;
using torneTec.ZalmeRa.Core.ParseOverflow;
using System.Xml;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.Diagram;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.Diagrams
{
    #region Class GraphicalDiagram

    /// <summary>
    /// class for Diagram objects of AUTOSAR structures
    /// </summary>
    /// <remarks>This is not intended to be used directly from your code.</remarks>
    [DataContract (IsReference = true)]
    public abstract class GraphicalDiagram: BaseElement, IGraphicalDiagram
    {
        #region Fields

#pragma warning disable 0169

        /// <summary>
        /// Backing descriptor for GridSize; it stays null until the GridSize getter creates it, and
        /// EmitDefaultValue = false leaves it out of serialized data while it is null.
        /// </summary>
        [CustomMigration("Migration via DiagramToXelement().")]
        [DataMember (EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<Single> gridSizeDescriptor;

        /// <summary>
        /// Backing descriptor for PageHeight; Initialize sets no value for it.
        /// </summary>
        [CustomMigration("Migration via DiagramToXelement().")]
        [DataMember (EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<Single> pageHeightDescriptor;

        /// <summary>
        /// Backing descriptor for PageWidth; like PageHeight, Initialize sets no value for it.
        /// </summary>
        [CustomMigration("Migration via DiagramToXelement().")]
        [DataMember (EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<Single> pageWidthDescriptor;

        /// <summary>
        /// Holds a color string; Initialize sets "#FFFFFFFF", and DiagramFromXelement overwrites it
        /// with null when the attribute is missing.
        /// </summary>
        [CustomMigration("Migration via DiagramToXelement().")]
        [DataMember (EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> backgroundColorDescriptor;

        /// <summary>
        /// Backing descriptor for ShowGrid, which Initialize sets to false.
        /// </summary>
        [CustomMigration("Migration via DiagramToXelement().")]
        [DataMember (EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool> showGridDescriptor;

        /// <summary>
        /// Stored text form of the layout XML; the data contract serializes this string rather than
        /// an XmlDocument, and DiagramXmlDocument reads and writes through it.
        /// </summary>
        [CustomMigration("Migration via DiagramToXelement().")]
        [DataMember (EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> privateDiagramXmlDocumentDescriptor;

        /// <summary>
        /// Cached static descriptor for PrivateDiagramXmlDocument; it is kept in this class rather
        /// than in GraphicalDiagramStatic like the others.
        /// </summary>
        private static PrimitiveDescriptorStatic privateDiagramXmlDocumentStatic;

        /// <summary>
        /// Has no DataMember, so the data contract does not serialize the calculated XmlDocument
        /// descriptor; the getter rebuilds it on demand from the stored string.
        /// </summary>
        [TransientField]
        private CalculatedPropertyDescriptor<XmlDocument> diagramXmlDocumentDescriptor;

        /// <summary>
        /// Backing descriptor for SnapToGrid, which Initialize sets to true.
        /// </summary>
        [CustomMigration("Migration via DiagramToXelement().")]
        [DataMember (EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool> snapToGridDescriptor;

#pragma warning restore 0169

        #endregion

        /// <summary>
        /// Creates a new diagram under the given owner and applies the default settings; the
        /// explicit cast throws InvalidCastException if the argument is not a BaseElement.
        /// </summary>
        protected GraphicalDiagram (IIdentifiable softwareComponent)
            : base ((BaseElement)softwareComponent)
        {
            Initialize();
        }

        /// <summary>
        /// Copy constructor for deep copies; it does not call Initialize, so the defaults are not
        /// set here, and EntityId values in the XML are remapped later in InitializeAfterDeepCopy.
        /// </summary>
        protected GraphicalDiagram (GraphicalDiagram source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base ((BaseElement)source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Sets GridSize 10, BackgroundColor "#FFFFFFFF", ShowGrid false and SnapToGrid true;
        /// PageHeight, PageWidth and the layout XML are left unset, and the StreamingContext
        /// parameter is not read in the body.
        /// </summary>
        private void Initialize(StreamingContext context = default)
        {
            GridSize.Set(10);
            BackgroundColor.Set("#FFFFFFFF");
            ShowGrid.Set(false);
            SnapToGrid.Set(true);
        }

        #region Private methods and callbacks

        /// <summary>
        /// Parses layout XML and returns null for a null or empty string, and also for text that
        /// LoadXml rejects, because any exception is swallowed; callers must therefore handle null
        /// rather than errors.
        /// </summary>
        private static XmlDocument GetXmlDocumentFromString (string xml)
        {
            XmlDocument document = null;
            if (!string.IsNullOrEmpty(xml))
            {
                try
                {
                    document = new XmlDocument();
                    document.LoadXml(xml);
                }
                catch (Exception)
                {
                    document = null;
                }
            }
            return document;
        }

        /// <summary>
        /// Returns the document's InnerXml, or null when the document is null or its InnerXml is
        /// empty; any exception while reading InnerXml also yields null.
        /// </summary>
        private static string GetStringFromXmlDocument (XmlDocument document)
        {
            string xml = null;
            if (!string.IsNullOrEmpty(document?.InnerXml))
            {
                try
                {
                    xml = document.InnerXml;
                }
                catch (Exception)
                {
                    xml = null;
                }
            }
            return xml;
        }

        /// <summary>
        /// Walks the node and all its descendants depth first. Each attribute named exactly
        /// "EntityId" is read as a Guid and looked up in the copy protocol, and it is replaced by
        /// the copy's SdId when the protocol knows a copy. Ids with no copy keep their old value,
        /// and a value that is not a Guid makes new Guid throw FormatException.
        /// </summary>
        private void ReplaceEntityIdsForInstanceCloning (XmlNode node, ICopyProtocol copyProtocol)
        {
            // Text and other non-element nodes can have null Attributes, so this check lets the
            // recursion pass through them.
            if (node.Attributes != null)
            {
                foreach (XmlAttribute attribute in node.Attributes)
                {
                    if (attribute.Name == "EntityId")
                    {
                        IBaseElement element = copyProtocol.GetCopiedElement(new Guid(attribute.Value));
                        if (element is not null)
                        {
                            // Example: an EntityId holding the source element's Guid becomes the
                            // SdId string of that element's copy, so the copied diagram refers to
                            // copied elements.
                            attribute.Value = element.SdId.ToString();
                        }
                    }
                }
            }
            // Recurses into the child nodes whether or not this node had attributes.
            foreach (XmlNode child in node.ChildNodes)
            {
                ReplaceEntityIdsForInstanceCloning(child, copyProtocol);
            }
        }

        /// <summary>
        /// Runs after a deep copy: it takes the parsed layout, remaps its EntityId attributes and
        /// writes the result back as the stored string. The write-back is needed because the stored
        /// string does not change until it is set. When the stored XML is missing or fails to
        /// parse, the document is null and nothing changes.
        /// </summary>
        protected override void InitializeAfterDeepCopy (ICopyProtocol copyProtocol)
        {
            XmlDocument document = this.DiagramXmlDocument.Value;
            if (document is not null)
            {
                // Starts at the root element, so an XML declaration before it does not stop the
                // remapping.
                this.ReplaceEntityIdsForInstanceCloning(document.DocumentElement, copyProtocol);
                this.PrivateDiagramXmlDocument.Set(GetStringFromXmlDocument(document));
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Creates the descriptor on first access and initializes it with this owner and the static
        /// descriptor; the IsInitialized check also covers a descriptor that exists but is not yet
        /// initialized.
        /// </summary>
        public IPrimitiveDescriptor<float> GridSize
        {
            get
            {
                if (gridSizeDescriptor is null)
                {
                    gridSizeDescriptor = new PrimitiveDescriptor<float>();
                }
                if (!gridSizeDescriptor.IsInitialized)
                {
                    gridSizeDescriptor.Initialize(this, GridSizeStatic);
                }
                return gridSizeDescriptor;
            }
        }

        /// <summary>
        /// Static metadata named "GridSize", created on first request and stored in
        /// GraphicalDiagramStatic so that later calls return the same object.
        /// </summary>
        public static IPrimitiveDescriptorStatic GridSizeStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = GraphicalDiagramStatic.GridSize;
                if (descriptorStatic is null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("GridSize");
                    GraphicalDiagramStatic.GridSize = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        /// <summary>
        /// Uses the same lazy create-and-initialize pattern as GridSize, here for the page height.
        /// </summary>
        public IPrimitiveDescriptor<float> PageHeight
        {
            get
            {
                if (pageHeightDescriptor is null)
                {
                    pageHeightDescriptor = new PrimitiveDescriptor<float>();
                }
                if (!pageHeightDescriptor.IsInitialized)
                {
                    pageHeightDescriptor.Initialize(this, PageHeightStatic);
                }
                return pageHeightDescriptor;
            }
        }

        /// <summary>
        /// Created once under the name "PageHeight" and kept in GraphicalDiagramStatic, like
        /// GridSizeStatic.
        /// </summary>
        public static IPrimitiveDescriptorStatic PageHeightStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = GraphicalDiagramStatic.PageHeight;
                if (descriptorStatic is null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("PageHeight");
                    GraphicalDiagramStatic.PageHeight = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern as GridSize, for the page width.
        /// </summary>
        public IPrimitiveDescriptor<float> PageWidth
        {
            get
            {
                if (pageWidthDescriptor is null)
                {
                    pageWidthDescriptor = new PrimitiveDescriptor<float>();
                }
                if (!pageWidthDescriptor.IsInitialized)
                {
                    pageWidthDescriptor.Initialize(this, PageWidthStatic);
                }
                return pageWidthDescriptor;
            }
        }

        public static IPrimitiveDescriptorStatic PageWidthStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = GraphicalDiagramStatic.PageWidth;
                if (descriptorStatic is null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("PageWidth");
                    GraphicalDiagramStatic.PageWidth = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern as GridSize; the value is a color string and may be null.
        /// </summary>
        public IPrimitiveDescriptor<string> BackgroundColor
        {
            get
            {
                if (backgroundColorDescriptor is null)
                {
                    backgroundColorDescriptor = new PrimitiveDescriptor<string>();
                }
                if (!backgroundColorDescriptor.IsInitialized)
                {
                    backgroundColorDescriptor.Initialize(this, BackgroundColorStatic);
                }
                return backgroundColorDescriptor;
            }
        }

        public static IPrimitiveDescriptorStatic BackgroundColorStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = GraphicalDiagramStatic.BackgroundColor;
                if (descriptorStatic is null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("BackgroundColor");
                    GraphicalDiagramStatic.BackgroundColor = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern as GridSize, for whether the grid is shown.
        /// </summary>
        public IPrimitiveDescriptor<bool> ShowGrid
        {
            get
            {
                if (showGridDescriptor is null)
                {
                    showGridDescriptor = new PrimitiveDescriptor<bool>();
                }
                if (!showGridDescriptor.IsInitialized)
                {
                    showGridDescriptor.Initialize(this, ShowGridStatic);
                }
                return showGridDescriptor;
            }
        }

        public static IPrimitiveDescriptorStatic ShowGridStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = GraphicalDiagramStatic.ShowGrid;
                if (descriptorStatic is null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("ShowGrid");
                    GraphicalDiagramStatic.ShowGrid = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        /// <summary>
        /// Raw string holding the layout XML; it is the only stored form, and DiagramXmlDocument
        /// converts to and from it.
        /// </summary>
        public IPrimitiveDescriptor<string> PrivateDiagramXmlDocument
        {
            get
            {
                if (privateDiagramXmlDocumentDescriptor is null)
                {
                    privateDiagramXmlDocumentDescriptor = new PrimitiveDescriptor<string>();
                }
                if (!privateDiagramXmlDocumentDescriptor.IsInitialized)
                {
                    privateDiagramXmlDocumentDescriptor.Initialize(this, PrivateDiagramXmlDocumentStatic);
                }
                return privateDiagramXmlDocumentDescriptor;
            }
        }

        /// <summary>
        /// Uses the private static field instead of GraphicalDiagramStatic, and the instance is
        /// still created only once.
        /// </summary>
        public static IPrimitiveDescriptorStatic PrivateDiagramXmlDocumentStatic
        {
            get
            {
                return privateDiagramXmlDocumentStatic ?? (privateDiagramXmlDocumentStatic = new PrimitiveDescriptorStatic("PrivateDiagramXmlDocument"));
            }
        }

        /// <summary>
        /// The getter parses PrivateDiagramXmlDocument.Value and gives null for empty or invalid
        /// text. The setter stores the document's InnerXml, or null for a null or empty document. A
        /// document taken from Value and then edited changes nothing until it is passed back
        /// through Set.
        /// </summary>
        public IPrimitiveDescriptor<XmlDocument> DiagramXmlDocument
        {
            get
            {
                if (diagramXmlDocumentDescriptor is null)
                {
                    diagramXmlDocumentDescriptor = new CalculatedPropertyDescriptor<XmlDocument>();
                }
                if (!diagramXmlDocumentDescriptor.IsInitialized)
                {
                    diagramXmlDocumentDescriptor.Initialize(this, DiagramXmlDocumentStatic, () => GetXmlDocumentFromString(PrivateDiagramXmlDocument.Value), value =>
                    {
                        PrivateDiagramXmlDocument.Set(GetStringFromXmlDocument(value));
                    });
                }
                return diagramXmlDocumentDescriptor;
            }
        }

        /// <summary>
        /// Static metadata for the calculated property, typed as read-only, created once under
        /// "DiagramXmlDocument" and kept in GraphicalDiagramStatic.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic DiagramXmlDocumentStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic descriptorStatic = GraphicalDiagramStatic.DiagramXmlDocument;
                if (descriptorStatic is null)
                {
                    descriptorStatic = new ReadOnlyPropertyDescriptorStatic("DiagramXmlDocument");
                    GraphicalDiagramStatic.DiagramXmlDocument = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern as GridSize, for grid snapping.
        /// </summary>
        public IPrimitiveDescriptor<bool> SnapToGrid
        {
            get
            {
                if (snapToGridDescriptor is null)
                {
                    snapToGridDescriptor = new PrimitiveDescriptor<bool>();
                }
                if (!snapToGridDescriptor.IsInitialized)
                {
                    snapToGridDescriptor.Initialize(this, SnapToGridStatic);
                }
                return snapToGridDescriptor;
            }
        }

        public static IPrimitiveDescriptorStatic SnapToGridStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = GraphicalDiagramStatic.SnapToGrid;
                if (descriptorStatic is null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("SnapToGrid");
                    GraphicalDiagramStatic.SnapToGrid = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        #endregion

        /// <summary>
        /// Calculate the xmlnodes from the Diagram properties and store in the xelement.
        /// </summary>
        /// <param name="element"></param>
        internal virtual XElement DiagramToXelement(XElement element)
        {
            // BackgroundColor is written only when it is non-null, so reading the element back
            // without the attribute sets it to null; calling ToString with a culture on a string
            // returns the string unchanged.
            if (BackgroundColor.Value != null)
            {
                XAttribute backgroundColor = new XAttribute("BackgroundColor", BackgroundColor.Value.ToString(CultureInfo.InvariantCulture));
                element.Add(backgroundColor);
            }

            // Floats use the invariant culture so the text parses back in DiagramFromXelement; for
            // example 12.5 is written as "12.5" under any UI culture, never "12,5".
            XAttribute gridSize = new XAttribute("GridSize", this.GridSize.Value.ToString(CultureInfo.InvariantCulture));
            element.Add(gridSize);

            // bool.ToString gives "True" or "False", which Boolean.TryParse accepts on reading.
            XAttribute showGrid = new XAttribute("ShowGrid", ShowGrid.Value.ToString(CultureInfo.InvariantCulture));
            element.Add(showGrid);

            XAttribute snapToGrid = new XAttribute("SnapToGrid", this.SnapToGrid.Value.ToString(CultureInfo.InvariantCulture));
            element.Add(snapToGrid);

            // PageHeight and PageWidth are written even when they were never set, using whatever
            // value the descriptor reports.
            XAttribute pageHeight = new XAttribute("PageHeight", PageHeight.Value.ToString(CultureInfo.InvariantCulture));
            element.Add(pageHeight);

            XAttribute pageWidth = new XAttribute("PageWidth", this.PageWidth.Value.ToString(CultureInfo.InvariantCulture));
            element.Add(pageWidth);

            // The layout XML becomes the element's text content, so XElement escapes its markup
            // instead of nesting it, and any existing child nodes are replaced;
            // DiagramFromXelement reads it back from element.Value.
            if (this.DiagramXmlDocument.Value != null)
            {
                element.Value = this.DiagramXmlDocument.Value.InnerXml;
            }

            return element;
        }

        /// <summary>
        /// Read the xml content of an diagram node that was stored as XmlElement during the XML file parsing and write its values into the new properties.
        /// </summary>
        /// <param name="element"></param>
        internal virtual void DiagramFromXelement(XElement element)
        {
            // Sets BackgroundColor to the attribute text, or to null when the attribute is absent,
            // so a missing attribute clears an earlier color; unlike the other fields, this value
            // is not checked.
            this.BackgroundColor.Set(element.Attribute("BackgroundColor")?.Value.ToString(CultureInfo.InvariantCulture));

            string gridSizeString = element.Attribute("GridSize")?.Value.ToString(CultureInfo.InvariantCulture);
            // The numeric fields change only if the attribute exists, parses, and passes the
            // IsOverflow check; otherwise the old value stays. float.TryParse here uses the
            // invariant culture, matching the output of DiagramToXelement.
            if (!string.IsNullOrEmpty(gridSizeString) && float.TryParse(gridSizeString, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float gridSize) && !gridSize.IsOverflow(gridSizeString))
            {
                this.GridSize.TrySet(gridSize);
            }

            // Boolean.TryParse ignores case and surrounding whitespace, so both "True" and "true"
            // are accepted; any other text leaves ShowGrid unchanged.
            string showGridString = element.Attribute("ShowGrid")?.Value.ToString(CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(showGridString) && Boolean.TryParse(showGridString, out bool showGrid))
            {
                this.ShowGrid.TrySet(showGrid);
            }

            // Follows the same rule as ShowGrid: the attribute must be present and parse as a
            // boolean, or SnapToGrid stays as it was.
            string snapToGridString = element.Attribute("SnapToGrid")?.Value.ToString(CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(snapToGridString) && Boolean.TryParse(snapToGridString, out bool snapToGrid))
            {
                this.SnapToGrid.TrySet(snapToGrid);
            }

            string pageHeightString = element.Attribute("PageHeight")?.Value.ToString(CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(pageHeightString) && float.TryParse(pageHeightString, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float pageHeight) && !pageHeight.IsOverflow(pageHeightString))
            {
                this.PageHeight.TrySet(pageHeight);
            }

            string pageWidthString = element.Attribute("PageWidth")?.Value.ToString(CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(pageWidthString) && float.TryParse(pageWidthString, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float pageWidth) && !pageWidth.IsOverflow(pageWidthString))
            {
                this.PageWidth.TrySet(pageWidth);
            }

            // Empty text leaves the stored XML as it was. Setting InnerXml parses the text, so
            // malformed markup throws XmlException here instead of yielding null as
            // GetXmlDocumentFromString does; a valid document is stored back as a string through
            // the setter.
            if (!string.IsNullOrEmpty(element.Value))
            {
                this.DiagramXmlDocument.Set(new XmlDocument { InnerXml = element.Value });
            }
        }
    }

    #endregion
}
