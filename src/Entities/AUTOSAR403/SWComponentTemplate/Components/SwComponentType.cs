using System ;
using System.Collections.Specialized ;
using System.Collections.Generic ;
using System.Linq ;
using System.Linq.Expressions ;
using System.Xml ;
using SystemType = System.Type ;

using torneTec.ZalmeRa.Core ;
using torneTec.ZalmeRa.Entities.Diagram ;
using torneTec.ZalmeRa.Entities.Diagrams ;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core ;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors ;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes ;
using  torneTec.ZalmeRa.Entities.EntityFoundation.Xml ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SoftwareComponentDocumentation ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.SwcTimingSubtypes ;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.VfbTimingSubtypes ; 

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The common abstract root class for all kinds of software components.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    [ContextID (101, 700, 219)]
    public abstract class SwComponentType : ARElement, ISwComponentType
    {
        torneTec.ZalmeRa.Entities.Diagrams.GraphicalComponentDiagram componentDiagram;
        torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.Diagram.IGraphicalComponentDiagram> componentDiagramDescriptor;
        /// <summary>
        /// The descriptor is built lazily. Its create delegate makes a new diagram owned by this
        /// component through the field setter, so the persistence layer tracks it.
        /// </summary>
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.Diagram.IGraphicalComponentDiagram> ComponentDiagram
        { get
            { if ( componentDiagramDescriptor == null )
                  componentDiagramDescriptor = new CreateablePropertyDescriptor < torneTec.ZalmeRa.Entities.Diagram.IGraphicalComponentDiagram, torneTec.ZalmeRa.Entities.Diagrams.GraphicalComponentDiagram >("ComponentDiagram",this,(owner) => ( OpenAccessEnhancedGetcomponentDiagram ( this )),(owner,value) => OpenAccessEnhancedSetcomponentDiagram ( this, value ), (owner) => (torneTec.ZalmeRa.Entities.Diagrams.GraphicalComponentDiagram)torneTec.ZalmeRa.Entities.Diagrams.GraphicalComponentDiagram.CreateNew ( this ), new CreateablePropertyDescriptor < torneTec.ZalmeRa.Entities.Diagram.IGraphicalComponentDiagram, torneTec.ZalmeRa.Entities.Diagrams.GraphicalComponentDiagram >.Checks(), false, false ); return componentDiagramDescriptor; }
        }
        #region Ports
        #region Ports Methods
        /// <summary>
        /// Adds a copy of a given port prototype to this software component type.
        /// </summary>
        /// <param name="entity">A port prototype, which will be copied.</param>
        /// <returns>The new port prototype of kind <see cref="IPortPrototype" />.</returns>
        /// <exception cref="SystemException">If the given port prototype cannot be copied.</exception>
        public IPortPrototype AddPortPrototypeCopy ( IPortPrototype entity ) 
        {  BaseElement.EvaluateResultForException ( CheckPortPrototypeCopy ( entity ) );
           // The writeability check comes first, so a read-only component throws before any copy
           // is made.
           var copy =  entity.DeepCopy<PortPrototype>();
           // The assert runs after the copy. A port without a short name object still fails here,
           // before the copy is added.
           torneTec.ZalmeRa.Core.DoAssert.IfArgumentNull ( entity.ShortName, "entity.ShortName");
           // An empty name is kept as is. Otherwise the copy gets a new default name derived from
           // the source name, so it does not clash with the original's short name inside this
           // component.
           if ( entity.ShortName  != null && !string.IsNullOrEmpty(entity.ShortName.Value))
               copy.ShortName.Set(  ElementNameHelper.CreateNewDefaultNameCopyCIdentifier ( this, entity.ShortName.Value ) );
           // The copy is appended to the raw list before its owner is set. The returned element is
           // therefore the last list entry.
           OpenAccessEnhancedGetports(this) . Add ( copy );
           // If setting the owner fails, this throws, but the copy is already in the list at that
           // point.
           BaseElement.EvaluateResultForException( copy.TrySetOwner(this));
           // Listeners are notified only after the copy is in the list and owned.
           NotifyCollectionChanged ( Ports, NotifyCollectionChangedAction.Add, copy, true  );
           return OpenAccessEnhancedGetports(this) [ OpenAccessEnhancedGetports(this) . Count - 1 ];}
        internal  ElementCheckResult CheckPortPrototypeCopy ( IPortPrototype entity ) 
        {  torneTec.ZalmeRa.Core.DoAssert.IfArgumentNull ( entity, "entity" );
           // A null entity fails the assert. Otherwise the only rule is that this component is
           // writeable.
           return CheckIsWriteable();}
        /// <summary>
        /// Allows to check the interface validity of a port prototype, which is ortype of <see cref="PPortPrototype" />. 
        /// Can be extended in subclasses.
        /// </summary>
        /// <param name="iface"> The port interface to be check.</param>
        /// <returns>The check result is empty.</returns>
        internal virtual ElementCheckResult CheckSetInterfaceForPPort(IPortInterface iface)
        {
            // Returns an empty result, which accepts every interface. Subclasses override it to
            // restrict which interfaces a provided port may use.
            return ElementCheckResult.Empty;
        }
        /// <summary>
        /// Allows to check the interface validity of a port prototype, which is ortype of <see cref="RPortPrototype" />. 
        /// Can be extended in subclasses.
        /// </summary>
        /// <param name="iface"> The port interface to be check.</param>
        /// <returns>The check result is empty.</returns>
        internal virtual ElementCheckResult CheckSetInterfaceForRPort(IPortInterface iface)
        {
            // Returns an empty result, which accepts every interface. Subclasses override it to
            // restrict which interfaces a required port may use.
            return ElementCheckResult.Empty;
        }
    #endregion 
    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SoftwareComponentDocumentation.ISwComponentDocumentation> swComponentDocumentationsDescriptor;
    System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation>  swComponentDocumentations = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation>();
    SwComponentType.PortsDescriptor portsDescriptor;
    System.Collections.Generic.IList<PortPrototype>  ports = new System.Collections.Generic.List<PortPrototype>();
    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IPortGroup> portGroupsDescriptor;
    System.Collections.Generic.IList<PortGroup>  portGroups = new System.Collections.Generic.List<PortGroup>();
    /// <summary>
    /// Allows to read port prototypes of the given XML reader. The read port prototypes are added the the list <see cref="Ports"/>
    /// </summary>
    /// <param name="reader">The XML reader with the port prototypes.</param>
    public void ReadPortsFromXml(XmlReader reader)
    {
        // Steps past the current node before searching. Other elements before PORTS are skipped
        // until PORTS or an end element is reached.
        reader.Read();
        // Read until the next Element occurs
        while (!reader.IsStartElement("PORTS", reader.NamespaceURI) && reader.NodeType != XmlNodeType.EndElement)
            XmlReaderHelper.SkipOutToNext(reader);
        if (reader.IsStartElement("PORTS", reader.NamespaceURI))
        {
            if (reader.IsEmptyElement && !reader.HasAttributes)
                // In this case the reader doesn't have to be moved further on, 
                // but could not be moved because the isEmpty elements are handled before
                // an empty element doesn't have end tag, therefore we have to call SkipOutToNext to move to the next element
                XmlReaderHelper.SkipOutToNext(reader);
            else
            {
                reader.Read();
                reader.MoveToContent();
                ARObject entity;
                IdentifiableHeader header = XmlReaderHelper.ReadIdentifiableHeader(reader);
                while (header != null)
                {
                    switch (header.ElementName)
                    {
                        case "P-PORT-PROTOTYPE":
                            // Same reuse-by-short-name rule as in ReadFromXml. No reordering is
                            // done here, so existing ports keep their list position.
                            entity = XmlReaderHelper.TryGetByShortName(Ports, header.ShortName, out _, false);
                            // A kind change between P and R deletes the old port. A new one of the
                            // matching kind replaces it at the end of the list.
                            if (entity != null && !(entity is PPortPrototype))
                            {
                                entity.Delete();
                                entity = null;
                            }
                            if (entity == null)
                                entity = (ARObject)Ports.AddNewPPortPrototype();

                            ((Referrable)entity).TouchedByXmlRead = true;

                            entity.ReadFromXml(reader, header);
                            reader.MoveToContent();
                            // move to next element after port opener tag
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "R-PORT-PROTOTYPE":
                            entity = XmlReaderHelper.TryGetByShortName(Ports, header.ShortName, out _, false);
                            if (entity != null && !(entity is RPortPrototype))
                            {
                                entity.Delete();
                                entity = null;
                            }
                            if (entity == null)
                                entity = (ARObject)Ports.AddNewRPortPrototype();

                            ((Referrable)entity).TouchedByXmlRead = true;

                            entity.ReadFromXml(reader, header);
                            reader.MoveToContent();
                            // move to next element after port opener tag
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                    }
                    reader.MoveToContent();
                    header = XmlReaderHelper.ReadIdentifiableHeader(reader);
                }
                // Consumes the closing PORTS tag so the reader is left on the following node.
                reader.ReadEndElement();
            }
        }

        // Ports not named in the read section are removed. If PORTS was missing, all ports are
        // removed.
        XmlReaderHelper.DeleteUntouched(Ports);
    }

        /// <summary>
        /// Sets the default sorting for the descriptor of the port prototypes.
        /// </summary>
        /// <param name="descriptor">The property descriptor of port prototypes</param>
        private void PortsCustomDescriptor(PortsDescriptor descriptor)
        {
            descriptor.IsDefaultSorting = true;
        }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwComponentType"/> class.
    /// </summary>
    /// <remarks> This constructor is for Object Relational Mapping (ORM) purposes only and should not be used. </remarks>

    [Obsolete ( "Only ORM purposes" ) ]
    protected SwComponentType () 
    { }
    /// <summary>
    /// Initializes a new instance of <see cref="SwComponentType" /> with a default name.
    /// </summary>
    public SwComponentType(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }

    private static string DefaultName
    {
        get { return "SwComponentType"; }
    }

    /// <summary>
    /// Creates a new element of type <see cref="SwComponentType" /> with the specified parameters.
    /// </summary>
    /// <param name="name">
    /// The name of the new element. For example "SwComponentType".
    /// </param>
    /// <param name="owner">
    /// The owner of the new element. The owner must not be null.
    /// </param>
    public SwComponentType(string name, BaseElement owner) : base(name, owner) { }
    /// <summary>
    /// Initializes a new instance of <see cref="SwComponentType"/> as a copy of the <paramref name="source"/> element.
    /// </summary>
    /// <param name="source">Class instance which is copied.</param>
    /// <param name="newOwner">The owner of the copy.</param>
    /// <param name="copyProtocol">Stores the copied elements.</param>
    protected SwComponentType(SwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)  { }

        #region Software Component Documentations
        /// <summary>
        /// Gets the collection descriptor <see cref="SwComponentDocumentations" /> of this software component type, which refers the collection of software component documentations.
        /// </summary>
		/// <value>
		/// The collection descriptor <see cref="SwComponentDocumentations" /> .
        /// </value>
        public ICreateableListDescriptor<ISwComponentDocumentation> SwComponentDocumentations
        {
            get
            {
                // The descriptor is built lazily on first access and cached. Occurrence bounds are
                // 0 to 255 because the limits are bytes.
                if (swComponentDocumentationsDescriptor == null)
                {
        CreateableListDescriptor<ISwComponentDocumentation, SwComponentDocumentation>.Checks swComponentDocumentationsChecks = new CreateableListDescriptor<ISwComponentDocumentation, SwComponentDocumentation>.Checks() ;
                     var descriptor =  new CreateableListDescriptor<ISwComponentDocumentation, SwComponentDocumentation>(
                         "SwComponentDocumentations",
                         this,
                         (owner) => OpenAccessEnhancedGetswComponentDocumentations( (SwComponentType) owner ),
                         (owner) => new SwComponentDocumentation((SwComponentType)owner ), 
                         swComponentDocumentationsChecks, true, null, 0, 255 );
  swComponentDocumentationsDescriptor = descriptor ;}
                return swComponentDocumentationsDescriptor;
            }
        }
    #endregion
    #region Ports
    /// <summary>
    /// Access for all data managed by the given <see cref="IPortPrototype" />. 
    /// </summary>
    public SwComponentTypeDescriptors.IPortsDescriptor Ports
    {
        get
        {
            // Created once and cached, so the default-sorting setting applied below stays in
            // effect for the lifetime of the element.
            if (portsDescriptor == null)
            {
                SwComponentType.PortsDescriptor.PortsChecks checks = new PortsDescriptor.PortsChecks();
                var descriptor = new PortsDescriptor(
                    "Ports",
                    this,
                    (owner) => OpenAccessEnhancedGetports((SwComponentType)owner ),
                    checks, true, 0, 255);
                // Must run before the descriptor is cached and handed out, so callers never see it
                // without default sorting.
                PortsCustomDescriptor(descriptor);
                portsDescriptor = descriptor;
            }
            return portsDescriptor;
        }
    }

        /// <summary>
        /// Ports hold two concrete kinds. This descriptor exposes a separate creation path and
        /// check for P and R ports instead of one generic AddNew.
        /// </summary>
        internal class PortsDescriptor : ListDescriptor<IPortPrototype, PortPrototype>, SwComponentTypeDescriptors.IPortsDescriptor
        {
            private readonly System.Func<BaseElement, ElementCheckResult> checkAddNewPPortPrototype;
            private readonly System.Func<BaseElement, ElementCheckResult> checkAddNewRPortPrototype;

            public PortsDescriptor(
                string propertyName,
                BaseElement owner,
                System.Func<BaseElement, IList<PortPrototype>> getList,
                PortsChecks checks,
                bool IsVisible,
                byte minOccurence, byte maxOccurence)
                : base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
            {
                // The combined checks are compiled once here. Checks added to PortsChecks after
                // this descriptor exists do not reach it.
                checkAddNewPPortPrototype = checks.CheckAddNewPPortPrototype;
                checkAddNewRPortPrototype = checks.CheckAddNewRPortPrototype;
            }

            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    {
                        // The order of these entries is the order the two creatable port kinds are
                        // offered, P before R.
                        yield return new CreationDelegate(typeof(IPPortPrototype), AddNewPPortPrototype, CheckAddNewPPortPrototype);
                        yield return new CreationDelegate(typeof(IRPortPrototype), AddNewRPortPrototype, CheckAddNewRPortPrototype);
                    }
                }
            }

            /// <summary>
            /// Adds a new element to the list <see cref="SwComponentType.Ports" />.
            /// </summary>
            /// <remarks>
            /// If the operation causes a <see cref="SystemException" /> no port prototype will be added.
            /// </remarks>
            /// <returns>The add port prototype value.</returns>
            /// <exception cref="SystemException">If no element can be added.</exception>
            public IPPortPrototype AddNewPPortPrototype()
            {
                IPPortPrototype result;
                // Throws when the check fails. In that case no port is added and result is not
                // returned.
                BaseElement.EvaluateResultForException(TryAddNewPPortPrototype(out result));
                return result;
            }

            /// <summary>
            /// Method to check if the OpenAccess Collection <see cref="SwComponentType.Ports" /> can be added.
            /// </summary>
            /// <exception cref="SystemException">Thrown if method is not successful.</exception>
            /// <returns>The ElementCheckResult object.</returns>
            public ElementCheckResult TryAddNewPPortPrototype(out IPPortPrototype value)
            {
                // The new port is created with this component as owner and added only if the
                // P-port check passes.
                return TryAddNewGeneric<PPortPrototype, IPPortPrototype>
                    ((owner) => new PPortPrototype((SwComponentType)owner), checkAddNewPPortPrototype, out value); }
            /// <summary>
            /// Method to check if the OpenAccess Collection <see cref="SwComponentType.Ports" /> can be added.
            /// </summary>
            /// <exception cref="SystemException">Thrown if method is not successful.</exception>
            /// <returns>The ElementCheckResult object.</returns>
            public ElementCheckResult CheckAddNewPPortPrototype() { return CheckAddNewGeneric(checkAddNewPPortPrototype); }
            /// <summary>
            /// Adds a new element to the list <see cref="SwComponentType.Ports" />.
            /// </summary>
            /// <remarks>
            /// If the operation causes a <see cref="SystemException" /> no port prototype will be added.
            /// </remarks>
            /// <returns>The add port prototype value.</returns>
            /// <exception cref="SystemException">If no element can be added.</exception>
            public IRPortPrototype AddNewRPortPrototype()
            {
                IRPortPrototype result;
                BaseElement.EvaluateResultForException(TryAddNewRPortPrototype(out result));
                return result;
            }

            /// <summary>
            /// Method to check if the OpenAccess Collection <see cref="SwComponentType.Ports" /> can be added.
            /// </summary>
            /// <exception cref="SystemException">Thrown if method is not successful.</exception>
            /// <returns>The ElementCheckResult object.</returns>
            public ElementCheckResult TryAddNewRPortPrototype(out IRPortPrototype value)
            {
                // The new port is created with this component as owner and added only if the
                // R-port check passes.
                return TryAddNewGeneric<RPortPrototype, IRPortPrototype>
                    ((owner) => new RPortPrototype((SwComponentType)owner), checkAddNewRPortPrototype, out value); }
            /// <summary>
            /// Method to check if the OpenAccess Collection <see cref="SwComponentType.Ports" /> can be added.
            /// </summary>
            /// <exception cref="SystemException">Thrown if method is not successful.</exception>
            /// <returns>The ElementCheckResult object.</returns>
            public ElementCheckResult CheckAddNewRPortPrototype() { return CheckAddNewGeneric(checkAddNewRPortPrototype); }
            internal class PortsChecks : ListDescriptor<IPortPrototype, PortPrototype>.Checks
            {
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewPPortPrototype;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewRPortPrototype;

                internal void AddCheckAddNewPPortPrototype(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    // Each added check is combined with those already registered, so all of them
                    // must pass, rather than replacing the earlier ones.
                    checkAddNewPPortPrototype = ExpressionHelper.CombineWithoutParam(checkAddNewPPortPrototype, customCheckAddNew);
                }
                /// <summary>
                /// The combined expression is recompiled on every access of this property.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewPPortPrototype { get { return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewPPortPrototype); } }

                internal void AddCheckAddNewRPortPrototype(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewRPortPrototype = ExpressionHelper.CombineWithoutParam(checkAddNewRPortPrototype, customCheckAddNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckAddNewRPortPrototype { get { return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewRPortPrototype); } }}
}
    #endregion
        #region Port Groups
        /// <summary>
        /// Gets the collection descriptor <see cref="PortGroups" /> of this software component type, which refers the collection of port groups.
        /// </summary>
        /// <value>
        /// The collection descriptor <see cref="PortGroups" />.
        /// </value>
        public ICreateableListDescriptor<IPortGroup> PortGroups
        {
            get
            {
                // Built lazily and cached, like the other list descriptors. Zero to 255 groups are
                // allowed.
                if (portGroupsDescriptor == null)
                {
        CreateableListDescriptor<IPortGroup, PortGroup>.Checks portGroupsChecks = new CreateableListDescriptor<IPortGroup, PortGroup>.Checks() ;
                     var descriptor =  new CreateableListDescriptor<IPortGroup, PortGroup>(
                         "PortGroups",
                         this,
                         (owner) => OpenAccessEnhancedGetportGroups( (SwComponentType) owner ),
                         (owner) => new PortGroup((SwComponentType)owner ), 
                         portGroupsChecks, true, null, 0, 255 );
  portGroupsDescriptor = descriptor ;}
                return portGroupsDescriptor;
            }
        }
    #endregion
    #endregion
        /// <summary>
        /// Re-initializes this element with the information from Xml file.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="header"> The identifiable header of the XML file. Provides information for example about the short name.</param>
        /// <remarks>
        /// Do not use a reader of the standardized element, but of the MMS element.
        /// </remarks>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            (SwComponentDocumentations as IListDescriptor<ISwComponentDocumentation>).Clear ( ) ;
            ARObject entity;
        if( reader.IsStartElement("SW-COMPONENT-DOCUMENTATIONS", reader.NamespaceURI ))
            {
            // An empty element without attributes has no end tag, so only a skip is needed.
            // Attributes send it down the normal path.
            if (reader.IsEmptyElement && !reader.HasAttributes)
                // In this case the reader doesn't have to be moved further on, 
                // but could not be moved because the isEmpty elements are handled before
                // an empty element doesn't have end tag, therefore we have to call SkipOutToNext to move to the next element
                XmlReaderHelper.SkipOutToNext(reader);
            else
            {
                reader.Read();
                reader.MoveToContent();
                // Each child element becomes a new documentation entry until the closing tag of
                // SW-COMPONENT-DOCUMENTATIONS. An empty section that still has attributes yields
                // no entries.
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    entity = (ARObject)SwComponentDocumentations.AddNew();
                    entity.ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                // if we haven't entered the if clause we are already at the next element
                XmlReaderHelper.SkipOutToNext(reader);
            }}
        // The sections are probed in a fixed order: documentations, then PORTS, then PORT-GROUPS.
        // A section that appears out of that order is not recognised, so WriteToXml must emit them
        // in the same order.
        if( reader.IsStartElement("PORTS", reader.NamespaceURI ))
            {
            if (reader.IsEmptyElement && !reader.HasAttributes)
                // In this case the reader doesn't have to be moved further on, 
                // but could not be moved because the isEmpty elements are handled before
                // an empty element doesn't have end tag, therefore we have to call SkipOutToNext to move to the next element
                XmlReaderHelper.SkipOutToNext(reader);
            else
            {
                reader.Read();
                reader.MoveToContent();
                var header2 = XmlReaderHelper.ReadIdentifiableHeader(reader);
                var counter = 0;
                int pos;
                while (header2 != null)
                {
                    switch (header2.ElementName)
                    {
                        case "P-PORT-PROTOTYPE":
                            // An existing port with the same short name is reused, so objects
                            // referring to it keep their identity across a re-read. pos receives
                            // its current index in the list.
                            entity = XmlReaderHelper.TryGetByShortName(Ports, header2.ShortName, out pos, false);
                            // A port whose kind changed between P and R cannot be converted in
                            // place. It is deleted and a fresh port of the right kind is created
                            // below.
                            if (entity != null && !(entity is PPortPrototype))
                            {
                                entity.Delete(); // Default Delete via Owner
                                entity = null;
                            }
                            if (entity == null)
                                entity = (ARObject)Ports.AddNewPPortPrototype();
                            else
                            {
                                // The Ports getter always sets default sorting through
                                // PortsCustomDescriptor, so for ports this reordering branch is
                                // skipped and the list keeps its sorted order.
                                if (!(Ports as IListDescriptor<IPortPrototype>).IsDefaultSorting)
                                {
                                    if ( counter != pos )
                                        (Ports as IListDescriptor<IPortPrototype>).TryMove(entity as IPortPrototype, counter);
                                }
                            }
                            // counter is the position the element has in the XML. It is the target
                            // index for TryMove when the list is not default sorted.
                            counter++;
                            ((Referrable)entity).TouchedByXmlRead = true;

                            entity.ReadFromXml(reader, header2);
                            // move to next element after PPORT-PROTOTYPE opener tag
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "R-PORT-PROTOTYPE":
                            entity = XmlReaderHelper.TryGetByShortName(Ports, header2.ShortName, out pos, false);
                            if (entity != null && !(entity is RPortPrototype))
                            {
                                entity.Delete(); // Default Delete via Owner
                                entity = null;
                            }
                            if (entity == null)
                                entity = (ARObject)Ports.AddNewRPortPrototype();
                            else
                            {
                                if (!(Ports as IListDescriptor<IPortPrototype>).IsDefaultSorting)
                                {
                                    if ( counter != pos )
                                        (Ports as IListDescriptor<IPortPrototype>).TryMove(entity as IPortPrototype, counter);
                                }
                            }
                            counter++;
                            ((Referrable)entity).TouchedByXmlRead = true;

                            entity.ReadFromXml(reader, header2);
                            // move to next element after RPORT-PROTOTYPE opener tag
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                    }
                    reader.MoveToContent();
                    header2 = XmlReaderHelper.ReadIdentifiableHeader(reader);
                }
                // if we haven't entered the if clause we are already at the next element
                XmlReaderHelper.SkipOutToNext(reader);
            }}
            // This runs even when no PORTS element was present. In that case no port was touched,
            // so every existing port is deleted.
            XmlReaderHelper.DeleteUntouched(Ports);
        if( reader.IsStartElement("PORT-GROUPS", reader.NamespaceURI ))
            {
            if (reader.IsEmptyElement && !reader.HasAttributes)
                // In this case the reader doesn't have to be moved further on, 
                // but could not be moved because the isEmpty elements are handled before
                // an empty element doesn't have end tag, therefore we have to call SkipOutToNext to move to the next element
                XmlReaderHelper.SkipOutToNext(reader);
            else
            {
                reader.Read();
                reader.MoveToContent();
                var header2 = XmlReaderHelper.ReadIdentifiableHeader(reader);
                var counter = 0;
                int pos;
                while (header2 != null)
                {
                // Port groups are matched by short name in the same way. Without default sorting,
                // a reused group is moved to its position in the file; for example, the third
                // PORT-GROUP in the XML ends up at index 2.
                entity = XmlReaderHelper.TryGetByShortName(PortGroups, header2.ShortName, out pos, false);
                if (entity == null)
                    entity = (ARObject)PortGroups.AddNew();
                else
                {
                    if (!(PortGroups as IListDescriptor<IPortGroup>).IsDefaultSorting)
                    {
                        if ( counter != pos )
                            (PortGroups as IListDescriptor<IPortGroup>).TryMove(entity as IPortGroup, counter);
                    }
                }
                counter++;
                    ((Referrable)entity).TouchedByXmlRead = true;

                    entity.ReadFromXml(reader, header2);
                    // position at opener tag of element which should be ended
                    XmlReaderHelper.SkipOutToNext(reader);
                    header2 = XmlReaderHelper.ReadIdentifiableHeader(reader);
                }
                // if we haven't entered the if clause we are already at the next element
                XmlReaderHelper.SkipOutToNext(reader);
            }}
            // Runs whether or not PORT-GROUPS was present. Groups missing from the file are
            // deleted, so an absent section empties the list.
            XmlReaderHelper.DeleteUntouched(PortGroups);
            }
        /// <summary>
        /// Writes the information of this element in XML file.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Sections are written in the order documentations, ports, port groups, which is the
            // order ReadFromXml probes for them.
            if (SwComponentDocumentations.Count > 0) 
            { writer.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS" );
                foreach (var entity in SwComponentDocumentations) 
                {
                    var concreteEntity =  (SwComponentDocumentation)entity;
                    writer.WriteStartElement( "SW-COMPONENT-DOCUMENTATION" );
                    concreteEntity . WriteToXml ( writer );
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // No PORTS element is written for a component without ports. On read, an absent
            // section deletes all existing ports, which matches an empty list.
            if (Ports.Count > 0) 
            { writer.WriteStartElement("PORTS" );
                foreach (PortPrototype entity in Ports) 
                {
                    var concreteEntity = entity;
                    // The element name is chosen by the concrete port kind so the reader can
                    // recreate the same kind. A port that is neither kind would get no start tag
                    // while its end tag is still written.
                    if (concreteEntity is PPortPrototype)
                        writer.WriteStartElement("P-PORT-PROTOTYPE");
                    if (concreteEntity is RPortPrototype)
                        writer.WriteStartElement("R-PORT-PROTOTYPE");
                    concreteEntity . WriteToXml ( writer );
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (PortGroups.Count > 0) 
            { writer.WriteStartElement("PORT-GROUPS" );
                foreach (PortGroup entity in PortGroups) 
                {
                    writer.WriteStartElement( "PORT-GROUP" );
                    entity . WriteToXml ( writer );
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }}
#region OpenAccess Attribute Delegates
        #region ComponentDiagram: GetValue/SetValue

        /// <summary>
        /// Retrieves the value of the field <c>componentDiagram</c>.
        /// </summary>
        /// <remarks>
        /// This method is used by the database persistence framework. You should not call it explicitly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.Diagrams.GraphicalComponentDiagram OpenAccessEnhancedGetcomponentDiagram(SwComponentType owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Offset 0 is the componentDiagram slot. It must agree with biologicRegistry[0]
                // and case 0 in the field switches.
                int fieldNo = OpenAccessEnhancedInheritedFieldCount + 0;
                // A field not yet loaded is fetched through the state manager. Once loaded, or
                // when the object has no state manager, the plain field is returned.
                if (!stateManager.IsLoaded( owner, fieldNo))
                {
                    return (torneTec.ZalmeRa.Entities.Diagrams.GraphicalComponentDiagram) stateManager.GetObjectField(owner, fieldNo, owner.componentDiagram);
                }
            }
            return owner.componentDiagram;
        }

        /// <summary>
        /// Sets the value of the field <c>componentDiagram</c>.
        /// </summary>
        /// <remarks>
        /// This method is used by the database persistence framework. You should not call it explicitly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcomponentDiagram(SwComponentType owner, torneTec.ZalmeRa.Entities.Diagrams.GraphicalComponentDiagram value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // A persistent object routes the write through the state manager so the change is
                // tracked. A detached object without a state manager just stores the value.
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.componentDiagram, value);
            }
            else
            {
                owner.componentDiagram = value;
            }
        }

        #endregion
        #region PortGroups: GetValue/SetValue

        /// <summary>
        /// Retrieves the value of the field <c>portGroups</c>.
        /// </summary>
        /// <remarks>
        /// This method is used by the database persistence framework. You should not call it explicitly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<PortGroup> OpenAccessEnhancedGetportGroups(SwComponentType owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Offset 1 is the portGroups slot, matching biologicRegistry[1].
                int fieldNo = OpenAccessEnhancedInheritedFieldCount + 1;
                if (!stateManager.IsLoaded( owner, fieldNo))
                {
                    return (System.Collections.Generic.IList<PortGroup>) stateManager.GetObjectField(owner, fieldNo, owner.portGroups);
                }
            }
            return owner.portGroups;
        }

        /// <summary>
        /// Sets the value of the field <c>portGroups</c>.
        /// </summary>
        /// <remarks>
        /// This method is used by the database persistence framework. You should not call it explicitly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetportGroups(SwComponentType owner, System.Collections.Generic.IList<PortGroup> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.portGroups, value);
            }
            else
            {
                owner.portGroups = value;
            }
        }

        #endregion
        #region Ports: GetValue/SetValue

        /// <summary>
        /// Retrieves the value of the field <c>ports</c>.
        /// </summary>
        /// <remarks>
        /// This method is used by the database persistence framework. You should not call it explicitly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<PortPrototype> OpenAccessEnhancedGetports(SwComponentType owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Offset 2 is the ports slot, matching biologicRegistry[2].
                int fieldNo = OpenAccessEnhancedInheritedFieldCount + 2;
                if (!stateManager.IsLoaded( owner, fieldNo))
                {
                    return (System.Collections.Generic.IList<PortPrototype>) stateManager.GetObjectField(owner, fieldNo, owner.ports);
                }
            }
            return owner.ports;
        }

        /// <summary>
        /// Sets the value of the field <c>ports</c>.
        /// </summary>
        /// <remarks>
        /// This method is used by the database persistence framework. You should not call it explicitly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetports(SwComponentType owner, System.Collections.Generic.IList<PortPrototype> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.ports, value);
            }
            else
            {
                owner.ports = value;
            }
        }

        #endregion
        #region SwComponentDocumentations: GetValue/SetValue

        /// <summary>
        /// Retrieves the value of the field <c>swComponentDocumentations</c>.
        /// </summary>
        /// <remarks>
        /// This method is used by the database persistence framework. You should not call it explicitly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<SwComponentDocumentation> OpenAccessEnhancedGetswComponentDocumentations(SwComponentType owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Offset 3 is the swComponentDocumentations slot, matching biologicRegistry[3].
                int fieldNo = OpenAccessEnhancedInheritedFieldCount + 3;
                if (!stateManager.IsLoaded( owner, fieldNo))
                {
                    return (System.Collections.Generic.IList<SwComponentDocumentation>) stateManager.GetObjectField(owner, fieldNo, owner.swComponentDocumentations);
                }
            }
            return owner.swComponentDocumentations;
        }

        /// <summary>
        /// Sets the value of the field <c>swComponentDocumentations</c>.
        /// </summary>
        /// <remarks>
        /// This method is used by the database persistence framework. You should not call it explicitly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswComponentDocumentations(SwComponentType owner, System.Collections.Generic.IList<SwComponentDocumentation> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.swComponentDocumentations, value);
            }
            else
            {
                owner.swComponentDocumentations = value;
            }
        }

        #endregion
        /// <summary>
        /// Assigns the value of a field on this instance.
        /// </summary>
        /// <param name="fieldNumber">
        /// The field number of the managed field in the type hierarchy.
        /// </param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the global field number into this class's
            // slot. Numbers outside 0..3 belong to a base class and are passed up.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                {
                    this.componentDiagram = (torneTec.ZalmeRa.Entities.Diagrams.GraphicalComponentDiagram)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
                    break;
                }
                case 1:
                {
                    this.portGroups = (System.Collections.Generic.IList<PortGroup>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
                    break;
                }
                case 2:
                {
                    this.ports = (System.Collections.Generic.IList<PortPrototype>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
                    break;
                }
                case 3:
                {
                    this.swComponentDocumentations = (System.Collections.Generic.IList<SwComponentDocumentation>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
                    break;
                }
                default:
                {
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
                }
            }
        }
        /// <summary>
        /// Returns the current value of a field on this instance.
        /// </summary>
        /// <param name="fieldNumber">
        /// The field number of the managed field in the type hierarchy.
        /// </param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same slot mapping as OpenAccessEnhancedReplaceField. Both switches must
            // stay in step with the registry order in the static constructor.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, componentDiagram);
                    break;
                }
                case 1:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, portGroups);
                    break;
                }
                case 2:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, ports);
                    break;
                }
                case 3:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, swComponentDocumentations);
                    break;
                }
                default:
                {
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
                }
            }
        }




        /// <summary>
        /// Meta information storage location.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Meta information storage location.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static SwComponentType()
        {
            // The slot count must equal the number of entries registered below and the number of
            // cases in the field switches. Adding a persistent field means raising it and adding a
            // slot, a getter/setter offset and a case in both switches.
            OpenAccessEnhancedSlotCount = 4; // Defines how many new fields are added by this class
            // Field numbers of this class start right after the base class's managed fields. If
            // ARElement reports 10, componentDiagram is field 10, portGroups 11, ports 12 and
            // swComponentDocumentations 13. A subclass gets 10 + 4 = 14 from
            // OpenAccessEnhancedGetManagedFieldCount as its own offset.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount(); // Defines how many fields are inherited.

            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] biologicRegistry = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            biologicRegistry[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwComponentType).GetField("componentDiagram", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ComponentDiagram");
            biologicRegistry[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwComponentType).GetField("portGroups", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "PortGroups");
            biologicRegistry[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwComponentType).GetField("ports", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Ports");
            biologicRegistry[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwComponentType).GetField("swComponentDocumentations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwComponentDocumentations");

            System.Type superType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
            System.Type nullType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwComponentType), nullType, biologicRegistry, superType, (Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance)null);
        }
        /// <summary>
        /// Returns the number of managed fields (including managed 
        /// fields of the super classes).
        /// </summary>
        /// <returns>
        /// The number of managed fields.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses use this sum as their inherited field count, so it must include every
            // slot this class registers.
            return OpenAccessEnhancedSlotCount +
                   OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The class is abstract, so no instance of it can be created here. Concrete subclasses
            // supply their own instances.
            return null;
        }
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }
        /// <summary>
        /// Gets a shallow copy of this Persistent Capable instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No field needs special handling in the clone, so the base shallow copy is returned
            // unchanged.
            SwComponentType tmp = (SwComponentType)base.OpenAccessEnhancedMemberwiseClone();


            return tmp;
        }
#endregion
    }
}
