/*
 * A persistent model element that holds three values: a calibration-access setting, a reference to
 * a mode declaration group, and an optional variation point. It moves these values between XML and
 * Telerik OpenAccess storage. Each public descriptor property is built lazily around a pair of
 * static accessors. When a StateManager is attached, those accessors route reads and writes
 * through it; otherwise they use the private fields. ReadFromXml and WriteToXml handle the three
 * child elements in the same fixed order, after the base class has handled its own. The static
 * constructor registers the three fields with the persistence registry, numbered after the fields
 * inherited from Identifiable.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration {
    [ContextIDAttribute(101, 700, 168)]
    [PersistentAttribute()]
    public class ModeDeclarationGroupPrototype : Identifiable, IModeDeclarationGroupPrototype {
        
        /// <summary>
        /// Persistent slot 0, counted from the inherited field count. Outside ReplaceField and
        /// ProvideField, this field is read and written only through the static accessors, so an
        /// attached StateManager sees every change.
        /// </summary>
        private SwCalibrationAccessEnum swCalibrationAccess;
        
        /// <summary>
        /// Cache for the SwCalibrationAccess descriptor, created on first access. It is not one of
        /// the registered persistent slots.
        /// </summary>
        private IPrimitiveDescriptor<SwCalibrationAccessEnum> swCalibrationAccessDescriptor;
        
        /// <summary>
        /// Persistent slot 1, holding the group reference as an ObjectReference rather than as the
        /// group itself.
        /// </summary>
        private ObjectReference typeTref;
        
        private IORPropertyDescriptor<IModeDeclarationGroup> typeTrefDescriptor;
        
        /// <summary>
        /// Persistent slot 2. It is null whenever no VARIATION-POINT element was read or created.
        /// </summary>
        private VariationPoint variationPoint;
        
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Number of fields managed by Identifiable, set once in the static constructor. Adding it
        /// to the local slot index gives the absolute field number: if the base reports 10,
        /// typeTref is field 11 and variationPoint is field 12.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set to 3 in the static constructor, matching the length of the slots array registered
        /// there.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Parameterless constructor, called by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads. It gives the instance no name and no owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ModeDeclarationGroupPrototype() {
        }
        
        /// <summary>
        /// Asks ElementNameHelper for a new name based on the owner and DefaultName, then chains to
        /// the named constructor.
        /// </summary>
        public ModeDeclarationGroupPrototype(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null)
                        , owner) {
        }
        
        /// <summary>
        /// Fixed base text handed to ElementNameHelper when the caller supplies no name.
        /// </summary>
        private static string DefaultName {
            get {
                string empty = "ModeDeclarationGroupPrototype";
                return empty;
            }
        }

        public ModeDeclarationGroupPrototype(string name, BaseElement owner) : 
                base(name, owner) {
        }
        
        /// <summary>
        /// Copy constructor, reached through CreateElementForCopy. Its body is empty, so everything
        /// done here is left to the base constructor and the copy protocol.
        /// </summary>
        protected ModeDeclarationGroupPrototype(ModeDeclarationGroupPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        ///  Gets the <code>SwCalibrationAccess</code>property.<para/>
        ///  <para/>
        ///  <code>Type :  <see cref="T:torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalibrationAccessEnum" /></code>
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<SwCalibrationAccessEnum> SwCalibrationAccess {
            get {
                // The descriptor is built once and then reused. Its getter and setter lambdas cast
                // the owner back to this class and call the static accessors, so every read or
                // write through the descriptor reaches the StateManager when one is attached.
                if ((this.swCalibrationAccessDescriptor == null)) {
                    PrimitiveDescriptor<SwCalibrationAccessEnum>.Checks checks = new PrimitiveDescriptor<SwCalibrationAccessEnum>.Checks();
                    PrimitiveDescriptor<SwCalibrationAccessEnum> p = new PrimitiveDescriptor<SwCalibrationAccessEnum>("SwCalibrationAccess", this, (BaseElement owner) => OpenAccessEnhancedGetswCalibrationAccess(((ModeDeclarationGroupPrototype)(owner))), (BaseElement owner, SwCalibrationAccessEnum value) => OpenAccessEnhancedSetswCalibrationAccess(((ModeDeclarationGroupPrototype)(owner)), value), checks, true, false);
                    this.swCalibrationAccessDescriptor = p;
                }
                return this.swCalibrationAccessDescriptor;
            }
        }

        /// <summary>
        ///  Gets the <code>TypeTref</code>property.<para/>
        ///  <para/>
        ///  <code>Type :  <see cref="T:IModeDeclarationGroup"/></code>
        /// </summary>
        [UncheckedGetter()]
        public IORPropertyDescriptor<IModeDeclarationGroup> TypeTref {
            get {
                // Built on the same lazy pattern as SwCalibrationAccess, except that the setter
                // lambda takes a raw ObjectReference rather than an IModeDeclarationGroup.
                if ((this.typeTrefDescriptor == null)) {
                    ORPropertyDescriptor<IModeDeclarationGroup>.Checks checks = new ORPropertyDescriptor<IModeDeclarationGroup>.Checks();
                    ORPropertyDescriptor<IModeDeclarationGroup> p = new ORPropertyDescriptor<IModeDeclarationGroup>("TypeTref", this, (BaseElement owner) => OpenAccessEnhancedGettypeTref(((ModeDeclarationGroupPrototype)(owner))), (BaseElement owner, ObjectReference value) => OpenAccessEnhancedSettypeTref(((ModeDeclarationGroupPrototype)(owner)), value), checks, true, true);
                    this.typeTrefDescriptor = p;
                }
                return this.typeTrefDescriptor;
            }
        }
        
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
            get {
                // Besides the getter and setter, this descriptor receives a factory lambda that
                // creates a VariationPoint owned by this element. ReadFromXml relies on that
                // factory when it calls SetNew.
                if ((this.variationPointDescriptor == null)) {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> p = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (BaseElement owner) => OpenAccessEnhancedGetvariationPoint(((ModeDeclarationGroupPrototype)(owner))), (BaseElement owner, VariationPoint value) => OpenAccessEnhancedSetvariationPoint(((ModeDeclarationGroupPrototype)(owner)), value), (BaseElement owner) => new VariationPoint(((ModeDeclarationGroupPrototype)(owner))), checks, true, false);
                    this.variationPointDescriptor = p;
                }
                return this.variationPointDescriptor;
            }
        }
        
        /// <summary>
        /// Builds the copy through the protected copy constructor, passing the new owner and the
        /// copy protocol along.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new ModeDeclarationGroupPrototype(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads the optional child elements in this order: SW-CALIBRATION-ACCESS, TYPE-TREF,
        /// VARIATION-POINT. The order must match WriteToXml. Each property is reset before its
        /// element is checked, so an element missing from the XML leaves the default, not a value
        /// from an earlier state.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            this.SwCalibrationAccess.Set(SwCalibrationAccessEnum.Undefined);
            if (reader.IsStartElement("SW-CALIBRATION-ACCESS", reader.NamespaceURI)) {
                // An empty element with no attributes has no content to parse, so it is skipped
                // and the value stays Undefined.
                if ((!reader.IsEmptyElement || reader.HasAttributes)) {
                    string content;
                    content = reader.ReadElementContentAsString();
                    // Only the three listed texts map to a value; any other text falls to
                    // Undefined. For example, "READ-ONLY" gives ReadOnly, while "readonly" gives
                    // Undefined.
                    switch (content) {
                        case "NOT-ACCESSIBLE":
                            OpenAccessEnhancedSetswCalibrationAccess(this, SwCalibrationAccessEnum.NotAccessible);
                            break;
                        case "READ-ONLY":
                            OpenAccessEnhancedSetswCalibrationAccess(this, SwCalibrationAccessEnum.ReadOnly);
                            break;
                        case "READ-WRITE":
                            OpenAccessEnhancedSetswCalibrationAccess(this, SwCalibrationAccessEnum.ReadWrite);
                            break;
                        default:
                            this.SwCalibrationAccess.Set(SwCalibrationAccessEnum.Undefined);
                            break;
                    }
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Cleared first so that a missing TYPE-TREF element leaves no reference behind.
            this.TypeTref.Clear();
            if (reader.IsStartElement("TYPE-TREF", reader.NamespaceURI)) {
                string referenceDetail1;
                string referenceDetail2;
                // ReadObjectReferenceContent returns the reference and also yields two detail
                // strings, and all three are stored together through the descriptor.
                this.TypeTref.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out referenceDetail1, out referenceDetail2), referenceDetail1, referenceDetail2);
            }
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) {
                // Reuses the existing variation point if there is one. Otherwise SetNew creates
                // one through the descriptor's factory, and the child then reads its own content.
                ARObject variationPointElement = ((ARObject)(this.VariationPoint.Value));
                if ((variationPointElement == null)) {
                    variationPointElement = ((ARObject)(this.VariationPoint.SetNew()));
                }
                variationPointElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
                // Returns early so that the clearing below runs only when no VARIATION-POINT
                // element is present.
                return;
            }
            // A missing VARIATION-POINT element removes any existing variation point, so the
            // object matches the XML that was read.
            if ((this.VariationPoint.Value != null)) {
                this.VariationPoint.Clear();
            }
        }
        
        /// <summary>
        /// Writes the child elements in the same order that ReadFromXml expects, taking the values
        /// from the static getters.
        /// </summary>
        public override void WriteToXml(XmlWriter writer) {
            base.WriteToXml(writer);
            // Undefined matches no case, so no element is written. Reading that output back resets
            // the value to Undefined again, which keeps a round trip stable.
            switch (OpenAccessEnhancedGetswCalibrationAccess(this)) {
                case SwCalibrationAccessEnum.NotAccessible:
                    writer.WriteElementString("SW-CALIBRATION-ACCESS", "NOT-ACCESSIBLE");
                    break;
                case SwCalibrationAccessEnum.ReadOnly:
                    writer.WriteElementString("SW-CALIBRATION-ACCESS", "READ-ONLY");
                    break;
                case SwCalibrationAccessEnum.ReadWrite:
                    writer.WriteElementString("SW-CALIBRATION-ACCESS", "READ-WRITE");
                    break;
            }
            // The reference is written only when it is set and its export path is non-empty.
            // Otherwise TYPE-TREF is left out, and reading the output back leaves TypeTref
            // cleared.
            if ((OpenAccessEnhancedGettypeTref(this) != null)) {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGettypeTref(this).ReferenceState.ExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettypeTref(this), "TYPE-TREF");
                }
            }
            // Wraps the variation point's own output in a VARIATION-POINT start and end tag, which
            // ReadFromXml expects.
            if ((OpenAccessEnhancedGetvariationPoint(this) != null)) {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)(OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static SwCalibrationAccessEnum OpenAccessEnhancedGetswCalibrationAccess(ModeDeclarationGroupPrototype owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, fieldNo) != true)) {
                        // The enum is stored and exchanged as an int, so it is cast both ways.
                        return ((SwCalibrationAccessEnum)(stm.GetField<int>(owner, fieldNo, ((int)(owner.swCalibrationAccess)))));
                    }
                }
            }
            return owner.swCalibrationAccess;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswCalibrationAccess(ModeDeclarationGroupPrototype owner, SwCalibrationAccessEnum value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetField<int>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.swCalibrationAccess)), ((int)(value)));
                    return;
                }
            }
            owner.swCalibrationAccess = value;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGettypeTref(ModeDeclarationGroupPrototype owner) {
            {
                StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, fieldNo) != true)) {
                        return ((ObjectReference)(stm.GetObjectField(owner, fieldNo, owner.typeTref)));
                    }
                }
                return owner.typeTref;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettypeTref(ModeDeclarationGroupPrototype owner, ObjectReference value) {
            StateManager stm = owner.OpenAccessEnhancedStateManager;
            if ((stm != null)) {
                stm.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.typeTref, value);
                return;
            }
            owner.typeTref = value;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(ModeDeclarationGroupPrototype owner) {
            StateManager stm = owner.OpenAccessEnhancedStateManager;
            if ((stm != null)) {
                int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((stm.IsLoaded(owner, fieldNo) != true)) {
                    return ((VariationPoint)(stm.GetObjectField(owner, fieldNo, owner.variationPoint)));
                }
            }
            return owner.variationPoint;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(ModeDeclarationGroupPrototype owner, VariationPoint value) {
            StateManager stm = owner.OpenAccessEnhancedStateManager;
            if ((stm != null)) {
                stm.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
                return;
            }
            owner.variationPoint = value;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.swCalibrationAccess = ((SwCalibrationAccessEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                case 1:
                    this.typeTref = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.variationPoint = ((VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.swCalibrationAccess)));
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.typeTref);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new ModeDeclarationGroupPrototype();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static ModeDeclarationGroupPrototype() {
            OpenAccessEnhancedSlotCount = 3;
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] slots = new PersistentClassesRegistry.RegistryFieldInfo[3];
            slots[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeDeclarationGroupPrototype).GetField("swCalibrationAccess", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "SwCalibrationAccess");
            slots[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeDeclarationGroupPrototype).GetField("typeTref", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "TypeTref");
            slots[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeDeclarationGroupPrototype).GetField("variationPoint", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "VariationPoint");
            Type persistentBaseType = typeof(Identifiable);
            // The registration passes no key type, only Identifiable as the persistent base type.
            Type keyType = null;
            PersistentClassesRegistry.RegisterType(typeof(ModeDeclarationGroupPrototype), keyType, slots, persistentBaseType, delegate {
                return OpenAccessEnhancedCreateInstance();
            });
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            ModeDeclarationGroupPrototype type = new ModeDeclarationGroupPrototype();
            type.OpenAccessEnhancedReplaceStateManager(stateManager);
            type.OpenAccessEnhancedReplaceFlags();
            return type;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            ModeDeclarationGroupPrototype type = new ModeDeclarationGroupPrototype();
            type.OpenAccessEnhancedReplaceStateManager(stateManager);
            type.OpenAccessEnhancedReplaceFlags();
            return type;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            ModeDeclarationGroupPrototype type = ((ModeDeclarationGroupPrototype)(base.OpenAccessEnhancedMemberwiseClone()));
            return type;
        }
    }
}
