/*
 * Models one individual axis of a calibration parameter as a persistent entity. Its parts are four
 * references (input variable type, compu method, unit, data constraint), a list of
 * variable-reference proxies, optional minimum and maximum axis-point counts and an optional
 * generic-axis child. Callers use the public descriptor properties, which are built lazily and
 * route every read and write through the static OpenAccessEnhanced accessors. Those accessors go
 * through the Telerik OpenAccess state manager when one is attached and otherwise use the backing
 * fields directly. ReadFromXml and WriteToXml map the same members to AUTOSAR XML elements in one
 * fixed order, after the base class has handled its own part. The static constructor registers the
 * eight persistent fields, and their array positions must match the field numbers used by the
 * accessors and by the replace/provide switches.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// The eight persistent fields of this class are numbered 0 to 7 on top of the inherited field
    /// count. That numbering follows the alphabetical order of the backing field names, not the
    /// order in which they are declared here or written to XML.
    /// </summary>
    [ContextID(101, 700, 358)]
    [Persistent]
    public class SwAxisIndividual : SwCalprmAxisTypeProps, ISwAxisIndividual
    {
        /// <summary>
        /// Backing field for CompuMethodRef and persistent field 0. Read and write it only through
        /// OpenAccessEnhancedGetcompuMethodRef and OpenAccessEnhancedSetcompuMethodRef so that an
        /// attached state manager sees every access.
        /// </summary>
        private ObjectReference compuMethodRef;
        /// <summary>
        /// Backing field for DataConstrRef and persistent field 1. Like the other backing fields,
        /// it is null until a reference is set.
        /// </summary>
        private ObjectReference dataConstrRef;
        /// <summary>
        /// Backing field for InputVariableTypeRef and persistent field 2, written first by
        /// WriteToXml even though its field number is not the lowest.
        /// </summary>
        private ObjectReference inputVariableTypeRef;
        /// <summary>
        /// Backing field for UnitRef and persistent field 7, the last slot in the registry array.
        /// </summary>
        private ObjectReference unitRef;

        /// <summary>
        /// Builds the descriptor on first access and caches it. Its getter and setter delegates
        /// cast the owner back to SwAxisIndividual and call the static OpenAccess accessors, so
        /// values pass through the state manager whenever the object is attached.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IApplicationPrimitiveDataType> InputVariableTypeRef
        {
            get {
                if (this.inputVariableTypeRefDescriptor == null) {
                    IORPropertyDescriptor<IApplicationPrimitiveDataType> t = new ORPropertyDescriptor<IApplicationPrimitiveDataType>(
                        "InputVariableTypeRef", this, owner => SwAxisIndividual.OpenAccessEnhancedGetinputVariableTypeRef((SwAxisIndividual)owner), (owner, value) => SwAxisIndividual.OpenAccessEnhancedSetinputVariableTypeRef((SwAxisIndividual)owner, value), new ORPropertyDescriptor<IApplicationPrimitiveDataType>.Checks(), true, false);
                    this.inputVariableTypeRefDescriptor = t;
                }

                return this.inputVariableTypeRefDescriptor;
            }
        }

        /// <summary>
        /// Cache for the InputVariableTypeRef descriptor. It is not one of the eight registered
        /// fields, so it is not persisted and is rebuilt on demand after load.
        /// </summary>
        private IORPropertyDescriptor<IApplicationPrimitiveDataType> inputVariableTypeRefDescriptor;
        /// <summary>
        /// Persistent field 6. It starts as an empty list so that a detached object can take
        /// proxies right away. OpenAccessEnhancedReplaceField may later swap in a different list
        /// instance supplied by the state manager.
        /// </summary>
        private IList<SwVariableRefProxy> swVariableRefs = new List<SwVariableRefProxy>();

        /// <summary>
        /// List descriptor over whatever list OpenAccessEnhancedGetswVariableRefs returns. Its
        /// factory delegate creates each new SwVariableRefProxy with this object as its owner.
        /// </summary>
        public ICreateableListDescriptor<ISwVariableRefProxy> SwVariableRefs
        {
            get {
                if (this.swVariableRefsDescriptor == null) {
                    ICreateableListDescriptor<ISwVariableRefProxy> t = new CreateableListDescriptor<ISwVariableRefProxy, SwVariableRefProxy>(
                        "SwVariableRefs", this, owner => SwAxisIndividual.OpenAccessEnhancedGetswVariableRefs((SwAxisIndividual)owner), owner => new SwVariableRefProxy(((SwAxisIndividual)owner)), new CreateableListDescriptor<ISwVariableRefProxy, SwVariableRefProxy>.Checks(), true, null, 0x00, 0xFF);
                    this.swVariableRefsDescriptor = t;
                }

                return this.swVariableRefsDescriptor;
            }
        }

        /// <summary>
        /// Cache for the SwVariableRefs descriptor; not registered with the persistence layer.
        /// </summary>
        private ICreateableListDescriptor<ISwVariableRefProxy> swVariableRefsDescriptor;

        /// <summary>
        /// Same lazy pattern as InputVariableTypeRef, bound to the compuMethodRef accessors (field
        /// 0).
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<ICompuMethod> CompuMethodRef
        {
            get {
                if (this.compuMethodRefDescriptor == null) {
                    IORPropertyDescriptor<ICompuMethod> t = new ORPropertyDescriptor<ICompuMethod>(
                        "CompuMethodRef", this, owner => SwAxisIndividual.OpenAccessEnhancedGetcompuMethodRef((SwAxisIndividual)owner), (owner, value) => SwAxisIndividual.OpenAccessEnhancedSetcompuMethodRef((SwAxisIndividual)owner, value), new ORPropertyDescriptor<ICompuMethod>.Checks(), true, false);
                    this.compuMethodRefDescriptor = t;
                }

                return this.compuMethodRefDescriptor;
            }
        }

        /// <summary>
        /// Cache for the CompuMethodRef descriptor; not a persistent field.
        /// </summary>
        private IORPropertyDescriptor<ICompuMethod> compuMethodRefDescriptor;

        /// <summary>
        /// Same lazy pattern, bound to the unitRef accessors (field 7).
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IUnit> UnitRef
        {
            get {
                if (this.unitRefDescriptor == null) {
                    IORPropertyDescriptor<IUnit> t = new ORPropertyDescriptor<IUnit>(
                        "UnitRef", this, owner => SwAxisIndividual.OpenAccessEnhancedGetunitRef((SwAxisIndividual)owner), (owner, value) => SwAxisIndividual.OpenAccessEnhancedSetunitRef((SwAxisIndividual)owner, value), new ORPropertyDescriptor<IUnit>.Checks(), true, false);
                    this.unitRefDescriptor = t;
                }

                return this.unitRefDescriptor;
            }
        }

        /// <summary>
        /// Cache for the UnitRef descriptor; not a persistent field.
        /// </summary>
        private IORPropertyDescriptor<IUnit> unitRefDescriptor;

        /// <summary>
        /// Persistent field 4. It is null until set, and WriteToXml writes SW-MAX-AXIS-POINTS only
        /// when it is present.
        /// </summary>
        private IntegerValueVariationPoint swMaxAxisPoints;

        /// <summary>
        /// Creatable descriptor: besides get and set, its factory makes an
        /// IntegerValueVariationPoint owned by this object. ReadFromXml relies on that factory
        /// through SetNew when no value exists yet.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IIntegerValueVariationPoint> SwMaxAxisPoints
        {
            get {
                if (this.swMaxAxisPointsDescriptor == null) {
                    ICreateablePropertyDescriptor<IIntegerValueVariationPoint> t = new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>(
                        "SwMaxAxisPoints", this, owner => SwAxisIndividual.OpenAccessEnhancedGetswMaxAxisPoints((SwAxisIndividual)owner), (owner, value) => SwAxisIndividual.OpenAccessEnhancedSetswMaxAxisPoints((SwAxisIndividual)owner, value), owner => new IntegerValueVariationPoint(((SwAxisIndividual)owner)), new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>.Checks(), true, true);
                    this.swMaxAxisPointsDescriptor = t;
                }

                return this.swMaxAxisPointsDescriptor;
            }
        }

        /// <summary>
        /// Cache for the SwMaxAxisPoints descriptor; not a persistent field.
        /// </summary>
        private ICreateablePropertyDescriptor<IIntegerValueVariationPoint> swMaxAxisPointsDescriptor;

        /// <summary>
        /// Persistent field 5. It has the same optional, null-until-set behaviour as
        /// swMaxAxisPoints.
        /// </summary>
        private IntegerValueVariationPoint swMinAxisPoints;

        /// <summary>
        /// Mirrors SwMaxAxisPoints but is bound to the swMinAxisPoints accessors (field 5).
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IIntegerValueVariationPoint> SwMinAxisPoints
        {
            get {
                if (this.swMinAxisPointsDescriptor == null) {
                    ICreateablePropertyDescriptor<IIntegerValueVariationPoint> t = new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>(
                        "SwMinAxisPoints", this, owner => SwAxisIndividual.OpenAccessEnhancedGetswMinAxisPoints((SwAxisIndividual)owner), (owner, value) => SwAxisIndividual.OpenAccessEnhancedSetswMinAxisPoints((SwAxisIndividual)owner, value), owner => new IntegerValueVariationPoint(((SwAxisIndividual)owner)), new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>.Checks(), true, true);
                    this.swMinAxisPointsDescriptor = t;
                }

                return this.swMinAxisPointsDescriptor;
            }
        }

        /// <summary>
        /// Cache for the SwMinAxisPoints descriptor; not a persistent field.
        /// </summary>
        private ICreateablePropertyDescriptor<IIntegerValueVariationPoint> swMinAxisPointsDescriptor;

        /// <summary>
        /// Same lazy reference-descriptor pattern, bound to the dataConstrRef accessors (field 1).
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IDataConstr> DataConstrRef
        {
            get {
                if (this.dataConstrRefDescriptor == null) {
                    IORPropertyDescriptor<IDataConstr> t = new ORPropertyDescriptor<IDataConstr>(
                        "DataConstrRef", this, owner => SwAxisIndividual.OpenAccessEnhancedGetdataConstrRef((SwAxisIndividual)owner), (owner, value) => SwAxisIndividual.OpenAccessEnhancedSetdataConstrRef((SwAxisIndividual)owner, value), new ORPropertyDescriptor<IDataConstr>.Checks(), true, false);
                    this.dataConstrRefDescriptor = t;
                }

                return this.dataConstrRefDescriptor;
            }
        }

        /// <summary>
        /// Cache for the DataConstrRef descriptor; not a persistent field.
        /// </summary>
        private IORPropertyDescriptor<IDataConstr> dataConstrRefDescriptor;

        /// <summary>
        /// Persistent field 3, holding the optional generic-axis child object.
        /// </summary>
        private SwAxisGeneric swAxisGeneric;

        /// <summary>
        /// Creatable descriptor whose factory builds a SwAxisGeneric owned by this object, and
        /// whose get and set go through the field-3 accessors.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISwAxisGeneric> SwAxisGeneric
        {
            get {
                if (this.swAxisGenericDescriptor == null) {
                    ICreateablePropertyDescriptor<ISwAxisGeneric> t = new CreateablePropertyDescriptor<ISwAxisGeneric, SwAxisGeneric>(
                        "SwAxisGeneric", this, owner => SwAxisIndividual.OpenAccessEnhancedGetswAxisGeneric((SwAxisIndividual)owner), (owner, value) => SwAxisIndividual.OpenAccessEnhancedSetswAxisGeneric((SwAxisIndividual)owner, value), owner => new SwAxisGeneric(((SwAxisIndividual)owner)), new CreateablePropertyDescriptor<ISwAxisGeneric, SwAxisGeneric>.Checks(), true, false);
                    this.swAxisGenericDescriptor = t;
                }

                return this.swAxisGenericDescriptor;
            }
        }

        /// <summary>
        /// Cache for the SwAxisGeneric descriptor; not a persistent field.
        /// </summary>
        private ICreateablePropertyDescriptor<ISwAxisGeneric> swAxisGenericDescriptor;

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads. It sets no owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwAxisIndividual()
        {
        }

        /// <summary>
        /// Creates the element under the given owner. Every member starts null except
        /// swVariableRefs, which starts as an empty list.
        /// </summary>
        public SwAxisIndividual(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Reached through CreateElementForCopy. It only forwards the source, the new owner and the
        /// copy protocol to the base constructor.
        /// </summary>
        protected SwAxisIndividual(SwAxisIndividual source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns a fresh instance built by the copy constructor, so the copy is of this exact
            // type.
            return new SwAxisIndividual(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Fills this object from the reader, which must be positioned within the element's
        /// content. Each IsStartElement test looks only at the node the reader is on, so this
        /// class's elements are recognised only in the order checked below, the same order
        /// WriteToXml uses.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own elements first, matching WriteToXml, which also writes
            // the base content before this class's elements.
            base.ReadFromXml(reader, header);
            ((IPropertyDescriptor<IApplicationPrimitiveDataType>)this.InputVariableTypeRef).Clear();
            // The reference was cleared just before this test. Reading into an existing object
            // therefore drops an old reference when the XML has no INPUT-VARIABLE-TYPE-REF.
            if (reader.IsStartElement("INPUT-VARIABLE-TYPE-REF", reader.NamespaceURI)) {
                string _tempPath;
                string _tempId;
                // The helper's return value, together with the path and id it reports through its
                // out parameters, is passed to Set.
                this.InputVariableTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out _tempPath, out _tempId), _tempPath, _tempId);
            }

            ((IListDescriptor<ISwVariableRefProxy>)this.SwVariableRefs).Clear();
            // The list was cleared just before this test, so entries are never appended to those
            // already loaded.
            if (reader.IsStartElement("SW-VARIABLE-REFS", reader.NamespaceURI)) {
                // An empty tag with no attributes has no children. It is skipped and the list
                // stays empty.
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else {
                    // Steps into the wrapper; MoveToContent then skips whitespace and comments to
                    // reach the first child or the end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Runs until the closing SW-VARIABLE-REFS tag, and each recognised child
                    // becomes its own proxy in document order. For example, two AUTOSAR-VARIABLE
                    // children followed by one MC-DATA-INSTANCE-VAR-REF make three AddNew calls
                    // and three proxies.
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement) {
                        if (reader.IsStartElement("AUTOSAR-VARIABLE", reader.NamespaceURI)) {
                            ARObject _tempElement539;
                            // Adds a proxy, creates a new AutosarVariable inside it, and lets that
                            // object parse the AUTOSAR-VARIABLE content.
                            _tempElement539 = ((ARObject)(this.SwVariableRefs.AddNew().AutosarVariable.SetNew()));
                            _tempElement539.ReadFromXml(reader);
                            // Moves the reader on from the child just read so the next test sees
                            // the following sibling.
                            XmlReaderHelper.SkipOutToNext(reader);
                        }

                        // This is a separate if rather than else-if, so an
                        // MC-DATA-INSTANCE-VAR-REF that directly follows an AUTOSAR-VARIABLE is
                        // handled in the same pass. Each such reference still gets a proxy of its
                        // own.
                        if (reader.IsStartElement("MC-DATA-INSTANCE-VAR-REF", reader.NamespaceURI)) {
                            string _tempPath;
                            string _tempId;
                            this.SwVariableRefs.AddNew().McDataInstanceVarRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out _tempPath, out _tempId), _tempPath, _tempId);
                        }
                    }

                    // Leaves the SW-VARIABLE-REFS element so the next check sees the following
                    // sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            ((IPropertyDescriptor<ICompuMethod>)this.CompuMethodRef).Clear();
            // Cleared first, like the other references, so a missing COMPU-METHOD-REF removes any
            // old value.
            if (reader.IsStartElement("COMPU-METHOD-REF", reader.NamespaceURI)) {
                string _tempPath;
                string _tempId;
                this.CompuMethodRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out _tempPath, out _tempId), _tempPath, _tempId);
            }

            ((IPropertyDescriptor<IUnit>)this.UnitRef).Clear();
            // Same clear-then-read pattern for UNIT-REF.
            if (reader.IsStartElement("UNIT-REF", reader.NamespaceURI)) {
                string _tempPath;
                string _tempId;
                this.UnitRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out _tempPath, out _tempId), _tempPath, _tempId);
            }

            // Unlike the references, this child is not cleared up front. An existing
            // IntegerValueVariationPoint is reused and re-read, and SetNew creates one only when
            // none exists. If the element is absent, an existing value is cleared so the object
            // matches the XML.
            if (reader.IsStartElement("SW-MAX-AXIS-POINTS", reader.NamespaceURI)) {
                ARObject _tempElement540;
                _tempElement540 = ((ARObject)(((IPropertyDescriptor<IIntegerValueVariationPoint>)this.SwMaxAxisPoints).Value));
                if (_tempElement540 == null) {
                    _tempElement540 = ((ARObject)(this.SwMaxAxisPoints.SetNew()));
                }

                // The child parses the content of SW-MAX-AXIS-POINTS itself; this method only
                // picks the instance and moves past it afterwards.
                _tempElement540.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (((IPropertyDescriptor<IIntegerValueVariationPoint>)this.SwMaxAxisPoints).Value != null) {
                ((IPropertyDescriptor<IIntegerValueVariationPoint>)this.SwMaxAxisPoints).Clear();
            }

            // Same reuse-or-create pattern as SW-MAX-AXIS-POINTS, applied to the minimum count.
            if (reader.IsStartElement("SW-MIN-AXIS-POINTS", reader.NamespaceURI)) {
                ARObject _tempElement541;
                _tempElement541 = ((ARObject)(((IPropertyDescriptor<IIntegerValueVariationPoint>)this.SwMinAxisPoints).Value));
                if (_tempElement541 == null) {
                    _tempElement541 = ((ARObject)(this.SwMinAxisPoints.SetNew()));
                }

                _tempElement541.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (((IPropertyDescriptor<IIntegerValueVariationPoint>)this.SwMinAxisPoints).Value != null) {
                ((IPropertyDescriptor<IIntegerValueVariationPoint>)this.SwMinAxisPoints).Clear();
            }

            ((IPropertyDescriptor<IDataConstr>)this.DataConstrRef).Clear();
            // Same clear-then-read pattern for DATA-CONSTR-REF, which must come after both
            // axis-point elements.
            if (reader.IsStartElement("DATA-CONSTR-REF", reader.NamespaceURI)) {
                string _tempPath;
                string _tempId;
                this.DataConstrRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out _tempPath, out _tempId), _tempPath, _tempId);
            }

            // Same reuse-or-create pattern for the generic-axis child; it is the last element this
            // method checks.
            if (reader.IsStartElement("SW-AXIS-GENERIC", reader.NamespaceURI)) {
                ARObject _tempElement542;
                _tempElement542 = ((ARObject)(((IPropertyDescriptor<ISwAxisGeneric>)this.SwAxisGeneric).Value));
                if (_tempElement542 == null) {
                    _tempElement542 = ((ARObject)(this.SwAxisGeneric.SetNew()));
                }

                _tempElement542.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (((IPropertyDescriptor<ISwAxisGeneric>)this.SwAxisGeneric).Value != null) {
                ((IPropertyDescriptor<ISwAxisGeneric>)this.SwAxisGeneric).Clear();
            }
        }

        /// <summary>
        /// Writes this class's elements after the base content and in the order ReadFromXml checks
        /// them. Every element is optional and is left out when its value is missing.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content first, so a later ReadFromXml finds it before this class's elements.
            base.WriteToXml(writer);
            // Uses the static accessor rather than the descriptor, so an attached state manager
            // supplies the value. A reference is written only when it exists and its export
            // information has a non-empty path; a reference without a path is left out of the
            // output.
            if (SwAxisIndividual.OpenAccessEnhancedGetinputVariableTypeRef(this) != null) {
                var _tempReferenceState = SwAxisIndividual.OpenAccessEnhancedGetinputVariableTypeRef(this).ReferenceState;
                var _tempExportInformation = _tempReferenceState.ExportInformation;
                if (!String.IsNullOrEmpty(_tempExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, SwAxisIndividual.OpenAccessEnhancedGetinputVariableTypeRef(this), "INPUT-VARIABLE-TYPE-REF");
                }
            }

            // An empty list writes no SW-VARIABLE-REFS wrapper. Because ReadFromXml clears the
            // list before reading, both cases come back as an empty list.
            if (((IListDescriptor<ISwVariableRefProxy>)this.SwVariableRefs).Count > 0) {
                writer.WriteStartElement("SW-VARIABLE-REFS");
                foreach (SwVariableRefProxy item in ((IListDescriptor<ISwVariableRefProxy>)this.SwVariableRefs)) {
                    // Each proxy writes its own content inside the shared wrapper, in list order.
                    item.WriteToXml(writer);
                }

                writer.WriteEndElement();
            }

            // Same null and path checks as INPUT-VARIABLE-TYPE-REF.
            if (SwAxisIndividual.OpenAccessEnhancedGetcompuMethodRef(this) != null) {
                var _tempReferenceState = SwAxisIndividual.OpenAccessEnhancedGetcompuMethodRef(this).ReferenceState;
                var _tempExportInformation = _tempReferenceState.ExportInformation;
                if (!String.IsNullOrEmpty(_tempExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, SwAxisIndividual.OpenAccessEnhancedGetcompuMethodRef(this), "COMPU-METHOD-REF");
                }
            }

            // Same null and path checks, for the unit reference.
            if (SwAxisIndividual.OpenAccessEnhancedGetunitRef(this) != null) {
                var _tempReferenceState = SwAxisIndividual.OpenAccessEnhancedGetunitRef(this).ReferenceState;
                var _tempExportInformation = _tempReferenceState.ExportInformation;
                if (!String.IsNullOrEmpty(_tempExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, SwAxisIndividual.OpenAccessEnhancedGetunitRef(this), "UNIT-REF");
                }
            }

            // This method writes the wrapper element and the IntegerValueVariationPoint writes
            // only its content. That mirrors ReadFromXml, which hands the SW-MAX-AXIS-POINTS
            // element to the child's own ReadFromXml.
            if (SwAxisIndividual.OpenAccessEnhancedGetswMaxAxisPoints(this) != null) {
                writer.WriteStartElement("SW-MAX-AXIS-POINTS");
                ((ARObject)(SwAxisIndividual.OpenAccessEnhancedGetswMaxAxisPoints(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }

            // Same wrapper-and-content split as SW-MAX-AXIS-POINTS.
            if (SwAxisIndividual.OpenAccessEnhancedGetswMinAxisPoints(this) != null) {
                writer.WriteStartElement("SW-MIN-AXIS-POINTS");
                ((ARObject)(SwAxisIndividual.OpenAccessEnhancedGetswMinAxisPoints(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }

            // Same rule as the other references: the reference must exist and its export
            // information must carry a non-empty path.
            if ((SwAxisIndividual.OpenAccessEnhancedGetdataConstrRef(this) != null)) {
                var _tempExportInformation = SwAxisIndividual.OpenAccessEnhancedGetdataConstrRef(this).ReferenceState.ExportInformation;
                if (!String.IsNullOrEmpty(_tempExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, SwAxisIndividual.OpenAccessEnhancedGetdataConstrRef(this), "DATA-CONSTR-REF");
                }
            }

            // The generic-axis child writes its content inside the SW-AXIS-GENERIC wrapper opened
            // here.
            if (SwAxisIndividual.OpenAccessEnhancedGetswAxisGeneric(this) != null) {
                writer.WriteStartElement("SW-AXIS-GENERIC");
                SwAxisIndividual.OpenAccessEnhancedGetswAxisGeneric(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Field number 0 plus the inherited count. When a state manager is attached and reports
        /// the field as not loaded, the value comes from GetObjectField, which also receives the
        /// current backing value. Otherwise, including for detached objects, the backing field is
        /// returned as it is. For example, with an inherited count of 12 this asks about field 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetcompuMethodRef(SwAxisIndividual owner)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                int _tempFieldNumber = 0 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount;
                if (!_tempContext.IsLoaded(owner, _tempFieldNumber)) {
                    return (ObjectReference)_tempContext.GetObjectField(owner, _tempFieldNumber, owner.compuMethodRef);
                }
            }

            return owner.compuMethodRef;
        }

        /// <summary>
        /// When a state manager is attached, the old and new values go to its SetObjectField rather
        /// than being assigned here. Only a detached object writes compuMethodRef directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcompuMethodRef(SwAxisIndividual owner, ObjectReference value)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                _tempContext.SetObjectField(owner, 0 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount, owner.compuMethodRef, value);
            }
            else {
                owner.compuMethodRef = value;
            }
        }

        /// <summary>
        /// Field number 1 plus the inherited count; otherwise the same lazy-load logic as the
        /// compuMethodRef getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetdataConstrRef(SwAxisIndividual owner)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                int _tempFieldNumber = 1 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount;
                if (!_tempContext.IsLoaded(owner, _tempFieldNumber)) {
                    return (ObjectReference)_tempContext.GetObjectField(owner, _tempFieldNumber, owner.dataConstrRef);
                }
            }

            return owner.dataConstrRef;
        }

        /// <summary>
        /// Field 1 setter. The number passed here must equal the one the getter uses and the index
        /// of dataConstrRef in the registry array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdataConstrRef(SwAxisIndividual owner, ObjectReference value)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                _tempContext.SetObjectField(owner, 1 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount, owner.dataConstrRef, value);
            }
            else {
                owner.dataConstrRef = value;
            }
        }

        /// <summary>
        /// Field number 2 plus the inherited count; with an inherited count of 12 that is field 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetinputVariableTypeRef(SwAxisIndividual owner)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                int _tempFieldNumber = 2 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount;
                if (!_tempContext.IsLoaded(owner, _tempFieldNumber)) {
                    return (ObjectReference)_tempContext.GetObjectField(owner, _tempFieldNumber, owner.inputVariableTypeRef);
                }
            }

            return owner.inputVariableTypeRef;
        }

        /// <summary>
        /// Field 2 setter, routed through the state manager when attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinputVariableTypeRef(SwAxisIndividual owner, ObjectReference value)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                _tempContext.SetObjectField(owner, 2 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount, owner.inputVariableTypeRef, value);
            }
            else {
                owner.inputVariableTypeRef = value;
            }
        }

        /// <summary>
        /// Field number 3 plus the inherited count. The result is cast to SwAxisGeneric, so the
        /// state manager must supply that type for this slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static SwAxisGeneric OpenAccessEnhancedGetswAxisGeneric(SwAxisIndividual owner)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                int _tempFieldNumber = 3 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount;
                if (!_tempContext.IsLoaded(owner, _tempFieldNumber)) {
                    return (SwAxisGeneric)_tempContext.GetObjectField(owner, _tempFieldNumber, owner.swAxisGeneric);
                }
            }

            return owner.swAxisGeneric;
        }

        /// <summary>
        /// Field 3 setter, routed through the state manager when attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswAxisGeneric(SwAxisIndividual owner, SwAxisGeneric value)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                _tempContext.SetObjectField(owner, 3 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount, owner.swAxisGeneric, value);
            }
            else {
                owner.swAxisGeneric = value;
            }
        }

        /// <summary>
        /// Field number 4 plus the inherited count; WriteToXml calls this twice for the same
        /// element.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IntegerValueVariationPoint OpenAccessEnhancedGetswMaxAxisPoints(SwAxisIndividual owner)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                int _tempFieldNumber = 4 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount;
                if (!_tempContext.IsLoaded(owner, _tempFieldNumber)) {
                    return (IntegerValueVariationPoint)_tempContext.GetObjectField(owner, _tempFieldNumber, owner.swMaxAxisPoints);
                }
            }

            return owner.swMaxAxisPoints;
        }

        /// <summary>
        /// Field 4 setter, routed through the state manager when attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswMaxAxisPoints(SwAxisIndividual owner, IntegerValueVariationPoint value)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                _tempContext.SetObjectField(owner, 4 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount, owner.swMaxAxisPoints, value);
            }
            else {
                owner.swMaxAxisPoints = value;
            }
        }

        /// <summary>
        /// Field number 5 plus the inherited count; otherwise the same as the field-4 getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IntegerValueVariationPoint OpenAccessEnhancedGetswMinAxisPoints(SwAxisIndividual owner)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                int _tempFieldNumber = 5 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount;
                if (!_tempContext.IsLoaded(owner, _tempFieldNumber)) {
                    return (IntegerValueVariationPoint)_tempContext.GetObjectField(owner, _tempFieldNumber, owner.swMinAxisPoints);
                }
            }

            return owner.swMinAxisPoints;
        }

        /// <summary>
        /// Field 5 setter, routed through the state manager when attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswMinAxisPoints(SwAxisIndividual owner, IntegerValueVariationPoint value)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                _tempContext.SetObjectField(owner, 5 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount, owner.swMinAxisPoints, value);
            }
            else {
                owner.swMinAxisPoints = value;
            }
        }

        /// <summary>
        /// Field number 6 plus the inherited count. The SwVariableRefs descriptor reads the list
        /// through this getter, so a lazily loaded list is fetched before it is used.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<SwVariableRefProxy> OpenAccessEnhancedGetswVariableRefs(SwAxisIndividual owner)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                int _tempFieldNumber = 6 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount;
                if (!_tempContext.IsLoaded(owner, _tempFieldNumber)) {
                    return (IList<SwVariableRefProxy>)_tempContext.GetObjectField(owner, _tempFieldNumber, owner.swVariableRefs);
                }
            }

            return owner.swVariableRefs;
        }

        /// <summary>
        /// Replaces the whole list, not individual entries; this is routed through the state
        /// manager when attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswVariableRefs(SwAxisIndividual owner, IList<SwVariableRefProxy> value)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                _tempContext.SetObjectField(owner, 6 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount, owner.swVariableRefs, value);
            }
            else {
                owner.swVariableRefs = value;
            }
        }

        /// <summary>
        /// Field number 7 plus the inherited count, the highest number this class uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetunitRef(SwAxisIndividual owner)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                int _tempFieldNumber = 7 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount;
                if (!_tempContext.IsLoaded(owner, _tempFieldNumber)) {
                    return (ObjectReference)_tempContext.GetObjectField(owner, _tempFieldNumber, owner.unitRef);
                }
            }

            return owner.unitRef;
        }

        /// <summary>
        /// Field 7 setter, routed through the state manager when attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetunitRef(SwAxisIndividual owner, ObjectReference value)
        {
            var _tempContext = owner.OpenAccessEnhancedStateManager;
            if (_tempContext != null) {
                _tempContext.SetObjectField(owner, 7 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount, owner.unitRef, value);
            }
            else {
                owner.unitRef = value;
            }
        }

        /// <summary>
        /// Receives an absolute field number. Subtracting the inherited count maps this class's
        /// fields to 0–7, and every other result, including the negative ones for inherited fields,
        /// goes to the base. For example, with an inherited count of 12, fieldNumber 16 gives case
        /// 4 and stores the state manager's value into swMaxAxisPoints.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The case numbers must match the offsets in the accessors and the registry array
            // indices; a mismatch would load one field's value into another.
            switch (fieldNumber - SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                {
                    this.compuMethodRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                }

                case 1:
                {
                    this.dataConstrRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                }

                case 2:
                {
                    this.inputVariableTypeRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                }

                case 3:
                {
                    this.swAxisGeneric = (SwAxisGeneric)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                }

                case 4:
                {
                    this.swMaxAxisPoints = (IntegerValueVariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                }

                case 5:
                {
                    this.swMinAxisPoints = (IntegerValueVariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                }

                case 6:
                {
                    this.swVariableRefs = (IList<SwVariableRefProxy>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                }

                case 7:
                {
                    this.unitRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                }

                // Field numbers that belong to an ancestor class.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current backing value of the
        /// numbered field to the state manager. The same offset arithmetic and case numbers apply.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.compuMethodRef);
                    break;
                }

                case 1:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataConstrRef);
                    break;
                }

                case 2:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.inputVariableTypeRef);
                    break;
                }

                case 3:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swAxisGeneric);
                    break;
                }

                case 4:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swMaxAxisPoints);
                    break;
                }

                case 5:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swMinAxisPoints);
                    break;
                }

                case 6:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swVariableRefs);
                    break;
                }

                case 7:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.unitRef);
                    break;
                }

                // Field numbers that belong to an ancestor class are provided by the base.
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory handed to the registry in the static constructor; it builds an empty instance
        /// through the constructor reserved for the persistence layer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwAxisIndividual();
        }

        /// <summary>
        /// Managed field count reported by SwCalprmAxisTypeProps. This class's field numbers start
        /// from it, and it is set once in the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of fields this class adds, which matches the registry array length and the cases
        /// 0–7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Runs once, before the type is first used. Each RegistryFieldInfo finds a private field
        /// by name through reflection, so each string must match its field name exactly. Each array
        /// index must equal the offset used for that field in the accessors and switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static SwAxisIndividual()
        {
            SwAxisIndividual.OpenAccessEnhancedSlotCount = 8;
            // Calling the base class's static method makes its static constructor run first, so
            // the base count is ready before it is read.
            SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount = SwCalprmAxisTypeProps.OpenAccessEnhancedGetManagedFieldCount();
            // Eight entries, indexed in the same alphabetical order as the field numbers.
            var _tempFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
            _tempFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividual).GetField("compuMethodRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CompuMethodRef");
            _tempFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividual).GetField("dataConstrRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DataConstrRef");
            _tempFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividual).GetField("inputVariableTypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "InputVariableTypeRef");
            _tempFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividual).GetField("swAxisGeneric", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwAxisGeneric");
            _tempFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividual).GetField("swMaxAxisPoints", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwMaxAxisPoints");
            _tempFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividual).GetField("swMinAxisPoints", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwMinAxisPoints");
            _tempFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividual).GetField("swVariableRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwVariableRefs");
            _tempFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividual).GetField("unitRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UnitRef");
            Type _tempBaseClass = typeof(SwCalprmAxisTypeProps);
            Type _tempDeclaringBaseClass = null;
            // Registers this type with SwCalprmAxisTypeProps as its base, no declaring base class,
            // the eight field descriptions and the factory above.
            PersistentClassesRegistry.RegisterType(typeof(SwAxisIndividual), _tempDeclaringBaseClass, _tempFields, _tempBaseClass, new PersistentClassesRegistry.CreateInstance(SwAxisIndividual.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Total managed fields up to and including this class; 'new' hides the base version, which
        /// the static constructor calls. For example, an inherited count of 12 gives 20.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 8 + SwAxisIndividual.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an empty instance, attaches the given state manager and then resets its flags,
        /// so the new object's accessors go through that manager from the start.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            SwAxisIndividual persistenceCapable = new SwAxisIndividual();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }

        /// <summary>
        /// Same steps as the overload above, without an object id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            SwAxisIndividual persistenceCapable = new SwAxisIndividual();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }

        /// <summary>
        /// Delegates cloning to the base and only casts the result to this type; no field of this
        /// class is changed afterwards.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            SwAxisIndividual instance = (SwAxisIndividual)base.OpenAccessEnhancedMemberwiseClone();
            return instance;
        }
    }
}
