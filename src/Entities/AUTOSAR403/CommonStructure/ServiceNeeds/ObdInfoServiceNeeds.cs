/*
 * Models an element with two optional unsigned integers, DATA-LENGTH and INFO-TYPE, that can be
 * read from and written to XML and stored through Telerik OpenAccess. Callers reach the values
 * through the DataLength and InfoType descriptors. Each descriptor is built on first use, and its
 * getter and setter delegates go through the static OpenAccessEnhancedGet/Set methods. Those
 * methods route through the state manager when the object is managed, and otherwise touch the
 * private fields directly. ReadFromXml and WriteToXml handle the base element first, then
 * DATA-LENGTH, then INFO-TYPE. The static constructor registers both fields with OpenAccess,
 * numbering them after the base class's managed fields.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds {
    
    
    /// <summary>
    /// The persistence attribute on the next line marks the class for OpenAccess; which fields are
    /// stored is declared in the static constructor's registration.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 263)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class ObdInfoServiceNeeds : DiagnosticCapabilityElement, IObdInfoServiceNeeds {
        
        /// <summary>
        /// Null means the value is absent, and WriteToXml then omits DATA-LENGTH. Code other than
        /// the OpenAccess hooks reads and writes it only through the static accessors, so a managed
        /// object sees state-manager values.
        /// </summary>
        private System.Nullable<uint> dataLength;
        
        /// <summary>
        /// Cache for the DataLength descriptor: null until the property is first read, then reused
        /// for the object's lifetime.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> dataLengthDescriptor;
        
        /// <summary>
        /// Null means INFO-TYPE is absent. Like dataLength, it is accessed through the static
        /// accessors so that OpenAccess tracking applies.
        /// </summary>
        private System.Nullable<uint> infoType;
        
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> infoTypeDescriptor;
        
        /// <summary>
        /// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
        /// overloads, which then attach the state manager themselves.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected ObdInfoServiceNeeds() {
        }
        
        /// <summary>
        /// Derives a name from DefaultName via ElementNameHelper before chaining to the named
        /// constructor, so callers need only the owner.
        /// </summary>
        public ObdInfoServiceNeeds(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
        }
        
        /// <summary>
        /// Base text handed to CreateNewDefaultName when no explicit name is given.
        /// </summary>
        private static string DefaultName {
            get {
                string result = "ObdInfoServiceNeeds";
                return result;
            }
        }
        
        public ObdInfoServiceNeeds(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner) {
        }
        
        /// <summary>
        /// Reached only through CreateElementForCopy; it forwards source, new owner and copy
        /// protocol to the base copy constructor.
        /// </summary>
        protected ObdInfoServiceNeeds(ObdInfoServiceNeeds source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> DataLength {
            // Lazily creates a descriptor named "DataLength" with an empty Checks set, so no extra
            // validation is attached here. The two trailing booleans are true,false here but
            // true,true for InfoType; what they mean is defined by PrimitiveDescriptor.
            get {
                if ((this.dataLengthDescriptor == null)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks checkFunctions = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks();
                    // The delegates cast the BaseElement they receive to ObdInfoServiceNeeds and
                    // call the static accessors, so a descriptor Get or Set honours the state
                    // manager just as direct accessor calls do.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>> _descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>("DataLength", this, ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => {
                                return ObdInfoServiceNeeds.OpenAccessEnhancedGetdataLength(((ObdInfoServiceNeeds)(owner)));
                            }), ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.Nullable<uint> value) => {
                                ObdInfoServiceNeeds.OpenAccessEnhancedSetdataLength(((ObdInfoServiceNeeds)(owner)), value);
                            }), checkFunctions, true, false);
                    this.dataLengthDescriptor = _descriptor;
                }
                return this.dataLengthDescriptor;
            }
        }
        
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> InfoType {
            get {
                // Same lazy pattern as DataLength, bound to the infoType accessors. Repeated reads
                // return the one cached descriptor.
                if ((this.infoTypeDescriptor == null)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks checkFunctions = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks();
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>> _descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>("InfoType", this, ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => {
                                return ObdInfoServiceNeeds.OpenAccessEnhancedGetinfoType(((ObdInfoServiceNeeds)(owner)));
                            }), ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.Nullable<uint> value) => {
                                ObdInfoServiceNeeds.OpenAccessEnhancedSetinfoType(((ObdInfoServiceNeeds)(owner)), value);
                            }), checkFunctions, true, true);
                    this.infoTypeDescriptor = _descriptor;
                }
                return this.infoTypeDescriptor;
            }
        }
        
        /// <summary>
        /// Copy hook: builds the new instance through the protected copy constructor, which passes
        /// the copy protocol on to the base.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            return new ObdInfoServiceNeeds(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// The base content is read first, so the reader must then sit on DATA-LENGTH or later.
        /// DATA-LENGTH is expected before INFO-TYPE, the same order WriteToXml uses.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            // The value is reset before reading, so an object that is read again ends up null for
            // this field if the element is missing, not keeping its earlier value.
            DataLength.Set(((System.Nullable<uint>)(null)));
            // The element is parsed only when it has content or attributes. For example, a bare
            // <DATA-LENGTH/> fails this test and the value stays null.
            if ((reader.IsStartElement("DATA-LENGTH", reader.NamespaceURI) && ((reader.IsEmptyElement == false) || reader.HasAttributes))) {
                DataLength.Set(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(reader));
            }
            else {
                // An empty DATA-LENGTH element is still stepped past, so that the INFO-TYPE check
                // below sees the next element and not this one.
                if (reader.IsStartElement("DATA-LENGTH", reader.NamespaceURI)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same reset-then-read rule as DATA-LENGTH: an absent or empty INFO-TYPE leaves the
            // value null.
            InfoType.Set(((System.Nullable<uint>)(null)));
            if ((reader.IsStartElement("INFO-TYPE", reader.NamespaceURI) && ((reader.IsEmptyElement == false) || reader.HasAttributes))) {
                InfoType.Set(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(reader));
            }
            else {
                if (reader.IsStartElement("INFO-TYPE", reader.NamespaceURI)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        
        /// <summary>
        /// Writes the base content, then DATA-LENGTH, then INFO-TYPE, which is the order
        /// ReadFromXml expects. Values are fetched through the static accessors so that managed,
        /// not-yet-loaded fields come from the state manager.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer) {
            base.WriteToXml(writer);
            System.Nullable<uint> dataLengthValue = ObdInfoServiceNeeds.OpenAccessEnhancedGetdataLength(this);
            System.Nullable<uint> infoTypeValue = ObdInfoServiceNeeds.OpenAccessEnhancedGetinfoType(this);
            // A null value writes no element, and reading that back gives null again. Invariant
            // formatting keeps the text the same under any current culture, e.g. 4096 is written
            // as "4096".
            if (dataLengthValue.HasValue) {
                writer.WriteElementString("DATA-LENGTH", dataLengthValue.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (infoTypeValue.HasValue) {
                writer.WriteElementString("INFO-TYPE", infoTypeValue.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<uint> OpenAccessEnhancedGetdataLength(ObdInfoServiceNeeds owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int fieldNo = (0 + ObdInfoServiceNeeds.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, fieldNo) == false)) {
                        return sm.GetNullableField<uint>(owner, fieldNo, owner.dataLength);
                    }
                }
            }
            return owner.dataLength;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdataLength(ObdInfoServiceNeeds owner, System.Nullable<uint> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (0 + ObdInfoServiceNeeds.OpenAccessEnhancedInheritedFieldCount), owner.dataLength, value);
                    return;
                }
            }
            owner.dataLength = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<uint> OpenAccessEnhancedGetinfoType(ObdInfoServiceNeeds owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int fieldNo = (1 + ObdInfoServiceNeeds.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, fieldNo) == false)) {
                        return sm.GetNullableField<uint>(owner, fieldNo, owner.infoType);
                    }
                }
            }
            return owner.infoType;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinfoType(ObdInfoServiceNeeds owner, System.Nullable<uint> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (1 + ObdInfoServiceNeeds.OpenAccessEnhancedInheritedFieldCount), owner.infoType, value);
                    return;
                }
            }
            owner.infoType = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - ObdInfoServiceNeeds.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.dataLength = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                    return;
                case 1:
                    this.infoType = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                    return;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - ObdInfoServiceNeeds.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.dataLength);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.infoType);
                    return;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new ObdInfoServiceNeeds();
        }
        
        /// <summary>
        /// Number of managed fields in DiagnosticCapabilityElement. This class's own fields are
        /// numbered from this value upward.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Count of fields this class adds. It matches the two fieldInfos entries and the 2 in
        /// OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static ObdInfoServiceNeeds() {
            OpenAccessEnhancedSlotCount = 2;
            OpenAccessEnhancedInheritedFieldCount = DiagnosticCapabilityElement.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ObdInfoServiceNeeds).GetField("dataLength", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DataLength");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ObdInfoServiceNeeds).GetField("infoType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "InfoType");
            System.Type baseType = typeof(DiagnosticCapabilityElement);
            System.Type persistentBase = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ObdInfoServiceNeeds), persistentBase, fieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(ObdInfoServiceNeeds.OpenAccessEnhancedCreateInstance));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (2 + ObdInfoServiceNeeds.OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            ObdInfoServiceNeeds result = new ObdInfoServiceNeeds();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            ObdInfoServiceNeeds result = new ObdInfoServiceNeeds();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            ObdInfoServiceNeeds entityTarget = ((ObdInfoServiceNeeds)(base.OpenAccessEnhancedMemberwiseClone()));
            return entityTarget;
        }
    }
}
