/*
 * Stores, persists and XML-serializes one argument value made of two members: an optional value
 * specification child, which can be any of seven concrete kinds, and a reference to an
 * implementation data type. The Value and ValueTypeTref properties lazily build descriptors whose
 * getter and setter lambdas call the static OpenAccessEnhanced accessors. Those accessors go
 * through the Telerik OpenAccess state manager when the instance has one, and use the raw fields
 * when it does not. ReadFromXml and WriteToXml handle the VALUE element before the VALUE-TYPE-TREF
 * element, after the inherited content. The static constructor registers both fields with the
 * persistence registry, and the nested ValueDescriptor creates each value kind behind check
 * delegates built in ValueChecks.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;

    using EntityFoundation;
    using EntityFoundation.Core;
    using EntityFoundation.EntityDescriptors;
    using EntityFoundation.FoundationAttributes;
    using CommonStructure.Constants;
    using CommonStructure.ImplementationDataTypes;
    using GenericStructure.GeneralTemplateClasses;

    using Xml = torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;

    using System.Reflection;
    using System.Xml;
    using System.Collections;
    
    using SoftwareSystemHelper;

    // 
    // Note: This content of this file may not be modified, since it is generated.
    //       All modifications will be overwritten.
    // 
    /// <summary>
    /// The Port Defined Argument Value CLASS defines the value of a
    /// single initialization parameter defined for the Port Interface.
    /// </summary>
    /// <pdmInfo>
    /// <version>
    /// <major>1</major>
    /// <minor>0</minor>
    /// </version>
    /// </pdmInfo>
    [PersistentAttribute]
    [ContextIDAttribute(101, 700, 322)]
    public class PortDefinedArgumentValue : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IPortDefinedArgumentValue {

        /// <summary>
        /// Current value specification child, or null when none is set. Code outside the OpenAccess
        /// helpers reaches it through OpenAccessEnhancedGetvalue and OpenAccessEnhancedSetvalue, so
        /// the state manager sees every load and change. Its field number is the inherited field
        /// count plus 0.
        /// </summary>
        private ValueSpecification value;
        /// <summary>
        /// Descriptor built on the first read of Value and returned on every later read.
        /// </summary>
        private ValueDescriptor valueDescriptor;
        /// <summary>
        /// Reference to the implementation data type of the value. Its field number is the
        /// inherited field count plus 1, and the reference is reached through
        /// OpenAccessEnhancedGetvalueTypeTref and OpenAccessEnhancedSetvalueTypeTref.
        /// </summary>
        private ObjectReference valueTypeTref;
        /// <summary>
        /// Descriptor built on the first read of ValueTypeTref and cached for later reads.
        /// </summary>
        private IORPropertyDescriptor<IImplementationDataType> valueTypeTrefDescriptor;
        /// <summary>
        /// Number of managed fields that ARObject reports, read once in the static constructor.
        /// This class numbers its own fields from this value upward, so each absolute field number
        /// here equals this count plus a local offset of 0 or 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Count of the fields this class itself adds, set to 2 in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Wraps the Value descriptor in a new ConstantValueHelper on every call. Nothing is
        /// cached, so each call returns a separate helper over the same descriptor.
        /// </summary>
        public IConstantValueHelper GetValueProxy() {
            return new ConstantValueHelper(Value);
        }

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads. It leaves both fields null and sets no owner.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected PortDefinedArgumentValue() {}

        /// <summary>
        /// Initializes a new instance of the PortDefinedArgumentValue class which belongs
        /// to the given owning element <paramref name="owner"/>.
        /// </summary>
        /// <param name="owner">owning element</param>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        public PortDefinedArgumentValue (BaseElement owner) : base(owner) {}

        /// <summary>
        /// Initializes a new instance of the PortDefinedArgumentValue class as a deep copy of
        /// the given source element for a new owner.
        /// </summary>
        /// <param name="source">Source element from which to take over props, children and references
        /// </param>
        /// <param name="newOwner">New owner element which the cloned object is assign to</param>
        /// <param name="copyProtocol">Copy information container</param>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        protected PortDefinedArgumentValue (
            PortDefinedArgumentValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol) {}

        /// <summary>
        /// Gets the created descriptor of the value element, which provides checked and unchecked
        /// access.
        /// </summary>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        /// <br />
        ///          - minOccurs = <b>0</b>
        /// <br />
        ///          - maxOccurs = <b>1</b>
        /// <br />
        [UncheckedGetter()]
        public PortDefinedArgumentValueDescriptors.IValueDescriptor Value {
            // On the first call this builds the descriptor, and later calls return the cached one.
            // The getter lambda casts the generic owner back to this class, so the descriptor
            // reads and writes through the state-manager-aware accessors and not through the field
            // directly.
            get {
                // template start: common property descriptor

                if (this.valueDescriptor == null) {
                    // A fresh ValueChecks on which no Add method has been called.
                    // ValueDescriptor's constructor reads its seven check delegates once, right
                    // here.
                    ValueDescriptor.ValueChecks checks = new ValueDescriptor.ValueChecks();

                    // Arguments are, in order: the property name, this instance as owner, the
                    // getter, the setter, the checks, the UI visibility flag and the mandatory
                    // flag. The descriptor's base class keeps the getter and setter, and the
                    // per-kind SetNew methods rely on them.
                    ValueDescriptor descriptor = new ValueDescriptor(
                        "Value",                        // property name
                        this,                           // owner
                        owner => PortDefinedArgumentValue.OpenAccessEnhancedGetvalue((PortDefinedArgumentValue)owner),
                        (owner, value) => PortDefinedArgumentValue.OpenAccessEnhancedSetvalue((PortDefinedArgumentValue)owner, value),
                        checks,               // check delegates as container
                        true,                       // visibility in user interface
                        true);                    // set mandatory from design

                    // The descriptor is cached only after it is fully built, so a half-built one
                    // is never returned.
                    this.valueDescriptor = descriptor;
                }

                return this.valueDescriptor;

                // template end: common property descriptor
            }
        }

        /// <summary>
        /// Gets the created descriptor of the valueTypeTref element, which provides checked and unchecked
        /// access.
        /// </summary>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        /// <br />
        ///          - R-Type = <b>Implementation Data Type</b>
        /// <br />
        ///          - minOccurs = <b>1</b>
        /// <br />
        ///          - maxOccurs = <b>1</b>
        /// <br />
        [UncheckedGetter()]
        public IORPropertyDescriptor<IImplementationDataType> ValueTypeTref {
            // Builds the reference descriptor in the same lazy way as Value. Its getter and setter
            // go through OpenAccessEnhancedGetvalueTypeTref and
            // OpenAccessEnhancedSetvalueTypeTref, with the default ORPropertyDescriptor checks.
            get {
                // template start: common property descriptor

                if (this.valueTypeTrefDescriptor == null) {
                    ORPropertyDescriptor<IImplementationDataType>.Checks checks = new ORPropertyDescriptor<IImplementationDataType>.Checks();

                    ORPropertyDescriptor<IImplementationDataType> descriptor = new ORPropertyDescriptor<IImplementationDataType>(
                        "ValueTypeTref",                        // property name
                        this,                           // owner
                        owner => PortDefinedArgumentValue.OpenAccessEnhancedGetvalueTypeTref((PortDefinedArgumentValue)owner),
                        (owner, value) => PortDefinedArgumentValue.OpenAccessEnhancedSetvalueTypeTref((PortDefinedArgumentValue)owner, value),
                        checks,               // check delegates as container
                        true,                       // visibility in user interface
                        true);                    // set mandatory from design

                    this.valueTypeTrefDescriptor = descriptor;
                }

                return this.valueTypeTrefDescriptor;

                // template end: common property descriptor
            }
        }

        /// <summary>
        /// Creates a new element for copy. The returned element copies itself under the given new owner and uses the copy protocol
        /// if it references another element which is going to be copied, too. The replacement is determined from the copy protocol
        /// by the referenced element as key.
        /// </summary>
        /// <param name="newOwner">New owner element, may be null.</param>
        /// <param name="copyProtocol">Copy information container, may be null.</param>
        /// <returns>The new element.</returns>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            // Hands this instance as the source to the protected copying constructor. That
            // constructor passes source, owner and protocol to the ARObject constructor and has an
            // empty body of its own.
            return new PortDefinedArgumentValue(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads all data members of the entity from the passed reader in a generic way,
        /// w/o specific implementation behavior. So reading the xml node of the given header
        /// specializes in the extended generic case. <i>See remark too</i>
        /// </summary>
        /// <param name="reader">xml reader</param>
        /// <param name="header">xml element header information</param>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        public override void ReadFromXml(XmlReader reader, Xml.IdentifiableHeader header) {

            // The inherited content is read first because the reader moves forward only. The VALUE
            // and VALUE-TYPE-TREF elements come after the base members, in the same order that
            // WriteToXml emits them.
            base.ReadFromXml (reader, header);

            // Value of type Value specification
            // minOccurs: 0
            // maxOccurs: 1
            if (reader.IsStartElement("VALUE", reader.NamespaceURI)) {
                // A self-closing VALUE element with no attributes counts as an empty value. The
                // element is skipped, and any existing child is cleared so that it does not
                // outlive the file contents.
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    Xml.XmlReaderHelper.SkipOutToNext(reader);
                    if (this.Value.Value != null) {
                        this.Value.Clear();
                    }
                }
                else {
                    // Read steps into the VALUE element, and MoveToContent skips whitespace and
                    // comments. This leaves the reader on the inner element, whose LocalName picks
                    // the value kind.
                    reader.Read();
                    reader.MoveToContent();
    
                    // Each case reuses the existing child when it already has the requested kind,
                    // and so keeps its identity. Otherwise it deletes that child and creates a new
                    // one through the descriptor before the child reads its own content.
                    switch(reader.LocalName) {
                        case "APPLICATION-VALUE-SPECIFICATION":
                        {
                            // Example: the current child is a NumericalValueSpecification and the
                            // file has APPLICATION-VALUE-SPECIFICATION. The numerical child is
                            // deleted and set to null, then SetNewApplicationValueSpecification
                            // creates the replacement.
                            ARObject createdChild = this.Value.Value as ARObject;
                            if ((createdChild != null) && !(createdChild is ApplicationValueSpecification)) {
                                // child has not the requested type, therefore delete it
                                createdChild.Delete();
                                createdChild = null;
                            }
    
                            if (createdChild == null) {
                                // SetNew passes the check result to EvaluateResultForException, so
                                // a failed creation check surfaces there and not as a null child.
                                createdChild = (ARObject)this.Value.SetNewApplicationValueSpecification();
                            }
                            // The child consumes its own inner content, and SkipOutToNext then
                            // moves the reader past the kind element.
                            createdChild.ReadFromXml(reader);                                       
                            Xml.XmlReaderHelper.SkipOutToNext(reader);
                            break;                        
                        }
    
                        case "ARRAY-VALUE-SPECIFICATION":
                        {
                            // Same pattern as the application case, for arrays: a child of another
                            // kind is deleted before a new array specification is created.
                            ARObject createdChild = this.Value.Value as ARObject;
                            if ((createdChild != null) && !(createdChild is ArrayValueSpecification)) {
                                // child has not the requested type, therefore delete it
                                createdChild.Delete();
                                createdChild = null;
                            }
    
                            if (createdChild == null) {
                                // Creates the array specification through the descriptor, which
                                // runs its creation check first.
                                createdChild = (ARObject)this.Value.SetNewArrayValueSpecification();
                            }
                            createdChild.ReadFromXml(reader);                                       
                            Xml.XmlReaderHelper.SkipOutToNext(reader);
                            break;                        
                        }
    
                        case "CONSTANT-REFERENCE":
                        {
                            // Same pattern for a constant reference. An existing ConstantReference
                            // is kept and re-read in place.
                            ARObject createdChild = this.Value.Value as ARObject;
                            if ((createdChild != null) && !(createdChild is ConstantReference)) {
                                // child has not the requested type, therefore delete it
                                createdChild.Delete();
                                createdChild = null;
                            }
    
                            if (createdChild == null) {
                                // Creates the constant reference through the descriptor after its
                                // check.
                                createdChild = (ARObject)this.Value.SetNewConstantReference();
                            }
                            createdChild.ReadFromXml(reader);                                       
                            Xml.XmlReaderHelper.SkipOutToNext(reader);
                            break;                        
                        }
    
                        case "NUMERICAL-VALUE-SPECIFICATION":
                        {
                            // Same pattern for a numerical value specification.
                            ARObject createdChild = this.Value.Value as ARObject;
                            if ((createdChild != null) && !(createdChild is NumericalValueSpecification)) {
                                // child has not the requested type, therefore delete it
                                createdChild.Delete();
                                createdChild = null;
                            }
    
                            if (createdChild == null) {
                                // Creates the numerical specification through the descriptor after
                                // its check.
                                createdChild = (ARObject)this.Value.SetNewNumericalValueSpecification();
                            }
                            createdChild.ReadFromXml(reader);                                       
                            Xml.XmlReaderHelper.SkipOutToNext(reader);
                            break;                        
                        }
    
                        case "RECORD-VALUE-SPECIFICATION":
                        {
                            // Same pattern for a record value specification.
                            ARObject createdChild = this.Value.Value as ARObject;
                            if ((createdChild != null) && !(createdChild is RecordValueSpecification)) {
                                // child has not the requested type, therefore delete it
                                createdChild.Delete();
                                createdChild = null;
                            }
    
                            if (createdChild == null) {
                                // Creates the record specification through the descriptor after
                                // its check.
                                createdChild = (ARObject)this.Value.SetNewRecordValueSpecification();
                            }
                            createdChild.ReadFromXml(reader);                                       
                            Xml.XmlReaderHelper.SkipOutToNext(reader);
                            break;                        
                        }
    
                        case "REFERENCE-VALUE-SPECIFICATION":
                        {
                            // Same pattern for a reference value specification.
                            ARObject createdChild = this.Value.Value as ARObject;
                            if ((createdChild != null) && !(createdChild is ReferenceValueSpecification)) {
                                // child has not the requested type, therefore delete it
                                createdChild.Delete();
                                createdChild = null;
                            }
    
                            if (createdChild == null) {
                                // Creates the reference value specification through the descriptor
                                // after its check.
                                createdChild = (ARObject)this.Value.SetNewReferenceValueSpecification();
                            }
                            createdChild.ReadFromXml(reader);                                       
                            Xml.XmlReaderHelper.SkipOutToNext(reader);
                            break;                        
                        }
    
                        case "TEXT-VALUE-SPECIFICATION":
                        {
                            // Same pattern for a text value specification.
                            ARObject createdChild = this.Value.Value as ARObject;
                            if ((createdChild != null) && !(createdChild is TextValueSpecification)) {
                                // child has not the requested type, therefore delete it
                                createdChild.Delete();
                                createdChild = null;
                            }
    
                            if (createdChild == null) {
                                // Creates the text specification through the descriptor after its
                                // check.
                                createdChild = (ARObject)this.Value.SetNewTextValueSpecification();
                            }
                            createdChild.ReadFromXml(reader);                                       
                            Xml.XmlReaderHelper.SkipOutToNext(reader);
                            break;                        
                        }
    
                        // For an inner element name that matches none of the seven kinds, nothing
                        // is created or deleted, and any existing child stays as it was.
                        default:
                            break;
                    }
                    // Moves the reader past the enclosing VALUE element in every case of the
                    // switch, so the VALUE-TYPE-TREF check below starts on the following sibling.
                    Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            else {
                // With no VALUE element at all, the optional value is cleared, so a re-read leaves
                // no stale child behind.
                if (this.Value.Value != null) {
                    this.Value.Clear();
                }
            }

            // ValueTypeTref of type Implementation Data Type
            // minOccurs: 1
            // maxOccurs: 1
            this.ValueTypeTref.Clear();
            // The reference is cleared just before this check, whether or not the element is
            // present. A missing VALUE-TYPE-TREF therefore leaves the reference empty rather than
            // keeping an earlier target.
            if (reader.IsStartElement("VALUE-TYPE-TREF", reader.NamespaceURI)) {
                string dest;
                string id;
                // ReadObjectReferenceContent returns the reference content and also gives the
                // destination type and id through the out parameters. Set then takes all three
                // together.
                this.ValueTypeTref.Set(Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out id), dest, id);
            }
        }

        /// <summary>
        /// Write all data members of the element to the XML stream.
        /// </summary>
        /// <param name="writer"><see cref="System.Xml.XmlWriter"/></param>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        public override void WriteToXml(XmlWriter writer) {
            // The inherited members are written first, which matches the order in which
            // ReadFromXml expects them.
            base.WriteToXml (writer);

            // Value
            if (OpenAccessEnhancedGetvalue(this) != null) {
                // The VALUE wrapper holds one inner element named after the runtime kind of the
                // child, and the child then writes its own content inside that element.
                writer.WriteStartElement("VALUE");
                // The type tests run in a fixed order and the first match names the inner element.
                // These are the same seven names that ReadFromXml switches on.
                if (OpenAccessEnhancedGetvalue(this) is ApplicationValueSpecification) {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else if (OpenAccessEnhancedGetvalue(this) is ArrayValueSpecification) {
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
                else if (OpenAccessEnhancedGetvalue(this) is ConstantReference) {
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
                else if (OpenAccessEnhancedGetvalue(this) is NumericalValueSpecification) {
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
                else if (OpenAccessEnhancedGetvalue(this) is RecordValueSpecification) {
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
                else if (OpenAccessEnhancedGetvalue(this) is ReferenceValueSpecification) {
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
                else if (OpenAccessEnhancedGetvalue(this) is TextValueSpecification) {
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }
                ((ARObject)OpenAccessEnhancedGetvalue(this)).WriteToXml(writer);
                // Closes the inner kind element.
                writer.WriteEndElement();
                // Closes the VALUE wrapper.
                writer.WriteEndElement();
            }

            // ValueTypeTref
            if (OpenAccessEnhancedGetvalueTypeTref(this) != null) {
                // The reference is written only when its export path is non-empty. A reference
                // with a null or empty path is left out of the output without any error.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetvalueTypeTref(this).ReferenceState.ExportInformation.Path)) {
                    Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetvalueTypeTref(this), "VALUE-TYPE-TREF");
                }
            }
        }

        /// <remarks>Note: This method is only public for ORM implementation reasons. Don't use directly.</remarks>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ValueSpecification OpenAccessEnhancedGetvalue(PortDefinedArgumentValue owner) {
            // When a state manager is attached and the field is not yet loaded, the state manager
            // supplies the value, which is passed the current raw field. When no state manager is
            // attached, or the field is loaded, the raw field is returned.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Local offset 0 is added to the inherited field count. Example: if ARObject
                // reports 5 managed fields, value is field 5.
                int index = OpenAccessEnhancedInheritedFieldCount + 0;
                if (!(stateManager.IsLoaded(owner, index)))
                {
                    return (ValueSpecification) stateManager.GetObjectField(owner, index, owner.value);
                }
            }
            // This path covers detached instances as well as fields that are already loaded.
            return owner.value;
        }

        /// <remarks>Note: This method is only public for ORM implementation reasons. Don't use directly.</remarks>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvalue(PortDefinedArgumentValue owner, ValueSpecification value) {
            // With a state manager, SetObjectField receives both the old and the new value so that
            // it can track the change. Without one, the field is assigned directly.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.value, value);
            }
            else
            {
                owner.value = value;
            }
        }

        /// <remarks>Note: This method is only public for ORM reasons. It is not intended to be used by third parties.</remarks>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetvalueTypeTref(PortDefinedArgumentValue owner) {
            // Works like OpenAccessEnhancedGetvalue, but for offset 1. With 5 inherited fields the
            // reference is field 6.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int index = OpenAccessEnhancedInheritedFieldCount + 1;
                if (!(stateManager.IsLoaded(owner, index)))
                {
                    return (ObjectReference) stateManager.GetObjectField(owner, index, owner.valueTypeTref);
                }
            }
            return owner.valueTypeTref;
        }

        /// <remarks>Note: This method is only public for ORM reasons. It is not intended to be used by third parties.</remarks>
        /// <pdmInfo>
        /// <version>
        /// <major>1</major>
        /// <minor>0</minor>
        /// </version>
        /// </pdmInfo>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvalueTypeTref(PortDefinedArgumentValue owner, ObjectReference value) {
            // Works like OpenAccessEnhancedSetvalue for the reference field at offset 1.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.valueTypeTref, value);
            }
            else
            {
                owner.valueTypeTref = value;
            }
        }

        #region Telerik.OpenAccess helper methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Turns the absolute field number into a local offset. Example: with 5 inherited
            // fields, field 6 gives offset 1 and replaces valueTypeTref. A field number of 4 gives
            // a negative offset and goes to the base class.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: // OpenAccessEnhancedReplaceField 0
                    this.value = (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1: // OpenAccessEnhancedReplaceField 1
                    this.valueTypeTref = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Gives the state manager the raw current field value for the requested number, using
            // the same offset mapping as OpenAccessEnhancedReplaceField. Numbers outside offsets 0
            // and 1 are passed to the base class.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: // OpenAccessEnhancedProvideField 0
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.value);
                    break;
                case 1: // OpenAccessEnhancedProvideField 1
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.valueTypeTref);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // Factory that the static constructor registers, so the persistence registry can
            // create empty instances through the parameterless constructor.
            return new PortDefinedArgumentValue();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static PortDefinedArgumentValue() {
            // The inherited count has to be known before any own field number is computed, because
            // all the accessors and switches above add offsets to it.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            OpenAccessEnhancedSlotCount = 2; // own fields: value, valueTypeTref
            // The array order defines the local offsets: value is 0 and valueTypeTref is 1. Fields
            // are looked up by name through reflection, so renaming either private field would
            // make GetField return null.
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[] {
                    new PersistentClassesRegistry.RegistryFieldInfo(typeof(PortDefinedArgumentValue).GetField("value", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "Value"),
                    new PersistentClassesRegistry.RegistryFieldInfo(typeof(PortDefinedArgumentValue).GetField("valueTypeTref", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "ValueTypeTref")};
            // ARObject is registered as the base type, and no parent type is given.
            Type baseType = typeof(ARObject);
            Type parentType = null;
            // Registers the type, its two fields, its base type and its factory with the
            // OpenAccess registry.
            PersistentClassesRegistry.RegisterType(
                typeof(PortDefinedArgumentValue), parentType, fields, 
                baseType, 
                new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        new public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Returns the inherited count plus this class's 2 fields. The static constructor calls
            // ARObject's version of this method in the same way to find where its own numbering
            // starts.
            return OpenAccessEnhancedInheritedFieldCount + 2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
            // Creates an empty instance, attaches it to the given state manager and resets its
            // flags, so later field reads and writes go through that manager.
            PortDefinedArgumentValue newInstance = new PortDefinedArgumentValue();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            // Same as the overload with an object id: the instance is bound to the state manager
            // and its flags are reset.
            PortDefinedArgumentValue newInstance = new PortDefinedArgumentValue();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            // Returns the base clone cast to this type, and copies nothing further for this class.
            PortDefinedArgumentValue sourceElement = (PortDefinedArgumentValue) base.OpenAccessEnhancedMemberwiseClone();
            return sourceElement;
        }
    
        #endregion
    
        // template start: common property descriptor class
        internal class ValueDescriptor : PropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IValueSpecification, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification>, PortDefinedArgumentValueDescriptors.IValueDescriptor {
            /// <summary>
            /// Per-kind creation checks, taken once from the ValueChecks passed to the constructor.
            /// Later Add calls on that ValueChecks do not change these delegates.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewApplicationValueSpecification;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewArrayValueSpecification;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewConstantReference;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewNumericalValueSpecification;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewRecordValueSpecification;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewReferenceValueSpecification;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewTextValueSpecification;
    
            public ValueDescriptor(
                    string propertyName,
                    BaseElement owner,
                    Func<BaseElement, ValueSpecification> fieldGetter,
                    Action<BaseElement, ValueSpecification> fieldSetter,
                    ValueChecks checks,
                    bool IsVisible,
                    bool isMandatory)
                : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory) {
                // Each property read on checks compiles its expression on the spot, so this
                // constructor holds the compiled delegates as they were at construction time.
                this.checkSetNewApplicationValueSpecification = checks.CheckSetNewApplicationValueSpecification;
                this.checkSetNewArrayValueSpecification = checks.CheckSetNewArrayValueSpecification;
                this.checkSetNewConstantReference = checks.CheckSetNewConstantReference;
                this.checkSetNewNumericalValueSpecification = checks.CheckSetNewNumericalValueSpecification;
                this.checkSetNewRecordValueSpecification = checks.CheckSetNewRecordValueSpecification;
                this.checkSetNewReferenceValueSpecification = checks.CheckSetNewReferenceValueSpecification;
                this.checkSetNewTextValueSpecification = checks.CheckSetNewTextValueSpecification;
            }

            /// <summary>
            /// Lazily yields seven creation entries, one for each value kind. Each entry pairs the
            /// kind's interface type with its SetNew method and its Check method.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes {
                get {
			        yield return new CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification), SetNewApplicationValueSpecification, CheckSetNewApplicationValueSpecification);
			        yield return new CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification), SetNewArrayValueSpecification, CheckSetNewArrayValueSpecification);
			        yield return new CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantReference), SetNewConstantReference, CheckSetNewConstantReference);
			        yield return new CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification), SetNewNumericalValueSpecification, CheckSetNewNumericalValueSpecification);
			        yield return new CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification), SetNewRecordValueSpecification, CheckSetNewRecordValueSpecification);
			        yield return new CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification), SetNewReferenceValueSpecification, CheckSetNewReferenceValueSpecification);
			        yield return new CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ITextValueSpecification), SetNewTextValueSpecification, CheckSetNewTextValueSpecification);
                }
            }

            /// <summary>
            /// Calls the Try variant and passes its check result to EvaluateResultForException, so
            /// a failure is reported there rather than returned. On success, result holds the new
            /// application specification.
            /// </summary>
            public torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification SetNewApplicationValueSpecification() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification result;
				EvaluateResultForException(TrySetNewApplicationValueSpecification(out result));
				return result;
			}

			/// <summary>
			/// TrySetNewGeneric receives a factory that builds the concrete child with the owner,
			/// together with the stored check delegate. It returns the check result and gives back
			/// the created child through value.
			/// </summary>
			public ElementCheckResult TrySetNewApplicationValueSpecification(out torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification value) {
				return this.TrySetNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ApplicationValueSpecification, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification>(owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ApplicationValueSpecification(owner), this.checkSetNewApplicationValueSpecification, out value);
			}

			/// <summary>
			/// Evaluates the stored check through CheckSetNewGeneric without creating anything.
			/// CreateableTypes exposes this as the check half of the application entry.
			/// </summary>
			public ElementCheckResult CheckSetNewApplicationValueSpecification() {
				return this.CheckSetNewGeneric(this.checkSetNewApplicationValueSpecification);
			}

            /// <summary>
            /// Same two-step pattern as SetNewApplicationValueSpecification, for arrays.
            /// </summary>
            public torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification SetNewArrayValueSpecification() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification result;
				EvaluateResultForException(TrySetNewArrayValueSpecification(out result));
				return result;
			}

			/// <summary>
			/// Factory and check for the array kind, given to TrySetNewGeneric.
			/// </summary>
			public ElementCheckResult TrySetNewArrayValueSpecification(out torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification value) {
				return this.TrySetNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ArrayValueSpecification, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification>(owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ArrayValueSpecification(owner), this.checkSetNewArrayValueSpecification, out value);
			}

			/// <summary>
			/// Checks whether an array specification could be created, without creating one.
			/// </summary>
			public ElementCheckResult CheckSetNewArrayValueSpecification() {
				return this.CheckSetNewGeneric(this.checkSetNewArrayValueSpecification);
			}

            /// <summary>
            /// Same two-step pattern, for constant references.
            /// </summary>
            public torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantReference SetNewConstantReference() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantReference result;
				EvaluateResultForException(TrySetNewConstantReference(out result));
				return result;
			}

			/// <summary>
			/// Factory and check for the constant reference kind, given to TrySetNewGeneric.
			/// </summary>
			public ElementCheckResult TrySetNewConstantReference(out torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantReference value) {
				return this.TrySetNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantReference, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantReference>(owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantReference(owner), this.checkSetNewConstantReference, out value);
			}

			/// <summary>
			/// Checks whether a constant reference could be created, without creating one.
			/// </summary>
			public ElementCheckResult CheckSetNewConstantReference() {
				return this.CheckSetNewGeneric(this.checkSetNewConstantReference);
			}

            /// <summary>
            /// Same two-step pattern, for numerical specifications.
            /// </summary>
            public torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification SetNewNumericalValueSpecification() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification result;
				EvaluateResultForException(TrySetNewNumericalValueSpecification(out result));
				return result;
			}

			/// <summary>
			/// Factory and check for the numerical kind, given to TrySetNewGeneric.
			/// </summary>
			public ElementCheckResult TrySetNewNumericalValueSpecification(out torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification value) {
				return this.TrySetNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.NumericalValueSpecification, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification>(owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.NumericalValueSpecification(owner), this.checkSetNewNumericalValueSpecification, out value);
			}

			/// <summary>
			/// Checks whether a numerical specification could be created, without creating one.
			/// </summary>
			public ElementCheckResult CheckSetNewNumericalValueSpecification() {
				return this.CheckSetNewGeneric(this.checkSetNewNumericalValueSpecification);
			}

            /// <summary>
            /// Same two-step pattern, for record specifications.
            /// </summary>
            public torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification SetNewRecordValueSpecification() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification result;
				EvaluateResultForException(TrySetNewRecordValueSpecification(out result));
				return result;
			}

			/// <summary>
			/// Factory and check for the record kind, given to TrySetNewGeneric.
			/// </summary>
			public ElementCheckResult TrySetNewRecordValueSpecification(out torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification value) {
				return this.TrySetNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.RecordValueSpecification, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification>(owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.RecordValueSpecification(owner), this.checkSetNewRecordValueSpecification, out value);
			}

			/// <summary>
			/// Checks whether a record specification could be created, without creating one.
			/// </summary>
			public ElementCheckResult CheckSetNewRecordValueSpecification() {
				return this.CheckSetNewGeneric(this.checkSetNewRecordValueSpecification);
			}

            /// <summary>
            /// Same two-step pattern, for reference value specifications.
            /// </summary>
            public torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification SetNewReferenceValueSpecification() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification result;
				EvaluateResultForException(TrySetNewReferenceValueSpecification(out result));
				return result;
			}

			/// <summary>
			/// Factory and check for the reference value kind, given to TrySetNewGeneric.
			/// </summary>
			public ElementCheckResult TrySetNewReferenceValueSpecification(out torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification value) {
				return this.TrySetNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecification, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification>(owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecification(owner), this.checkSetNewReferenceValueSpecification, out value);
			}

			/// <summary>
			/// Checks whether a reference value specification could be created, without creating
			/// one.
			/// </summary>
			public ElementCheckResult CheckSetNewReferenceValueSpecification() {
				return this.CheckSetNewGeneric(this.checkSetNewReferenceValueSpecification);
			}

            /// <summary>
            /// Same two-step pattern, for text specifications.
            /// </summary>
            public torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ITextValueSpecification SetNewTextValueSpecification() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ITextValueSpecification result;
				EvaluateResultForException(TrySetNewTextValueSpecification(out result));
				return result;
			}

			/// <summary>
			/// Factory and check for the text kind, given to TrySetNewGeneric.
			/// </summary>
			public ElementCheckResult TrySetNewTextValueSpecification(out torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ITextValueSpecification value) {
				return this.TrySetNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.TextValueSpecification, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ITextValueSpecification>(owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.TextValueSpecification(owner), this.checkSetNewTextValueSpecification, out value);
			}

			/// <summary>
			/// Checks whether a text specification could be created, without creating one.
			/// </summary>
			public ElementCheckResult CheckSetNewTextValueSpecification() {
				return this.CheckSetNewGeneric(this.checkSetNewTextValueSpecification);
			}

            /// <summary>
            /// Builds the per-kind creation checks as expression trees, so that several checks can
            /// be merged before compiling. Each Add method combines a new expression into the
            /// stored one, and each property compiles the current combined expression into a
            /// delegate.
            /// </summary>
            internal class ValueChecks : PropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IValueSpecification, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification>.Checks {
                /// <summary>
                /// Starts as null until AddCheckSetNewApplicationValueSpecification is called. The
                /// other six expressions below work the same way for their kinds.
                /// </summary>
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewApplicationValueSpecification;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewArrayValueSpecification;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewConstantReference;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewNumericalValueSpecification;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewRecordValueSpecification;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewReferenceValueSpecification;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewTextValueSpecification;

                // template end: common property descriptor class

                // template start: complete value property descriptor class extension defintion
                internal void AddCheckSetNewApplicationValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
				    // Merges the stored expression with the new one through
				    // ExpressionHelper.CombineWithoutParam. Repeated calls accumulate checks
				    // rather than replace them.
				    this.checkSetNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewApplicationValueSpecification, customCheckSetNew);
				}

			    internal Func<BaseElement, ElementCheckResult> CheckSetNewApplicationValueSpecification {
				    // The expression is compiled again on every read, with no caching. A
				    // descriptor therefore captures the checks as they stand when it reads this
				    // property.
				    get { return ExpressionHelper.CompileExpression(this.checkSetNewApplicationValueSpecification); }
			    }	

                internal void AddCheckSetNewArrayValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
				    // Adds a check to the array creation checks by merging it with the stored
				    // expression.
				    this.checkSetNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewArrayValueSpecification, customCheckSetNew);
				}

			    internal Func<BaseElement, ElementCheckResult> CheckSetNewArrayValueSpecification {
				    // Compiles the current array check expression each time it is read.
				    get { return ExpressionHelper.CompileExpression(this.checkSetNewArrayValueSpecification); }
			    }	

                internal void AddCheckSetNewConstantReference(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
				    // Adds a check to the constant reference creation checks by merging it with
				    // the stored expression.
				    this.checkSetNewConstantReference = ExpressionHelper.CombineWithoutParam(this.checkSetNewConstantReference, customCheckSetNew);
				}

			    internal Func<BaseElement, ElementCheckResult> CheckSetNewConstantReference {
				    // Compiles the current constant reference check expression each time it is
				    // read.
				    get { return ExpressionHelper.CompileExpression(this.checkSetNewConstantReference); }
			    }	

                internal void AddCheckSetNewNumericalValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
				    // Adds a check to the numerical creation checks by merging it with the stored
				    // expression.
				    this.checkSetNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewNumericalValueSpecification, customCheckSetNew);
				}

			    internal Func<BaseElement, ElementCheckResult> CheckSetNewNumericalValueSpecification {
				    // Compiles the current numerical check expression each time it is read.
				    get { return ExpressionHelper.CompileExpression(this.checkSetNewNumericalValueSpecification); }
			    }	

                internal void AddCheckSetNewRecordValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
				    // Adds a check to the record creation checks by merging it with the stored
				    // expression.
				    this.checkSetNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewRecordValueSpecification, customCheckSetNew);
				}

			    internal Func<BaseElement, ElementCheckResult> CheckSetNewRecordValueSpecification {
				    // Compiles the current record check expression each time it is read.
				    get { return ExpressionHelper.CompileExpression(this.checkSetNewRecordValueSpecification); }
			    }	

                internal void AddCheckSetNewReferenceValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
				    // Adds a check to the reference value creation checks by merging it with the
				    // stored expression.
				    this.checkSetNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewReferenceValueSpecification, customCheckSetNew);
				}

			    internal Func<BaseElement, ElementCheckResult> CheckSetNewReferenceValueSpecification {
				    // Compiles the current reference value check expression each time it is read.
				    get { return ExpressionHelper.CompileExpression(this.checkSetNewReferenceValueSpecification); }
			    }	

                internal void AddCheckSetNewTextValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
				    // Adds a check to the text creation checks by merging it with the stored
				    // expression.
				    this.checkSetNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewTextValueSpecification, customCheckSetNew);
				}

			    internal Func<BaseElement, ElementCheckResult> CheckSetNewTextValueSpecification {
				    // Compiles the current text check expression each time it is read.
				    get { return ExpressionHelper.CompileExpression(this.checkSetNewTextValueSpecification); }
			    }	

                // template end: complete value property descriptor class extension defintion 
            }

        }

        // template end: common property descriptor class

    }
}
