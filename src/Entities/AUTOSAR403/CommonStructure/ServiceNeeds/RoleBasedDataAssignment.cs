/*
 * Defines a persistable model element that pairs an optional role name with up to three optional
 * targets: a variable reference, a parameter reference, and a reference to a per-instance memory.
 * Each public property returns a descriptor, built on first use, whose getter and setter delegates
 * call the static OpenAccessEnhanced accessors, so every read and write goes through the Telerik
 * OpenAccess state manager when the object is attached. ReadFromXml and WriteToXml handle the
 * child elements in one fixed order: ROLE, USED-DATA-ELEMENT, USED-PARAMETER-ELEMENT,
 * USED-PIM-REF. The static constructor computes a field-number offset from ARObject and registers
 * four fields. The accessors, ReplaceField, ProvideField and the registry array all share the same
 * numbering, slot 0 to 3 plus that offset.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
    using global::System.Xml;
    using global::System.Linq.Expressions;
    [ContextIDAttribute(101, 700, 275), Telerik.OpenAccess.Persistent()]
    public partial class RoleBasedDataAssignment : ARObject, IRoleBasedDataAssignment {
        /// <summary>
        /// Backing field for Role, read and written only through OpenAccessEnhancedGetrole and
        /// OpenAccessEnhancedSetrole. The 128 in the column mapping matches the 128 passed to the
        /// length check in the Role descriptor.
        /// </summary>
        [SQLTypeMapping(SqlDataType.NVarChar, 128)]        private string role;
        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> Role {
            // The descriptor is built on the first access and cached in roleDescriptor, so later
            // calls return the same instance with the same checks attached.
            get {
                if ((this.roleDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern is an optional group: a letter, then letters or digits, where
                    // every underscore must be followed by a letter or digit, except for one
                    // optional trailing underscore.
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)(
                          (owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"))));
                    checks.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)(
                          (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128))));
                    // The getter and setter delegates cast the owner back to this class and go
                    // through the static accessors. Values set through the descriptor therefore
                    // reach the state manager instead of writing the role field directly.
                    this.roleDescriptor = new PrimitiveDescriptor<string>("Role", this, ((BaseElement owner) => RoleBasedDataAssignment.OpenAccessEnhancedGetrole((RoleBasedDataAssignment)(owner))), ((BaseElement owner, string value) => RoleBasedDataAssignment.OpenAccessEnhancedSetrole((RoleBasedDataAssignment)(owner), value)), checks, true, true);
                }
                return this.roleDescriptor;
            }
        }

        private IPrimitiveDescriptor<string> roleDescriptor;

        /// <summary>
        /// Holds the owned child object itself rather than a reference, so it is created here and
        /// written out nested inside USED-DATA-ELEMENT.
        /// </summary>
        private AutosarVariableRef usedDataElement;

        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IAutosarVariableRef> UsedDataElement {
            get {
                if ((this.usedDataElementDescriptor == null)) {
                    CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks checks = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks();
                    // The third delegate is the factory that SetNew uses; it builds a new
                    // AutosarVariableRef with this element as its owner. ReadFromXml relies on it
                    // when no child exists yet.
                    this.usedDataElementDescriptor = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>("UsedDataElement", this, ((BaseElement owner) => RoleBasedDataAssignment.OpenAccessEnhancedGetusedDataElement((RoleBasedDataAssignment)(owner))), ((BaseElement owner, AutosarVariableRef value) => RoleBasedDataAssignment.OpenAccessEnhancedSetusedDataElement((RoleBasedDataAssignment)(owner), value)), ((BaseElement owner) => new AutosarVariableRef(((RoleBasedDataAssignment)(owner)))), checks, true, false);
                }
                return this.usedDataElementDescriptor;
            }
        }

        private ICreateablePropertyDescriptor<IAutosarVariableRef> usedDataElementDescriptor;

        /// <summary>
        /// Owned child object for USED-PARAMETER-ELEMENT; it follows the same pattern as
        /// usedDataElement, with its own field slot 2.
        /// </summary>
        private AutosarParameterRef usedParameterElement;

        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IAutosarParameterRef> UsedParameterElement {
            get {
                if ((this.usedParameterElementDescriptor == null)) {
                    CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>.Checks checks = new CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>.Checks();
                    // Same construction as UsedDataElement, but the factory creates an
                    // AutosarParameterRef owned by this element.
                    this.usedParameterElementDescriptor = new CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>("UsedParameterElement", this, ((BaseElement owner) => RoleBasedDataAssignment.OpenAccessEnhancedGetusedParameterElement((RoleBasedDataAssignment)(owner))), ((BaseElement owner, AutosarParameterRef value) => RoleBasedDataAssignment.OpenAccessEnhancedSetusedParameterElement((RoleBasedDataAssignment)(owner), value)), ((BaseElement owner) => new AutosarParameterRef(((RoleBasedDataAssignment)(owner)))), checks, true, false);
                }
                return this.usedParameterElementDescriptor;
            }
        }

        private ICreateablePropertyDescriptor<IAutosarParameterRef> usedParameterElementDescriptor;

        [UncheckedGetter()]
        public IORPropertyDescriptor<IPerInstanceMemory> UsedPimRef {
            get {
                if ((this.usedPimRefDescriptor == null)) {
                    ORPropertyDescriptor<IPerInstanceMemory>.Checks checks = new ORPropertyDescriptor<IPerInstanceMemory>.Checks();
                    // The setter delegate takes an ObjectReference rather than an
                    // IPerInstanceMemory. The property therefore stores a reference to the memory
                    // element, together with its path and uid, not the element itself.
                    this.usedPimRefDescriptor = new ORPropertyDescriptor<IPerInstanceMemory>("UsedPimRef", this, ((BaseElement owner) => RoleBasedDataAssignment.OpenAccessEnhancedGetusedPimRef((RoleBasedDataAssignment)(owner))), ((BaseElement owner, ObjectReference value) => RoleBasedDataAssignment.OpenAccessEnhancedSetusedPimRef((RoleBasedDataAssignment)(owner), value)), checks, true, false);
                }
                return this.usedPimRefDescriptor;
            }
        }

        private IORPropertyDescriptor<IPerInstanceMemory> usedPimRefDescriptor;

        /// <summary>
        /// Stored reference behind UsedPimRef; slot 3 in the persistence numbering.
        /// </summary>
        private ObjectReference usedPimRef;

        public RoleBasedDataAssignment(BaseElement owner) : 
                base(owner) {
        }

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads when the persistence layer materialises objects.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected RoleBasedDataAssignment() {
        }

        /// <summary>
        /// Reached through CreateElementForCopy; it passes the source, the new owner and the copy
        /// protocol to the base constructor.
        /// </summary>
        protected RoleBasedDataAssignment(RoleBasedDataAssignment source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }

        /// <summary>
        /// Entry point for copying: it returns a new instance built by the protected copy
        /// constructor, attached to newOwner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new RoleBasedDataAssignment(this, newOwner, copyProtocol);
        }

        #region XML - IO
        /// <summary>
        /// The base reads its own part first, which leaves the reader on this element's first
        /// child. The four ifs below must keep this order because each one only looks at the
        /// current start element.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            // Role is reset before reading so that a missing ROLE element leaves it null instead
            // of keeping an earlier value.
            this.Role.Set(null);
            ARObject value;
            if (reader.IsStartElement("ROLE", reader.NamespaceURI)) {
                // An element with content or with attributes is read as a string. An empty element
                // with no attributes is skipped, so Role stays null. For example, an empty ROLE
                // tag with no attributes leaves Role null.
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    this.Role.Set(reader.ReadElementContentAsString());
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            if (reader.IsStartElement("USED-DATA-ELEMENT", reader.NamespaceURI)) {
                // An existing child is reused and read in place; only when there is none does
                // SetNew create one through the descriptor factory.
                value = ((ARObject)(this.UsedDataElement.Value));
                if ((value == null)) {
                    value = ((ARObject)(this.UsedDataElement.SetNew()));
                }
                value.ReadFromXml(reader);
                // After the child has read its content, the reader is moved past the end of
                // USED-DATA-ELEMENT so the next check sees the following sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.UsedDataElement.Value != null)) {
                this.UsedDataElement.Clear();
            }
            if (reader.IsStartElement("USED-PARAMETER-ELEMENT", reader.NamespaceURI)) {
                // Same reuse-or-create logic as for USED-DATA-ELEMENT, applied to the parameter
                // child.
                value = ((ARObject)(this.UsedParameterElement.Value));
                if ((value == null)) {
                    value = ((ARObject)(this.UsedParameterElement.SetNew()));
                }
                value.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.UsedParameterElement.Value != null)) {
                this.UsedParameterElement.Clear();
            }
            // The reference is always cleared first, so it stays empty unless USED-PIM-REF is
            // present.
            this.UsedPimRef.Clear();
            if (reader.IsStartElement("USED-PIM-REF", reader.NamespaceURI)) {
                string path;
                string uid;
                // Reads the reference together with its path and uid, which are passed along to
                // Set so that the reference can be resolved from them.
                ObjectReference xmlObjectRef = XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out uid);
                this.UsedPimRef.Set(xmlObjectRef, path, uid);
            }
        }

        /// <summary>
        /// Writes the children in the same order ReadFromXml expects; it uses the static getters so
        /// that unloaded fields are fetched through the state manager.
        /// </summary>
        public override void WriteToXml(XmlWriter writer) {
            base.WriteToXml(writer);
            // A null or empty role writes nothing. An empty string therefore comes back as null:
            // "" is not written, and on reading the reset to null remains.
            if (!string.IsNullOrEmpty(RoleBasedDataAssignment.OpenAccessEnhancedGetrole(this))) {
                writer.WriteElementString("ROLE", RoleBasedDataAssignment.OpenAccessEnhancedGetrole(this));
            }
            // The child is written only when it exists, wrapped in its own start and end element;
            // absence on write matches the Clear branch on read.
            if ((RoleBasedDataAssignment.OpenAccessEnhancedGetusedDataElement(this) != null)) {
                writer.WriteStartElement("USED-DATA-ELEMENT");
                RoleBasedDataAssignment.OpenAccessEnhancedGetusedDataElement(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((RoleBasedDataAssignment.OpenAccessEnhancedGetusedParameterElement(this) != null)) {
                writer.WriteStartElement("USED-PARAMETER-ELEMENT");
                RoleBasedDataAssignment.OpenAccessEnhancedGetusedParameterElement(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // The reference is written only when it exists and its export path is non-empty. A
            // reference with no path is left out of the XML and reads back as cleared.
            if ((RoleBasedDataAssignment.OpenAccessEnhancedGetusedPimRef(this) != null)) {
                if (!string.IsNullOrEmpty(RoleBasedDataAssignment.OpenAccessEnhancedGetusedPimRef(this).ReferenceState.ExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, RoleBasedDataAssignment.OpenAccessEnhancedGetusedPimRef(this), "USED-PIM-REF");
                }
            }
        }
        #endregion
    }
    #region OpenAccess
    public partial class RoleBasedDataAssignment  {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrole(RoleBasedDataAssignment owner) {
            // When the object has non-zero flags and a state manager, a field that is not yet
            // loaded is fetched through the state manager, which gets the current field value.
            // Otherwise the plain field is returned.
            if (((owner.OpenAccessEnhancedFlags > 0) 
                        && (owner.OpenAccessEnhancedStateManager != null))) {
                // Absolute field number = local slot + inherited count. For example, if ARObject
                // manages 5 fields, role is field 5 and usedPimRef is field 8.
                int fieldNo = (0 + RoleBasedDataAssignment.OpenAccessEnhancedInheritedFieldCount);
                if ((false == owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldNo))) {
                    return ((string)(owner.OpenAccessEnhancedStateManager.GetStringField(owner, fieldNo, owner.role)));
                }
            }
            return owner.role;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrole(RoleBasedDataAssignment owner, string value) {
            // When the object is managed, the change goes to the state manager with both the old
            // and the new value and the method returns without writing the field itself. Otherwise
            // the field is assigned directly.
            if (((owner.OpenAccessEnhancedFlags != 0) 
                        && (owner.OpenAccessEnhancedStateManager != null))) {
                owner.OpenAccessEnhancedStateManager.SetStringField(owner, (0 + RoleBasedDataAssignment.OpenAccessEnhancedInheritedFieldCount), owner.role, value);
                return;
            }
            owner.role = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef OpenAccessEnhancedGetusedDataElement(RoleBasedDataAssignment owner) {
            // Unlike the role getter, this one only checks the state manager and does not look at
            // the flags.
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                int fieldNo = (1 
                            + RoleBasedDataAssignment.OpenAccessEnhancedInheritedFieldCount);
                if ((false == owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldNo))) {
                    return ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef)(owner.OpenAccessEnhancedStateManager.GetObjectField(owner, fieldNo, owner.usedDataElement)));
                }
            }
            return owner.usedDataElement;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetusedDataElement(RoleBasedDataAssignment owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef value) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                // Slot 1; the state manager receives the old child and the new value.
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, (1 + RoleBasedDataAssignment.OpenAccessEnhancedInheritedFieldCount), owner.usedDataElement, value);
                return;
            }
            owner.usedDataElement = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRef OpenAccessEnhancedGetusedParameterElement(RoleBasedDataAssignment owner) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                // Slot 2 plus the inherited offset, matching case 2 in ReplaceField and
                // ProvideField and fields[2] in the static constructor.
                int fieldNo = (2 
                            + RoleBasedDataAssignment.OpenAccessEnhancedInheritedFieldCount);
                if ((false == owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldNo))) {
                    return ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRef)(owner.OpenAccessEnhancedStateManager.GetObjectField(owner, fieldNo, owner.usedParameterElement)));
                }
            }
            return owner.usedParameterElement;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetusedParameterElement(RoleBasedDataAssignment owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRef value) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, (2 + RoleBasedDataAssignment.OpenAccessEnhancedInheritedFieldCount), owner.usedParameterElement, value);
                return;
            }
            owner.usedParameterElement = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetusedPimRef(RoleBasedDataAssignment owner) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                // Slot 3 plus the inherited offset; the value returned is the stored
                // ObjectReference, not the resolved per-instance memory.
                int fieldNo = (3 + RoleBasedDataAssignment.OpenAccessEnhancedInheritedFieldCount);
                if ((false == owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldNo))) {
                    return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(owner.OpenAccessEnhancedStateManager.GetObjectField(owner, fieldNo, owner.usedPimRef)));
                }
            }
            return owner.usedPimRef;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetusedPimRef(RoleBasedDataAssignment owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, (3 + RoleBasedDataAssignment.OpenAccessEnhancedInheritedFieldCount), owner.usedPimRef, value);
                return;
            }
            owner.usedPimRef = value;
        }
        
        /// <summary>
        /// Number of managed fields of ARObject, set once in the static constructor; it shifts this
        /// class's slots 0 to 3 after the base fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Number of slots this class adds; it is the length of the registry array and covers cases
        /// 0 to 3 in the switches.
        /// </summary>
        private const int OpenAccessEnhancedSlotCount = 4;
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // The inherited count is subtracted to get the local slot. Any result outside 0 to 3
            // belongs to a base field and is passed to the base implementation.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // The state manager supplies the new value, which is written straight into the
                    // field, bypassing the accessors.
                    this.role = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this.usedDataElement = ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.usedParameterElement = ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 3:
                    this.usedPimRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // The reverse of ReplaceField: it hands the current value of the requested field to
            // the state manager, using the same slot mapping.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.role);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.usedDataElement);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.usedParameterElement);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.usedPimRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // Factory passed to RegisterType so the registry can create empty instances without a
            // state manager.
            return new RoleBasedDataAssignment();
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Total managed fields up to this class. A subclass would use it as its offset, the
            // same way this class uses ARObject's count.
            return (RoleBasedDataAssignment.OpenAccessEnhancedSlotCount + RoleBasedDataAssignment.OpenAccessEnhancedInheritedFieldCount);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            // Creates an empty instance and attaches the given state manager and flags before
            // returning it. After that, the accessors route field access through that manager.
            RoleBasedDataAssignment e = new RoleBasedDataAssignment();
            e.OpenAccessEnhancedReplaceStateManager(stateManager);
            e.OpenAccessEnhancedReplaceFlags();
            return e;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // Same as the overload above, without an object id.
            RoleBasedDataAssignment e = new RoleBasedDataAssignment();
            e.OpenAccessEnhancedReplaceStateManager(stateManager);
            e.OpenAccessEnhancedReplaceFlags();
            return e;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            // Relies on the base clone and only casts the result; it adds no handling for this
            // class's fields.
            RoleBasedDataAssignment e = ((RoleBasedDataAssignment)(base.OpenAccessEnhancedMemberwiseClone()));
            return e;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static RoleBasedDataAssignment() {
            // Must run before any accessor computes a field number. The static constructor runs
            // before first use of the type, so the offset is always set by then.
            RoleBasedDataAssignment.OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields  = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[RoleBasedDataAssignment.OpenAccessEnhancedSlotCount];
            // The array index must equal the slot number used in the accessors and switches. The
            // last argument is the property name for the field.
            fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleBasedDataAssignment).GetField("role", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Role");
            fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleBasedDataAssignment).GetField("usedDataElement", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "UsedDataElement");
            fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleBasedDataAssignment).GetField("usedParameterElement", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "UsedParameterElement");
            fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleBasedDataAssignment).GetField("usedPimRef", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "UsedPimRef");
            // The base type is passed so the registry links these four fields after ARObject's
            // managed fields.
            Type baseType  = typeof(ARObject);
            // Registers the type with its field table, base type and factory; this registration is
            // what lets the persistence layer create and fill instances.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RoleBasedDataAssignment), null, fields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(RoleBasedDataAssignment.OpenAccessEnhancedCreateInstance));
        }
    }
    #endregion
}
