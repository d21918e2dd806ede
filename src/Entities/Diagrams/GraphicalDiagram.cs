namespace torneTec.ZalmeRa.Entities.Diagrams
{

    using System;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// Grid size and zoom are clamped to fixed ranges, and the layout XML is stored as a string and
    /// parsed on each access.
    /// </summary>
    [Serializable]
    [Telerik.OpenAccess.Persistent]
    public abstract class GraphicalDiagram : BaseElement, IGraphicalDiagram
    {
        // internal constraints
        internal const float MinimumGridSize = 5.0F;
        internal const float MaximumGridSize = 100.0F;

        /// <summary>
        /// Zoom bounds enforced by clamping in the ZoomFactor setter; 1 means unscaled.
        /// </summary>
        internal const float MinimumZoomFactor = 0.25F;        
        internal const float MaximumZoomFactor = 5.0F;

        [SQLTypeMapping(SqlDataType.NVarcharMax, 0)]
        private string diagramXmlDocument;

        private IPrimitiveDescriptor<XmlDocument> diagramXmlDocumentDescriptor;
   
        [SQLTypeMapping(SqlDataType.NVarchar, 128)]
        private string name;
        
        private IPrimitiveDescriptor<string> nameDescriptor;

        /// <summary>
        /// Default values apply to new diagrams; copies overwrite them in
        /// InitializePrimitivesForCopy.
        /// </summary>
        private float gridSize = 10;
        private IPrimitiveDescriptor<float> gridSizeDescriptor;

        private bool showGrid = true;
        private IPrimitiveDescriptor<bool> showGridDescriptor;

        private bool snapToGrid = true;
        private IPrimitiveDescriptor<bool> snapToGridDescriptor;

        private float zoomFactor = 1F;
        private IPrimitiveDescriptor<float> zoomFactorDescriptor;

        /// <summary>Only ORM purposes</summary>
        [System.Obsolete("Only ORM purposes")]
        protected GraphicalDiagram()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphicalDiagram" /> class.
        /// </summary>
        /// <param name="name">The name of the diagram.</param>
        /// <param name="softwareComponent">The owner of the diagram.</param>
        protected GraphicalDiagram(string name, IIdentifiable softwareComponent)
            : base((BaseElement)softwareComponent)
        {
            // The name goes through the descriptor so the name check is applied on construction.
            this.Name.Set(name);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphicalDiagram" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected GraphicalDiagram(GraphicalDiagram source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                : base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Converts an XML string to an XML document. Returns null if the string is empty or invalid.
        /// </summary>
        /// <param name="xml">The XML string.</param>
        /// <returns>The XML document or null.</returns>
        private XmlDocument GetXmlDocumentFromString(string xml)
        {
            XmlDocument document = null;
            
            if (!string.IsNullOrEmpty(xml))
            {
                try
                {
                    document = new XmlDocument();
                    // A null resolver keeps LoadXml from fetching external DTDs or entities
                    // referenced by the stored layout.
                    document.XmlResolver = null;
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
        /// Converts an XML document to an XML string. Returns null if invalid parameters.
        /// </summary>
        /// <param name="document">The XML document.</param>
        /// <returns>The XML string or null.</returns>
        private string GetStringFromXmlDocument(XmlDocument document)
        {
            string xml = null;

            // A document with no content is stored as null rather than an empty string, matching
            // how an empty string is read back as null.
            if (document != null && !string.IsNullOrEmpty(document.InnerXml))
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

        /// <summary>Returns the element name when the element is not in the "deleted" state, the entity id otherwise</summary>
        public override string ToString()
        {
            // Deleted elements fall back to the base representation because the name may no longer
            // be meaningful.
            return this.IsDeleted ? base.ToString() : this.Name.Value;
        }

        /// <summary>
        /// Gets the attribute Name.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Name
        {
            get
            {
                if (this.nameDescriptor is null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // Names are limited to 128 characters, matching the NVarchar(128) column
                    // mapping of the field.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsNameAllowed(value, 128));
                    this.nameDescriptor = new PrimitiveDescriptor<string>(
                        "Name", 
                        this, 
                        owner => ((GraphicalDiagram)owner).name,
                        (owner, value) =>
                            {((GraphicalDiagram)owner).name = value;},
                        checks,
                        true,
                        true);
                }
                
                return this.nameDescriptor;
            }
        }

        // If a copy is created during instance cloning, the copy does not become part of the instance of a software component in
        // the copy. The copy retains the references of the original element for actual instance. To avoid that, the references to the
        // replaced elements are updated within the xml document of the diagram.

        /// <summary>
        /// Replaces the entity ids of the replaced elements in the xml document of the diagram.
        /// </summary>
        /// <param name="node">The node whose attributes and children are processed.</param>
        /// <param name="copyProtocol">The copy protocol which contains a copied object, if the original object was replaced.</param>
        private void ReplaceEntityIdsForInstanceCloning(XmlNode node, ICopyProtocol copyProtocol)
        {
            // Attributes could have an EntityId
            if (node.Attributes != null)
            {
                foreach (XmlAttribute attribute in node.Attributes)
                {
                    // If the attribute is an EntityId attribute
                    if (attribute.Name == "EntityId")
                    {
                        // new Guid throws on an EntityId value that is not a GUID, which aborts
                        // the whole deep-copy initialization; ids with no entry in the protocol
                        // are left unchanged.
                        IBaseElement copiedElement = copyProtocol.GetCopiedElement(new Guid(attribute.Value));

                        // If the referenced object was copied
                        if (copiedElement != null)
                        {
                            // Change the attribute value to the id of the copied object
                            attribute.Value = copiedElement.SdId.ToString();
                        }
                    }
                }
            }

            // Recursive call for all child node elements
            foreach (XmlNode childNode in node.ChildNodes)
            {
                this.ReplaceEntityIdsForInstanceCloning(childNode, copyProtocol);
            }
        }
        
        /// <summary>
        /// Initializes the new copy of a GraphicalDiagram from the originating entity.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            // Value parses the stored string each time, so doc is a fresh document; edits to it
            // only persist because the string is written back below.
            XmlDocument doc = this.DiagramXmlDocument.Value;

            if (doc != null)
            {
                // The whole document is walked, so leading declaration or comment nodes do not
                // hide the root element's EntityIds.
                this.ReplaceEntityIdsForInstanceCloning(doc, copyProtocol);
                // The field is assigned directly rather than through the descriptor, so no
                // descriptor checks or notifications run for this rewrite.
                this.diagramXmlDocument = this.GetStringFromXmlDocument(doc);
            }
        }

        /// <summary>
        /// Gets/sets the attribute GridSize.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<float> GridSize
        {
            get
            {
                if (this.gridSizeDescriptor is null)
                {
                    PrimitiveDescriptor<float>.Checks checks = new PrimitiveDescriptor<float>.Checks();
                    // The setter clamps instead of rejecting, so setting 2 stores 5 and setting
                    // 250 stores 100; the getter may return a different value than was set.
                    this.gridSizeDescriptor = new PrimitiveDescriptor<float>("GridSize", this, owner => this.gridSize, (owner, value) => { this.gridSize = CheckAndCorrectGridSizeRange(value); }, checks, false, false);
                }

                return this.gridSizeDescriptor;
            }
        }

        /// <summary>
        /// Initializes the primitives for copy.
        /// </summary>
        /// <param name="source">The source.</param>
        private void InitializePrimitivesForCopy(GraphicalDiagram source)
        {
            // Fields are copied directly, bypassing the clamping setters, so source values are
            // taken as they are.
            this.gridSize = source.gridSize;
            this.showGrid = source.showGrid;
            this.snapToGrid = source.snapToGrid;
            this.zoomFactor = source.zoomFactor;        
        }
    
        /// <summary>
        /// Gets/sets the attribute ShowGrid.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<bool> ShowGrid
        {
            get
            {
                if (this.showGridDescriptor is null)
                {
                    PrimitiveDescriptor<bool>.Checks checks = new PrimitiveDescriptor<bool>.Checks();
                    this.showGridDescriptor = new PrimitiveDescriptor<bool>("ShowGrid", this, owner => this.showGrid, (owner, value) => { this.showGrid = value; }, checks, false, false);
                }

                return this.showGridDescriptor;
            }
        }

        /// <summary>
        /// Gets/sets the attribute DiagramXmlDocument.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<XmlDocument> DiagramXmlDocument
        {
            get
            {
                if (this.diagramXmlDocumentDescriptor is null)
                {
                    PrimitiveDescriptor<XmlDocument>.Checks checks = new PrimitiveDescriptor<XmlDocument>.Checks();
                    // The getter returns a newly parsed document on every read, so changing the
                    // returned XmlDocument has no effect until it is set again; an empty or
                    // unparsable stored string reads as null.
                    this.diagramXmlDocumentDescriptor = new PrimitiveDescriptor<XmlDocument>("DiagramXmlDocument", this, owner => this.GetXmlDocumentFromString(this.diagramXmlDocument), (owner, value) => { this.diagramXmlDocument = this.GetStringFromXmlDocument(value); }, checks, false, false);
                }

                return this.diagramXmlDocumentDescriptor;
            }
        }


        /// <summary>
        /// Gets/sets the attribute SnapToGrid.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<bool> SnapToGrid
        {
            get
            {
                if (this.snapToGridDescriptor is null)
                {
                    PrimitiveDescriptor<bool>.Checks checks = new PrimitiveDescriptor<bool>.Checks();
                    this.snapToGridDescriptor = new PrimitiveDescriptor<bool>("SnapToGrid", this, owner => this.snapToGrid, (owner, value) => { this.snapToGrid = value; }, checks, false, false);
                }

                return this.snapToGridDescriptor;
            }
        }

        /// <summary>
        /// Gets/sets the attribute ZoomFactor.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<float> ZoomFactor
        {
            get
            {
                if (this.zoomFactorDescriptor is null)
                {
                    PrimitiveDescriptor<float>.Checks checks = new PrimitiveDescriptor<float>.Checks();
                    // Out-of-range values are clamped, so 0.1 becomes 0.25 and 8 becomes 5; no
                    // check in the checks set ever fails for this attribute.
                    this.zoomFactorDescriptor = new PrimitiveDescriptor<float>("ZoomFactor", this, owner => this.zoomFactor, (owner, value) => { this.zoomFactor = CheckAndCorrectZoomFactorRange(value); }, checks, false, false);
                }

                return this.zoomFactorDescriptor;
            }
        }

        /// <summary>
        /// Make sure the value is in the defined range
        /// </summary>
        /// <param name="value">The value need to be checked and corrected.</param>
        /// <returns>A corrected value</returns>
        private static float CheckAndCorrectZoomFactorRange(float value)
        {
            float ret;

            // A NaN input fails both comparisons and is stored unchanged.
            if (value < GraphicalDiagram.MinimumZoomFactor)
            {
                ret = GraphicalDiagram.MinimumZoomFactor;
            }
            else if (GraphicalDiagram.MaximumZoomFactor < value)
            {
                ret = GraphicalDiagram.MaximumZoomFactor;
            }
            else
            {
                ret = value;
            }

            return ret;
        }
    
        private static float CheckAndCorrectGridSizeRange(float value)
        {
            float ret;

            // As with the zoom factor, NaN passes through both comparisons and is returned as is.
            if (value < GraphicalDiagram.MinimumGridSize)
            {
                ret = GraphicalDiagram.MinimumGridSize;
            }
            else if (GraphicalDiagram.MaximumGridSize < value)
            {
                ret = GraphicalDiagram.MaximumGridSize;
            }
            else
            {
                ret = value;
            }

            return ret;
        }
    
        /// <summary>Copies the simple property values from a source instance into the instance that calls this method.</summary>
        /// <param name="sourceEntity">The source.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Local primitives are copied before the base update runs; the name and layout XML are
            // not copied here.
            this.InitializePrimitivesForCopy((GraphicalDiagram)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
    }

}
