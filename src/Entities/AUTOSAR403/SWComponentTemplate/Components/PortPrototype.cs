/*
 * Defines the abstract base for port elements in a model tree. Each port holds seven lists of port
 * annotations, one optional DelegatedPortAnnotation and one optional VariationPoint. Each of these
 * nine values lives in a private field and is reached through a pair of static get/set helpers
 * that defer to a persistence state manager when one is attached. Callers see each value through a
 * descriptor property that is built on first use. ReadFromXml and WriteToXml handle the nine
 * values in one fixed order after the base class has handled its own content, so the two must stay
 * in step. The static constructor registers the fields at slot indexes that the helpers and the
 * replace/provide switches must match.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOptionSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes.IoHwAbstractionServerAnnotationSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.DelegationSwConnectorSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System.Xml;

    #region ClassType
    
    /// <summary>
    /// <p>Basic class to define a port.</p>
    /// </summary>
    /// 
    [ContextID(101, 700, 119)]
    [Telerik.OpenAccess.Persistent]
   
    // PortPrototype
    public abstract class PortPrototype : Identifiable, IPortPrototype, Composition.DelegationSwConnectorSubtypes.IOuterPortRef, SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef, SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef, SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef, SwcInternalBehavior.PortAPIOptionSubtypes.IPortRef
    {

        /// <summary>
        /// Backing list for client-server annotations, created empty so that an element with no
        /// state manager can be filled at once. Code reaches it through
        /// OpenAccessEnhancedGetclientServerAnnotations rather than directly, so that a persisted
        /// element can have the list fetched by the state manager. The other six list fields below
        /// follow the same rule.
        /// </summary>
        private IList<ClientServerAnnotation> clientServerAnnotations = new List<ClientServerAnnotation>();
        /// <summary>
        /// Cached descriptor, null until the ClientServerAnnotations property first runs and stores
        /// it. Every descriptor field in this class uses this lazy scheme, so a port builds no
        /// descriptor for a property nobody reads.
        /// </summary>
        ICreateableListDescriptor<IClientServerAnnotation> clientServerAnnotationsDescriptor;
        /// <summary>
        /// Single optional annotation; null means absent. WriteToXml tests it for null to decide
        /// whether to emit DELEGATED-PORT-ANNOTATION, and ReadFromXml clears it when the element is
        /// missing.
        /// </summary>
        DelegatedPortAnnotation delegatedPortAnnotation;
        ICreateablePropertyDescriptor<IDelegatedPortAnnotation> delegatedPortAnnotationDescriptor;
        private IList<IoHwAbstractionServerAnnotation> ioHwAbstractionServerAnnotations = new List<IoHwAbstractionServerAnnotation>();
        ICreateableListDescriptor<IIoHwAbstractionServerAnnotation> ioHwAbstractionServerAnnotationsDescriptor;
        private IList<ModePortAnnotation> modePortAnnotations = new List<ModePortAnnotation>();
        ICreateableListDescriptor<IModePortAnnotation> modePortAnnotationsDescriptor;
        private IList<NvDataPortAnnotation> nvDataPortAnnotations = new List<NvDataPortAnnotation>();
        ICreateableListDescriptor<INvDataPortAnnotation> nvDataPortAnnotationsDescriptor;
        private IList<ParameterPortAnnotation> parameterPortAnnotations = new List<ParameterPortAnnotation>();
        ICreateableListDescriptor<IParameterPortAnnotation> parameterPortAnnotationsDescriptor;
        private IList<SenderReceiverAnnotation> senderReceiverAnnotations = new List<SenderReceiverAnnotation>();
        /// <summary>
        /// Held as the nested concrete descriptor type rather than a generic interface, because the
        /// sender-receiver list holds two element kinds. ReadFromXml needs the
        /// AddNewReceiverAnnotation and AddNewSenderAnnotation members that only this type offers.
        /// </summary>
        SenderReceiverAnnotationsDescriptor senderReceiverAnnotationsDescriptor;
        private IList<TriggerPortAnnotation> triggerPortAnnotations = new List<TriggerPortAnnotation>();
        ICreateableListDescriptor<ITriggerPortAnnotation> triggerPortAnnotationsDescriptor;
        /// <summary>
        /// Optional variation point, null when absent; it is read, written and cleared through the
        /// same helper pattern as delegatedPortAnnotation.
        /// </summary>
        VariationPoint variationPoint;
        ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        /// <summary>
        /// Number of persistent fields the base classes manage, set once in the static constructor.
        /// Every field index used in this class is a local slot from 0 to 8 plus this value, so
        /// this class's slots sit right after the inherited ones.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 9 in the static constructor, matching the nine registered fields and the nine
        /// handled cases in the replace and provide switches.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Both members are left to each concrete port kind. Each takes the candidate port
        /// interface and returns an ElementCheckResult, the same Check/Try pairing the
        /// sender-receiver descriptor below uses for additions.
        /// </summary>
        public abstract ElementCheckResult CheckSetInterface(IPortInterface value);
        public abstract ElementCheckResult TrySetInterface(IPortInterface value);
        public bool IsConnected(ICompositionSwComponentType component) {
            return false;
        }        
        public bool IsConnected(ISwComponentType component) {
            return false;
        }        
        public bool IsConnected(ISwComponentPrototype component) {
            return false;
        }
        /// <summary>
        /// Overwrites whatever name it is handed. DefaultName passes in "PortPrototype" and gets
        /// back "Port".
        /// </summary>
        static void GetDefaultName(ref string defaultName) {
            defaultName = "Port";
        }
        /// <summary>
        /// Only for ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected PortPrototype() {}
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Parent element in model tree.</param>
        public PortPrototype(BaseElement owner) 
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {}
        /// <summary>
        /// Traced through: defaultName starts as "PortPrototype" and GetDefaultName replaces it
        /// with "Port". That result is what the owner-only constructor passes to
        /// ElementNameHelper.CreateNewDefaultName, together with the owner.
        /// </summary>
        private static string DefaultName {
            get {
                string defaultName = "PortPrototype";
                GetDefaultName(ref defaultName);
                return defaultName;
            }
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Short name of this element.</param>
        /// <param name="owner">Parent element in model tree.</param>
        public PortPrototype(string name, BaseElement owner) 
            : base(name, owner) {}

        /// <summary>
        /// Copy constructor taking a copy protocol; everything is passed to the base constructor
        /// and the body is empty. This class's own fields hold what their initializers give them:
        /// new empty lists for the seven list fields and null for the two single values.
        /// </summary>
        protected PortPrototype(PortPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
            : base(source, newOwner, copyProtocol) {
        }
        /// <summary>
        /// Builds the client-server descriptor on first read and caches it in
        /// clientServerAnnotationsDescriptor. The descriptor reads the list through
        /// OpenAccessEnhancedGetclientServerAnnotations, so it sees data the state manager loads on
        /// demand. Its factory creates each new ClientServerAnnotation with this port, cast from
        /// the owner argument, as owner. The checks object is new and nothing is added to it here.
        /// </summary>
        public ICreateableListDescriptor<IClientServerAnnotation> ClientServerAnnotations {
            get {
                if (clientServerAnnotationsDescriptor == null) {
                    var checks = new CreateableListDescriptor<IClientServerAnnotation, ClientServerAnnotation>.Checks();
                    CreateableListDescriptor<IClientServerAnnotation, ClientServerAnnotation> _clientServerAnnotationsDescriptor 
                        = new CreateableListDescriptor<IClientServerAnnotation, ClientServerAnnotation>("ClientServerAnnotations", 
                        this, 
                        owner => OpenAccessEnhancedGetclientServerAnnotations((PortPrototype)owner), 
                        owner => new ClientServerAnnotation(((PortPrototype)owner)),
                                checks, true);
                    clientServerAnnotationsDescriptor = _clientServerAnnotationsDescriptor;
                }
                return clientServerAnnotationsDescriptor;
            }
        }
        /// <summary>
        /// Single-valued counterpart of the list descriptors. Besides the getter it takes a setter
        /// routed through OpenAccessEnhancedSetdelegatedPortAnnotation, so assignments reach the
        /// state manager when one is attached. It also takes a factory that SetNew in ReadFromXml
        /// uses to create an annotation owned by this port.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDelegatedPortAnnotation> DelegatedPortAnnotation {
            get {
                if (delegatedPortAnnotationDescriptor == null) {
                    var checks = new CreateablePropertyDescriptor<IDelegatedPortAnnotation, DelegatedPortAnnotation>.Checks();
                    CreateablePropertyDescriptor<IDelegatedPortAnnotation, DelegatedPortAnnotation> _delegatedPortAnnotationDescriptor 
                        = new CreateablePropertyDescriptor<IDelegatedPortAnnotation, DelegatedPortAnnotation>("DelegatedPortAnnotation", 
                        this, 
                        owner => OpenAccessEnhancedGetdelegatedPortAnnotation((PortPrototype)owner), 
                        (owner, value) => OpenAccessEnhancedSetdelegatedPortAnnotation((PortPrototype)owner, value), 
                        owner => new DelegatedPortAnnotation(((PortPrototype)owner)),
                                checks, true, false);
                    delegatedPortAnnotationDescriptor = _delegatedPortAnnotationDescriptor;
                }
                return delegatedPortAnnotationDescriptor;
            }
        }
        /// <summary>
        /// Same lazy build-and-cache scheme as ClientServerAnnotations, over the
        /// IoHwAbstractionServerAnnotation list and its static getter. New entries are owned by
        /// this port.
        /// </summary>
        public ICreateableListDescriptor<IIoHwAbstractionServerAnnotation> IoHwAbstractionServerAnnotations {
            get {
                if (ioHwAbstractionServerAnnotationsDescriptor == null) {
                    var checks = new CreateableListDescriptor<IIoHwAbstractionServerAnnotation, IoHwAbstractionServerAnnotation>.Checks();
                    CreateableListDescriptor<IIoHwAbstractionServerAnnotation, IoHwAbstractionServerAnnotation> _ioHwAbstractionServerAnnotationsDescriptor 
                        = new CreateableListDescriptor<IIoHwAbstractionServerAnnotation, IoHwAbstractionServerAnnotation>("IoHwAbstractionServerAnnotations", 
                        this, 
                        owner => OpenAccessEnhancedGetioHwAbstractionServerAnnotations((PortPrototype)owner), 
                        owner => new IoHwAbstractionServerAnnotation(((PortPrototype)owner)),
                                checks, true);
                    ioHwAbstractionServerAnnotationsDescriptor = _ioHwAbstractionServerAnnotationsDescriptor;
                }
                return ioHwAbstractionServerAnnotationsDescriptor;
            }
        }
        /// <summary>
        /// Same scheme for mode-port annotations, reading the list through the slot 3 getter.
        /// </summary>
        public ICreateableListDescriptor<IModePortAnnotation> ModePortAnnotations {
            get {
                if (modePortAnnotationsDescriptor == null) {
                    var checks = new CreateableListDescriptor<IModePortAnnotation, ModePortAnnotation>.Checks();
                    CreateableListDescriptor<IModePortAnnotation, ModePortAnnotation> _modePortAnnotationsDescriptor 
                        = new CreateableListDescriptor<IModePortAnnotation, ModePortAnnotation>("ModePortAnnotations", 
                        this, 
                        owner => OpenAccessEnhancedGetmodePortAnnotations((PortPrototype)owner), 
                        owner => new ModePortAnnotation(((PortPrototype)owner)),
                                checks, true);
                    modePortAnnotationsDescriptor = _modePortAnnotationsDescriptor;
                }
                return modePortAnnotationsDescriptor;
            }
        }
        /// <summary>
        /// Same scheme for NV-data port annotations, reading the list through the slot 4 getter.
        /// </summary>
        public ICreateableListDescriptor<INvDataPortAnnotation> NvDataPortAnnotations {
            get {
                if (nvDataPortAnnotationsDescriptor == null) {
                    var checks = new CreateableListDescriptor<INvDataPortAnnotation, NvDataPortAnnotation>.Checks();
                    CreateableListDescriptor<INvDataPortAnnotation, NvDataPortAnnotation> _nvDataPortAnnotationsDescriptor 
                        = new CreateableListDescriptor<INvDataPortAnnotation, NvDataPortAnnotation>("NvDataPortAnnotations", 
                        this, 
                        owner => OpenAccessEnhancedGetnvDataPortAnnotations((PortPrototype)owner), 
                        owner => new NvDataPortAnnotation(((PortPrototype)owner)),
                                checks, true);
                    nvDataPortAnnotationsDescriptor = _nvDataPortAnnotationsDescriptor;
                }
                return nvDataPortAnnotationsDescriptor;
            }
        }
        /// <summary>
        /// Same scheme for parameter-port annotations, reading the list through the slot 5 getter.
        /// </summary>
        public ICreateableListDescriptor<IParameterPortAnnotation> ParameterPortAnnotations {
            get {
                if (parameterPortAnnotationsDescriptor == null) {
                    var checks = new CreateableListDescriptor<IParameterPortAnnotation, ParameterPortAnnotation>.Checks();
                    CreateableListDescriptor<IParameterPortAnnotation, ParameterPortAnnotation> _parameterPortAnnotationsDescriptor 
                        = new CreateableListDescriptor<IParameterPortAnnotation, ParameterPortAnnotation>("ParameterPortAnnotations", 
                        this, 
                        owner => OpenAccessEnhancedGetparameterPortAnnotations((PortPrototype)owner), 
                        owner => new ParameterPortAnnotation(((PortPrototype)owner)),
                                checks, true);
                    parameterPortAnnotationsDescriptor = _parameterPortAnnotationsDescriptor;
                }
                return parameterPortAnnotationsDescriptor;
            }
        }
        /// <summary>
        /// The sender-receiver list uses the nested SenderReceiverAnnotationsDescriptor, which is
        /// given no single factory and offers separate receiver and sender creation. The trailing 0
        /// and 255 are that constructor's minOccurence and maxOccurence bytes, which it forwards to
        /// the base list descriptor. Its checks object is the nested
        /// SenderReceiverAnnotationsChecks type, and nothing is added to it here.
        /// </summary>
        public PortPrototypeDescriptors.ISenderReceiverAnnotationsDescriptor SenderReceiverAnnotations {
            get {
                if (senderReceiverAnnotationsDescriptor == null) {
                    var checks = new SenderReceiverAnnotationsDescriptor.SenderReceiverAnnotationsChecks();
                    SenderReceiverAnnotationsDescriptor _senderReceiverAnnotationsDescriptor 
                        = new SenderReceiverAnnotationsDescriptor("SenderReceiverAnnotations", 
                        this, 
                        owner => OpenAccessEnhancedGetsenderReceiverAnnotations((PortPrototype)owner), 
                                checks, true, 0, 255);
                    senderReceiverAnnotationsDescriptor = _senderReceiverAnnotationsDescriptor;
                }
                return senderReceiverAnnotationsDescriptor;
            }
        }
        /// <summary>
        /// Same scheme for trigger-port annotations, reading the list through the slot 7 getter.
        /// </summary>
        public ICreateableListDescriptor<ITriggerPortAnnotation> TriggerPortAnnotations {
            get {
                if (triggerPortAnnotationsDescriptor == null) {
                    var checks = new CreateableListDescriptor<ITriggerPortAnnotation, TriggerPortAnnotation>.Checks();
                    CreateableListDescriptor<ITriggerPortAnnotation, TriggerPortAnnotation> _triggerPortAnnotationsDescriptor 
                        = new CreateableListDescriptor<ITriggerPortAnnotation, TriggerPortAnnotation>("TriggerPortAnnotations", 
                        this, 
                        owner => OpenAccessEnhancedGettriggerPortAnnotations((PortPrototype)owner), 
                        owner => new TriggerPortAnnotation(((PortPrototype)owner)),
                                checks, true);
                    triggerPortAnnotationsDescriptor = _triggerPortAnnotationsDescriptor;
                }
                return triggerPortAnnotationsDescriptor;
            }
        }
        /// <summary>
        /// Built like DelegatedPortAnnotation: a getter, a setter through
        /// OpenAccessEnhancedSetvariationPoint, and a factory making a VariationPoint owned by this
        /// port, cached after the first read.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
            get {
                if (variationPointDescriptor == null) {
                    var checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> _variationPointDescriptor 
                        = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", 
                        this, 
                        owner => OpenAccessEnhancedGetvariationPoint((PortPrototype)owner), 
                        (owner, value) => OpenAccessEnhancedSetvariationPoint((PortPrototype)owner, value), 
                        owner => new VariationPoint(((PortPrototype)owner)),
                                checks, true, false);
                    variationPointDescriptor = _variationPointDescriptor;
                }
                return variationPointDescriptor;
            }
        }
        /// <summary>
        /// Base content is read first. Then the nine properties are looked for in the same fixed
        /// order WriteToXml uses. Each test is IsStartElement at the current reader position, so an
        /// element that appears out of this order is not matched by its block. Every list is
        /// cleared before the test, so reading into an existing port replaces its content rather
        /// than adding to it. A missing wrapper element leaves the list empty.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            // Clearing first means a re-read port loses its earlier client-server annotations even
            // when the input has none.
            ClientServerAnnotations.Clear();
            if (reader.IsStartElement("CLIENT-SERVER-ANNOTATIONS", reader.NamespaceURI)) {
                // An empty wrapper with no attributes has no children and no separate end tag.
                // Stepping inside with Read would move past it to following siblings and parse
                // them as annotations, so it is skipped straight away.
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                } else {
                    // Steps into the wrapper; MoveToContent then passes whitespace to reach the
                    // first child or the wrapper's end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Each child becomes a new ClientServerAnnotation created through the
                    // descriptor, whatever its element name. The child reads itself and
                    // SkipOutToNext moves on. The loop ends at the wrapper's end tag, which the
                    // SkipOutToNext after the loop passes.
                    while (reader.NodeType != XmlNodeType.EndElement) {
                        ARObject elem;
                        elem = (ARObject)ClientServerAnnotations.AddNew();
                        elem.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Reuses the existing annotation object when there is one, creating one through SetNew
            // only when the property is empty. If the element is absent, an existing value is
            // cleared, so after reading the property matches the input.
            if (reader.IsStartElement("DELEGATED-PORT-ANNOTATION", reader.NamespaceURI)) {
                ARObject obj = (ARObject)DelegatedPortAnnotation.Value;
                if (obj == null) {
                    obj = (ARObject)DelegatedPortAnnotation.SetNew();
                }
                obj.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            } else if (DelegatedPortAnnotation.Value != null) {
                DelegatedPortAnnotation.Clear();
            }
            // Same clear-then-read scheme as the client-server list, here for
            // IoHwAbstractionServerAnnotation entries.
            IoHwAbstractionServerAnnotations.Clear();
            if (reader.IsStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS", reader.NamespaceURI)) {
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                } else {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement) {
                        ARObject elem;
                        elem = (ARObject)IoHwAbstractionServerAnnotations.AddNew();
                        elem.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same clear-then-read scheme for mode-port annotations.
            ModePortAnnotations.Clear();
            if (reader.IsStartElement("MODE-PORT-ANNOTATIONS", reader.NamespaceURI)) {
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                } else {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement) {
                        ARObject elem;
                        elem = (ARObject)ModePortAnnotations.AddNew();
                        elem.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same clear-then-read scheme for NV-data port annotations.
            NvDataPortAnnotations.Clear();
            if (reader.IsStartElement("NV-DATA-PORT-ANNOTATIONS", reader.NamespaceURI)) {
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                } else {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement) {
                        ARObject elem;
                        elem = (ARObject)NvDataPortAnnotations.AddNew();
                        elem.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same clear-then-read scheme for parameter-port annotations.
            ParameterPortAnnotations.Clear();
            if (reader.IsStartElement("PARAMETER-PORT-ANNOTATIONS", reader.NamespaceURI)) {
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                } else {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement) {
                        ARObject elem;
                        elem = (ARObject)ParameterPortAnnotations.AddNew();
                        elem.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // This wrapper mixes two child kinds, so unlike the other lists the loop switches on
            // each child's local name. RECEIVER-ANNOTATION and SENDER-ANNOTATION each create the
            // matching type through the descriptor, and any other child is skipped whole with
            // reader.Skip.
            SenderReceiverAnnotations.Clear();
            if (reader.IsStartElement("SENDER-RECEIVER-ANNOTATIONS", reader.NamespaceURI)) {
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                } else {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement) {
                        switch (reader.LocalName) {
                            case "RECEIVER-ANNOTATION": {
                                ARObject elem;
                                elem = (ARObject)SenderReceiverAnnotations.AddNewReceiverAnnotation();
                                elem.ReadFromXml(reader);
                                XmlReaderHelper.SkipOutToNext(reader);
                            }
                            break;
                            case "SENDER-ANNOTATION": {
                                ARObject elem;
                                elem = (ARObject)SenderReceiverAnnotations.AddNewSenderAnnotation();
                                elem.ReadFromXml(reader);
                                XmlReaderHelper.SkipOutToNext(reader);
                            }
                            break;
                            default:
                                reader.Skip();
                            break;
                        }
                        // After every child, including skipped ones, MoveToContent passes
                        // whitespace so the next switch sees an element or the wrapper's end tag.
                        reader.MoveToContent();
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same clear-then-read scheme for trigger-port annotations, the last list in the
            // order.
            TriggerPortAnnotations.Clear();
            if (reader.IsStartElement("TRIGGER-PORT-ANNOTATIONS", reader.NamespaceURI)) {
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                } else {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement) {
                        ARObject elem;
                        elem = (ARObject)TriggerPortAnnotations.AddNew();
                        elem.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same reuse, create or clear handling as the delegated-port annotation, applied to
            // the variation point.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) {
                ARObject obj = (ARObject)VariationPoint.Value;
                if (obj == null) {
                    obj = (ARObject)VariationPoint.SetNew();
                }
                obj.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            } else if (VariationPoint.Value != null) {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// After the base content, the nine properties are written in the order ReadFromXml
        /// expects. Empty lists and null single values produce no element, which reading turns back
        /// into cleared lists and null values. Each list gets a plural wrapper with one singular
        /// child element per entry. Each entry writes only its own content inside the tag opened
        /// here.
        /// </summary>
        public override void WriteToXml(XmlWriter writer) {
            base.WriteToXml(writer);
            // With two client-server annotations, the output is one CLIENT-SERVER-ANNOTATIONS
            // element holding two CLIENT-SERVER-ANNOTATION elements in list order.
            if (ClientServerAnnotations.Count > 0) {
                writer.WriteStartElement("CLIENT-SERVER-ANNOTATIONS");
                foreach (ClientServerAnnotation elem in ClientServerAnnotations) {
                    writer.WriteStartElement("CLIENT-SERVER-ANNOTATION");
                    elem.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Reads through the static getter rather than the descriptor, so a persisted value not
            // yet loaded is fetched before the null test; the getter runs twice when the value
            // exists.
            if (OpenAccessEnhancedGetdelegatedPortAnnotation(this) != null) {
                writer.WriteStartElement("DELEGATED-PORT-ANNOTATION");
                OpenAccessEnhancedGetdelegatedPortAnnotation(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (IoHwAbstractionServerAnnotations.Count > 0) {
                writer.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
                foreach (IoHwAbstractionServerAnnotation elem in IoHwAbstractionServerAnnotations) {
                    writer.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATION");
                    elem.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (ModePortAnnotations.Count > 0) {
                writer.WriteStartElement("MODE-PORT-ANNOTATIONS");
                foreach (ModePortAnnotation elem in ModePortAnnotations) {
                    writer.WriteStartElement("MODE-PORT-ANNOTATION");
                    elem.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (NvDataPortAnnotations.Count > 0) {
                writer.WriteStartElement("NV-DATA-PORT-ANNOTATIONS");
                foreach (NvDataPortAnnotation elem in NvDataPortAnnotations) {
                    writer.WriteStartElement("NV-DATA-PORT-ANNOTATION");
                    elem.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (ParameterPortAnnotations.Count > 0) {
                writer.WriteStartElement("PARAMETER-PORT-ANNOTATIONS");
                foreach (ParameterPortAnnotation elem in ParameterPortAnnotations) {
                    writer.WriteStartElement("PARAMETER-PORT-ANNOTATION");
                    elem.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The child tag is picked by each entry's runtime type so that the reader's switch can
            // rebuild the same kind. A ReceiverAnnotation is written as RECEIVER-ANNOTATION, a
            // SenderAnnotation as SENDER-ANNOTATION.
            if (SenderReceiverAnnotations.Count > 0) {
                writer.WriteStartElement("SENDER-RECEIVER-ANNOTATIONS");
                foreach (SenderReceiverAnnotation elem in SenderReceiverAnnotations) {
                    if (elem is ReceiverAnnotation) {
                        writer.WriteStartElement("RECEIVER-ANNOTATION");
                    } else if (elem is SenderAnnotation) {
                        writer.WriteStartElement("SENDER-ANNOTATION");
                    }
                    elem.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (TriggerPortAnnotations.Count > 0) {
                writer.WriteStartElement("TRIGGER-PORT-ANNOTATIONS");
                foreach (TriggerPortAnnotation elem in TriggerPortAnnotations) {
                    writer.WriteStartElement("TRIGGER-PORT-ANNOTATION");
                    elem.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Same null test through the static getter as the delegated-port annotation; the
            // variation point is the last element written.
            if (OpenAccessEnhancedGetvariationPoint(this) != null) {
                writer.WriteStartElement("VARIATION-POINT");
                OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Getter for slot 0. When a state manager is attached and reports the field as not loaded,
        /// the value comes from GetObjectField, which also receives the current field value.
        /// Otherwise, including for an element with no state manager, the private field is returned
        /// as it is. With four inherited fields, for example, the index asked about is 4. The eight
        /// getters below differ only in slot number and type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ClientServerAnnotation> OpenAccessEnhancedGetclientServerAnnotations(PortPrototype owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex)) {
                    return (IList<ClientServerAnnotation>)sm.GetObjectField(owner, fieldIndex, owner.clientServerAnnotations);
                }
            }
            return owner.clientServerAnnotations;
        }
        /// <summary>
        /// With a state manager, the change goes through SetObjectField with both the old and the
        /// new list, so the manager sees it. Without one the field is simply assigned. The slot
        /// number must match the getter's, the registry entry's and the switch cases.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetclientServerAnnotations(PortPrototype owner, IList<ClientServerAnnotation> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.clientServerAnnotations, value);
            } else {
                owner.clientServerAnnotations = value;
            }
        }
        /// <summary>
        /// Slot 1. It returns null when no delegated-port annotation is set, which both XML methods
        /// test for.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DelegatedPortAnnotation OpenAccessEnhancedGetdelegatedPortAnnotation(PortPrototype owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex)) {
                    return (DelegatedPortAnnotation)sm.GetObjectField(owner, fieldIndex, owner.delegatedPortAnnotation);
                }
            }
            return owner.delegatedPortAnnotation;
        }
        /// <summary>
        /// Setter used by the DelegatedPortAnnotation descriptor. Passing null through it is how a
        /// value would be removed, since the field has no other writer outside the persistence
        /// switches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdelegatedPortAnnotation(PortPrototype owner, DelegatedPortAnnotation value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.delegatedPortAnnotation, value);
            } else {
                owner.delegatedPortAnnotation = value;
            }
        }
        /// <summary>
        /// Slot 2. With four inherited fields the index is 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<IoHwAbstractionServerAnnotation> OpenAccessEnhancedGetioHwAbstractionServerAnnotations(PortPrototype owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex)) {
                    return (IList<IoHwAbstractionServerAnnotation>)sm.GetObjectField(owner, fieldIndex, owner.ioHwAbstractionServerAnnotations);
                }
            }
            return owner.ioHwAbstractionServerAnnotations;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetioHwAbstractionServerAnnotations(PortPrototype owner, IList<IoHwAbstractionServerAnnotation> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.ioHwAbstractionServerAnnotations, value);
            } else {
                owner.ioHwAbstractionServerAnnotations = value;
            }
        }
        /// <summary>
        /// Slot 3, mode-port annotations.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ModePortAnnotation> OpenAccessEnhancedGetmodePortAnnotations(PortPrototype owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex)) {
                    return (IList<ModePortAnnotation>)sm.GetObjectField(owner, fieldIndex, owner.modePortAnnotations);
                }
            }
            return owner.modePortAnnotations;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmodePortAnnotations(PortPrototype owner, IList<ModePortAnnotation> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.modePortAnnotations, value);
            } else {
                owner.modePortAnnotations = value;
            }
        }
        /// <summary>
        /// Slot 4, NV-data port annotations.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<NvDataPortAnnotation> OpenAccessEnhancedGetnvDataPortAnnotations(PortPrototype owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex)) {
                    return (IList<NvDataPortAnnotation>)sm.GetObjectField(owner, fieldIndex, owner.nvDataPortAnnotations);
                }
            }
            return owner.nvDataPortAnnotations;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnvDataPortAnnotations(PortPrototype owner, IList<NvDataPortAnnotation> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.nvDataPortAnnotations, value);
            } else {
                owner.nvDataPortAnnotations = value;
            }
        }
        /// <summary>
        /// Slot 5, parameter-port annotations.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ParameterPortAnnotation> OpenAccessEnhancedGetparameterPortAnnotations(PortPrototype owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex)) {
                    return (IList<ParameterPortAnnotation>)sm.GetObjectField(owner, fieldIndex, owner.parameterPortAnnotations);
                }
            }
            return owner.parameterPortAnnotations;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetparameterPortAnnotations(PortPrototype owner, IList<ParameterPortAnnotation> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.parameterPortAnnotations, value);
            } else {
                owner.parameterPortAnnotations = value;
            }
        }
        /// <summary>
        /// Slot 6. This is the list the nested SenderReceiverAnnotationsDescriptor reads, holding
        /// both receiver and sender entries.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<SenderReceiverAnnotation> OpenAccessEnhancedGetsenderReceiverAnnotations(PortPrototype owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex)) {
                    return (IList<SenderReceiverAnnotation>)sm.GetObjectField(owner, fieldIndex, owner.senderReceiverAnnotations);
                }
            }
            return owner.senderReceiverAnnotations;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsenderReceiverAnnotations(PortPrototype owner, IList<SenderReceiverAnnotation> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.senderReceiverAnnotations, value);
            } else {
                owner.senderReceiverAnnotations = value;
            }
        }
        /// <summary>
        /// Slot 7, trigger-port annotations.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<TriggerPortAnnotation> OpenAccessEnhancedGettriggerPortAnnotations(PortPrototype owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex)) {
                    return (IList<TriggerPortAnnotation>)sm.GetObjectField(owner, fieldIndex, owner.triggerPortAnnotations);
                }
            }
            return owner.triggerPortAnnotations;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettriggerPortAnnotations(PortPrototype owner, IList<TriggerPortAnnotation> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.triggerPortAnnotations, value);
            } else {
                owner.triggerPortAnnotations = value;
            }
        }
        /// <summary>
        /// Slot 8, the highest of this class's slots; with four inherited fields its index is 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(PortPrototype owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex)) {
                    return (VariationPoint)sm.GetObjectField(owner, fieldIndex, owner.variationPoint);
                }
            }
            return owner.variationPoint;
        }
        /// <summary>
        /// Setter used by the VariationPoint descriptor, following the same state manager rule as
        /// the other setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(PortPrototype owner, VariationPoint value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
            } else {
                owner.variationPoint = value;
            }
        }
        /// <summary>
        /// The state manager calls this with an absolute field number. Subtracting the inherited
        /// count gives the local slot. For example, with four inherited fields, number 10 maps to 6
        /// and replaces senderReceiverAnnotations. Number 2 maps to -2 and falls to the default, so
        /// the base class handles its own fields. The value from ReplacingObjectField is written
        /// straight into the private field, not through the setter helper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: this.clientServerAnnotations = (IList<ClientServerAnnotation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1: this.delegatedPortAnnotation = (DelegatedPortAnnotation)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2: this.ioHwAbstractionServerAnnotations = (IList<IoHwAbstractionServerAnnotation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3: this.modePortAnnotations = (IList<ModePortAnnotation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4: this.nvDataPortAnnotations = (IList<NvDataPortAnnotation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5: this.parameterPortAnnotations = (IList<ParameterPortAnnotation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 6: this.senderReceiverAnnotations = (IList<SenderReceiverAnnotation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 7: this.triggerPortAnnotations = (IList<TriggerPortAnnotation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 8: this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: the same slot mapping, but it hands the
        /// current private field value to ProvidedObjectField. Numbers outside 0 to 8 after
        /// subtraction go to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, clientServerAnnotations);
                    break;
                case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, delegatedPortAnnotation);
                    break;
                case 2: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, ioHwAbstractionServerAnnotations);
                    break;
                case 3: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, modePortAnnotations);
                    break;
                case 4: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, nvDataPortAnnotations);
                    break;
                case 5: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, parameterPortAnnotations);
                    break;
                case 6: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, senderReceiverAnnotations);
                    break;
                case 7: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, triggerPortAnnotations);
                    break;
                case 8: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        /// <summary>
        /// Runs before any other use of the class. It first fixes the inherited count from
        /// Identifiable, which every slot computation depends on. The registry array places entries
        /// at indexes 0 to 8 in the same order as the slots. Each entry finds a private instance
        /// field by its name through reflection, so renaming a field means updating its string here
        /// too. The type is then registered with Identifiable as base type and a null schema type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static PortPrototype() {
            OpenAccessEnhancedSlotCount = 9;
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[9];
            registryFieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototype).GetField("clientServerAnnotations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ClientServerAnnotations");
            registryFieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototype).GetField("delegatedPortAnnotation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DelegatedPortAnnotation");
            registryFieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototype).GetField("ioHwAbstractionServerAnnotations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "IoHwAbstractionServerAnnotations");
            registryFieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototype).GetField("modePortAnnotations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ModePortAnnotations");
            registryFieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototype).GetField("nvDataPortAnnotations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "NvDataPortAnnotations");
            registryFieldInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototype).GetField("parameterPortAnnotations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ParameterPortAnnotations");
            registryFieldInfo[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototype).GetField("senderReceiverAnnotations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SenderReceiverAnnotations");
            registryFieldInfo[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototype).GetField("triggerPortAnnotations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TriggerPortAnnotations");
            registryFieldInfo[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototype).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
            Type baseType = typeof(Identifiable);
            Type dbSchemaInfoGeneratedType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PortPrototype), dbSchemaInfoGeneratedType, registryFieldInfo, baseType, null);
        }
        /// <summary>
        /// Derived classes place their slots after these. The result is the inherited count plus 9,
        /// so with four inherited fields a derived class starts its own slots at 13. The method
        /// hides Identifiable's static version, which this class calls in its static constructor to
        /// get its own offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount() {
            return 9 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// PortPrototype is abstract and has no instance of its own to create, so both overloads
        /// return null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            return null;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            return null;
        }
        /// <summary>
        /// Keeps the base clone as it is and only casts it. No field of this class is adjusted
        /// after cloning.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            PortPrototype cloned = (PortPrototype)base.OpenAccessEnhancedMemberwiseClone();
            return cloned;
        }
        
        #region SenderReceiverAnnotationsDescriptor

        /// <summary>
        /// A creatable list descriptor with support for the creation of the ReceiverAnnotationsand SenderAnnotations classes.
        /// </summary>
        internal class SenderReceiverAnnotationsDescriptor : ListDescriptor<ISenderReceiverAnnotation, SenderReceiverAnnotation>, PortPrototypeDescriptors.ISenderReceiverAnnotationsDescriptor, IListDescriptor<ISenderReceiverAnnotation>, IBaseDescriptor, IEnumerable<ISenderReceiverAnnotation>, IEnumerable, System.Collections.Specialized.INotifyCollectionChanged {
            /// <summary>
            /// Compiled check functions read from the checks object once, in the constructor.
            /// Checks added to that object afterwards are not seen by this descriptor.
            /// </summary>
            readonly Func<BaseElement, ElementCheckResult> checkAddNewReceiverAnnotation;
            readonly Func<BaseElement, ElementCheckResult> checkAddNewSenderAnnotation;

            /// <summary>
            /// A checks class derived from the class of the object which has
            /// this descriptor. Use it to specify expressions which will be
            /// evaluated to determine whether an action raises an exception
            /// or not. Several expressions are possible as long as they are
            /// of the same type.
            /// </summary>
            internal class SenderReceiverAnnotationsChecks : ListDescriptor<ISenderReceiverAnnotation, SenderReceiverAnnotation>.Checks {
                /// <summary>
                /// Starts null as a field default and holds the combined expression built from
                /// AddCheckAddNewReceiverAnnotation calls.
                /// </summary>
                System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkAddNewReceiverAnnotation;
                /// <summary>
                /// Adds custom checks to the generic check CheckAddNewReceiverAnnotation.
                /// </summary>
                /// <param name="customCheckAddNew">The expressions which will be used for checking.</param>
                internal void AddCheckAddNewReceiverAnnotation(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew) {
                    // Each call merges the new expression into the stored one through
                    // ExpressionHelper.CombineWithoutParam. Repeated calls therefore add checks
                    // rather than replacing earlier ones.
                    checkAddNewReceiverAnnotation = ExpressionHelper.CombineWithoutParam(checkAddNewReceiverAnnotation, customCheckAddNew);
                }
                /// <summary>
                /// Compiles all custom checks added through AddCheckAddNewReceiverAnnotation().
                /// </summary>
                /// <returns>A function that evaluates the combined checks for an owner element.</returns>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewReceiverAnnotation {
                    // Compiles the stored expression each time the property is read. The
                    // descriptor constructor reads it once and keeps the result.
                    get {
                        return ExpressionHelper.CompileExpression(checkAddNewReceiverAnnotation);
                    }
                }
                /// <summary>
                /// Sender counterpart of checkAddNewReceiverAnnotation, also starting null.
                /// </summary>
                System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkAddNewSenderAnnotation;
                /// <summary>
                /// Adds custom checks to the generic check CheckAddNewSenderAnnotation.
                /// </summary>
                /// <param name="customCheckAddNew">The expressions which will be used for checking.</param>
                internal void AddCheckAddNewSenderAnnotation(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew) {
                    // Merges sender checks the same way as the receiver method above.
                    checkAddNewSenderAnnotation = ExpressionHelper.CombineWithoutParam(checkAddNewSenderAnnotation, customCheckAddNew);
                }
                /// <summary>
                /// Compiles all custom checks added through AddCheckAddNewSenderAnnotation().
                /// </summary>
                /// <returns>A function that evaluates the combined checks for an owner element.</returns>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewSenderAnnotation {
                    // Compiled on every read, like CheckAddNewReceiverAnnotation.
                    get {
                        return ExpressionHelper.CompileExpression(checkAddNewSenderAnnotation);
                    }
                }
            }
            /// <summary>
            /// Passes null to the base constructor in the position where the other list descriptors
            /// pass a single factory, since this list builds two element kinds through its own
            /// methods. The two check functions are fixed here by reading the compiled properties
            /// once.
            /// </summary>
            public SenderReceiverAnnotationsDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<SenderReceiverAnnotation>> getList, SenderReceiverAnnotationsDescriptor.SenderReceiverAnnotationsChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence) : base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence) {
                checkAddNewReceiverAnnotation = checks.CheckAddNewReceiverAnnotation;
                checkAddNewSenderAnnotation = checks.CheckAddNewSenderAnnotation;
            }
            /// <summary>
            /// Lists the two creatable kinds for generic callers. Each CreationDelegate pairs an
            /// interface type with an add action and a check action, both bound to this descriptor
            /// instance.
            /// </summary>
            public override System.Collections.Generic.IEnumerable<ICreationDelegate> CreateableTypes {
                get {
                    yield return new CreationDelegate(typeof(IReceiverAnnotation), () => this.AddNewReceiverAnnotation(), () => this.CheckAddNewReceiverAnnotation());
                    yield return new CreationDelegate(typeof(ISenderAnnotation), () => this.AddNewSenderAnnotation(), () => this.CheckAddNewSenderAnnotation());
                }
            }
            /// <summary>
            /// Calls TryAddNewReceiverAnnotation, hands its result to
            /// BaseElement.EvaluateResultForException, and returns the element that was produced.
            /// </summary>
            public IReceiverAnnotation AddNewReceiverAnnotation() {
                IReceiverAnnotation result;
                BaseElement.EvaluateResultForException(TryAddNewReceiverAnnotation(out result));
                return result;
            }
            public ElementCheckResult TryAddNewReceiverAnnotation(out IReceiverAnnotation value) {
                // TryAddNewGeneric receives a factory that makes a ReceiverAnnotation owned by the
                // port this descriptor belongs to, along with the compiled receiver check.
                return TryAddNewGeneric<ReceiverAnnotation, IReceiverAnnotation>(owner => new ReceiverAnnotation(((PortPrototype)owner)), checkAddNewReceiverAnnotation, out value);
            }
            /// <summary>
            /// Evaluates the receiver check through CheckAddNewGeneric without creating anything.
            /// </summary>
            public ElementCheckResult CheckAddNewReceiverAnnotation() {
                return CheckAddNewGeneric(checkAddNewReceiverAnnotation);
            }
            /// <summary>
            /// Sender counterpart of AddNewReceiverAnnotation, with the same hand-off to
            /// EvaluateResultForException.
            /// </summary>
            public ISenderAnnotation AddNewSenderAnnotation() {
                ISenderAnnotation result;
                BaseElement.EvaluateResultForException(TryAddNewSenderAnnotation(out result));
                return result;
            }
            /// <summary>
            /// Factory makes a SenderAnnotation owned by this descriptor's port and pairs it with
            /// the sender check.
            /// </summary>
            public ElementCheckResult TryAddNewSenderAnnotation(out ISenderAnnotation value) {
                return TryAddNewGeneric<SenderAnnotation, ISenderAnnotation>(owner => new SenderAnnotation(((PortPrototype)owner)), checkAddNewSenderAnnotation, out value);
            }
            /// <summary>
            /// Evaluates the sender check alone through CheckAddNewGeneric.
            /// </summary>
            public ElementCheckResult CheckAddNewSenderAnnotation() {
                return CheckAddNewGeneric(checkAddNewSenderAnnotation);
            }
        }
        #endregion
    }
    #endregion
}
