/*
 * Holds three optional values (a data length, a parameter id and a standard text) for a persistent
 * model element, and exposes each one through a descriptor object that is built on first use.
 * Every read or write made through a descriptor goes to a static accessor. When the instance is
 * managed, that accessor goes through the ORM state manager; otherwise it uses the plain private
 * field. Field numbers are this class's slot index plus the managed field count of
 * DiagnosticCapabilityElement, which the static constructor takes once. ReadFromXml and WriteToXml
 * let the base class handle its own content first, then map the three values to DATA-LENGTH,
 * PARAMETER-ID and STANDARD child elements in that fixed order.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    using System;
    using System.Xml;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Globalization;
    using System.Linq.Expressions;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using TelerikPoco = Telerik.OpenAccess;
    using OA = torneTec.ZalmeRa.Entities.EntityFoundation;
    
    /// <summary>
    /// The persistent attribute and the PersistenceCapable interface go together with the static
    /// accessors and the registration in the static constructor: the ORM reaches the three private
    /// fields only through those members.
    /// </summary>
    [OA.FoundationAttributes.ContextIDAttribute(101, 700, 265)]
    [TelerikPoco.PersistentAttribute()]
    public class ObdPidServiceNeeds : torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IObdPidServiceNeeds, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing value for DataLength, where null means the element is absent; it is slot 0
        /// relative to the inherited field count.
        /// </summary>
        private System.Nullable<uint> dataLength;
        
        /// <summary>
        /// Cache for the DataLength descriptor; it stays null until the property is first read, and
        /// from then on the same descriptor is returned each time.
        /// </summary>
        private OA.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> dataLengthDescriptor;
        
        /// <summary>
        /// Backing value for ParameterId, where null means absent; it is slot 1 relative to the
        /// inherited field count.
        /// </summary>
        private System.Nullable<uint> parameterId;
        
        /// <summary>
        /// Cache for the ParameterId descriptor, filled on the first read of the property.
        /// </summary>
        private OA.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> parameterIdDescriptor;
        
        /// <summary>
        /// Backing text for Standard, where null means absent; it is slot 2 relative to the
        /// inherited field count.
        /// </summary>
        private string standard;
        
        /// <summary>
        /// Cache for the Standard descriptor, filled on the first read of the property.
        /// </summary>
        private OA.EntityDescriptors.IPrimitiveDescriptor<string> standardDescriptor;
        
        /// <summary>
        /// Number of managed fields declared above this class, set once in the static constructor;
        /// adding it to a slot index gives the absolute field number, so with 10 inherited fields
        /// dataLength is 10, parameterId 11 and standard 12.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Number of managed fields this class adds (3), which are the three backing fields above
        /// in slot order.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Used by OpenAccessEnhancedCreateInstance and the OpenAccessEnhancedNewInstance
        /// overloads; it sets no name and no owner, so the object relies on the ORM to fill it.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected ObdPidServiceNeeds()
        {
        }
        
        /// <summary>
        /// Takes its name from DefaultName through ElementNameHelper.CreateNewDefaultName for the
        /// given owner, then chains to the name-and-owner constructor.
        /// </summary>
        public ObdPidServiceNeeds(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, ObdPidServiceNeeds.DefaultName, null), owner)
        {
        }
        
        /// <summary>
        /// Base text handed to ElementNameHelper when the owner-only constructor builds a default
        /// name.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "ObdPidServiceNeeds";
            }
        }
        
        /// <summary>
        /// All three values start as null here, so a new element writes none of the three child
        /// elements until they are set.
        /// </summary>
        public ObdPidServiceNeeds(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Reached only from CreateElementForCopy; it forwards the source, the new owner and the
        /// copy protocol to the base constructor and does nothing further itself.
        /// </summary>
        protected ObdPidServiceNeeds(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Built lazily and cached in dataLengthDescriptor. Its getter and setter lambdas cast the
        /// owner back to this type and call the static accessors, so changes made through the
        /// descriptor follow the state-manager path.
        /// </summary>
        [OA.FoundationAttributes.UncheckedGetterAttribute()]
        public OA.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> DataLength
        {
            get
            {
                if ((this.dataLengthDescriptor == null))
                {
                    // The check set stays empty, so the descriptor is given no validation rule for
                    // the data length.
                    OA.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks checks;
                    checks = new OA.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks();
                    OA.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>> descriptor;
                    // The descriptor is named "DataLength" and owned by this instance; its last
                    // two flags are true and false, while ParameterId and Standard pass true and
                    // true.
                    descriptor = new OA.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>("DataLength", this, (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => ObdPidServiceNeeds.OpenAccessEnhancedGetdataLength(((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds)(owner))), (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.Nullable<uint> value) => 
                                {
                                    ObdPidServiceNeeds.OpenAccessEnhancedSetdataLength(((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds)(owner)), value);
                                }, checks, true, false);
                    // Storing the descriptor here means later reads skip construction and share
                    // the same checks and lambdas.
                    this.dataLengthDescriptor = descriptor;
                }
                return this.dataLengthDescriptor;
            }
        }
        
        /// <summary>
        /// Same lazy, cached pattern as DataLength, backed by parameterId through the static
        /// accessors.
        /// </summary>
        [OA.FoundationAttributes.UncheckedGetterAttribute()]
        public OA.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> ParameterId
        {
            get
            {
                if ((this.parameterIdDescriptor == null))
                {
                    // No checks are added, so any uint or null is accepted through this
                    // descriptor.
                    OA.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks checks;
                    checks = new OA.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks();
                    OA.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>> descriptor;
                    descriptor = new OA.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>("ParameterId", this, (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => ObdPidServiceNeeds.OpenAccessEnhancedGetparameterId(((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds)(owner))), (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.Nullable<uint> value) => 
                                {
                                    ObdPidServiceNeeds.OpenAccessEnhancedSetparameterId(((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds)(owner)), value);
                                }, checks, true, true);
                    this.parameterIdDescriptor = descriptor;
                }
                return this.parameterIdDescriptor;
            }
        }
        
        /// <summary>
        /// Same lazy, cached pattern, backed by standard, with one length rule attached.
        /// </summary>
        [OA.FoundationAttributes.UncheckedGetterAttribute()]
        public OA.EntityDescriptors.IPrimitiveDescriptor<string> Standard
        {
            get
            {
                if ((this.standardDescriptor == null))
                {
                    OA.EntityDescriptors.PrimitiveDescriptor<string>.Checks checks;
                    checks = new OA.EntityDescriptors.PrimitiveDescriptor<string>.Checks();
                    // Every value set through the descriptor is checked by
                    // IsStringShorterThanSpecificLimit with a limit of 256.
                    checks.AddCheckSet((owner, value) => torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    OA.EntityDescriptors.PrimitiveDescriptor<string> descriptor;
                    descriptor = new OA.EntityDescriptors.PrimitiveDescriptor<string>("Standard", this, (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => ObdPidServiceNeeds.OpenAccessEnhancedGetstandard(((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds)(owner))), (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, string value) => 
                                {
                                    ObdPidServiceNeeds.OpenAccessEnhancedSetstandard(((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds)(owner)), value);
                                }, checks, true, true);
                    this.standardDescriptor = descriptor;
                }
                return this.standardDescriptor;
            }
        }
        
        /// <summary>
        /// Copy entry point; it builds the copy through the protected copy constructor so the new
        /// object is an ObdPidServiceNeeds under the new owner.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// The base reads its part first, which leaves the reader at the first child element this
        /// class may own.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Each value is reset to null before its element is probed, so an element missing from
            // the input clears any earlier value instead of keeping it.
            this.DataLength.Set(new System.Nullable<uint>());
            // IsStartElement matches only the current element, using the reader's present
            // namespace, so the three children must appear in order. An element out of that order
            // is not consumed here.
            if (reader.IsStartElement("DATA-LENGTH", reader.NamespaceURI))
            {
                // An empty element that has no attributes is skipped and leaves the value null; an
                // empty element that has attributes still goes through ReadCustomUInt.
                if (((reader.IsEmptyElement == false) 
                            || reader.HasAttributes))
                {
                    // ReadCustomUInt parses the element content into a uint, which is stored
                    // through the descriptor so its setter path is used.
                    this.DataLength.Set(new System.Nullable<uint>(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(reader)));
                }
                else
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Cleared to null first for the same reason as DataLength.
            this.ParameterId.Set(new System.Nullable<uint>());
            if (reader.IsStartElement("PARAMETER-ID", reader.NamespaceURI))
            {
                if (((reader.IsEmptyElement == false) 
                            || reader.HasAttributes))
                {
                    // The parsed number becomes the parameter id. For example, content "12" stores
                    // 12.
                    this.ParameterId.Set(new System.Nullable<uint>(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(reader)));
                }
                else
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Cleared to null first, so a file without STANDARD leaves no stale text behind.
            this.Standard.Set(null);
            if (reader.IsStartElement("STANDARD", reader.NamespaceURI))
            {
                if (((reader.IsEmptyElement == false) 
                            || reader.HasAttributes))
                {
                    // ReadElementContentAsString reads the text and moves past the end tag. An
                    // element like <STANDARD></STANDARD> stores an empty string, which WriteToXml
                    // later omits.
                    this.Standard.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        
        /// <summary>
        /// Writes the base content first, then the three elements in the same order ReadFromXml
        /// expects; values are read through the static getters, not the descriptors.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            // A null data length writes no element at all, which ReadFromXml reads back as null.
            if (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedGetdataLength(this).HasValue)
            {
                // Formatted with the invariant culture, so 4000 is written as "4000" with no group
                // separators, whatever the current culture.
                writer.WriteElementString("DATA-LENGTH", torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedGetdataLength(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedGetparameterId(this).HasValue)
            {
                // Same rule as DATA-LENGTH: written only when a value is present, in invariant
                // format.
                writer.WriteElementString("PARAMETER-ID", torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedGetparameterId(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // Null and empty text are both omitted, so an empty standard reads back as null after
            // a round trip.
            if ((String.IsNullOrEmpty(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedGetstandard(this)) == false))
            {
                writer.WriteElementString("STANDARD", torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedGetstandard(this));
            }
        }
        
        /// <summary>
        /// Method called by OpenAccess to return the value of the field dataLength
        /// EXCLUDING calls to OnGetting and OnGot. This method must not be called by the user.
        /// <param name="owner">An instance of the type that this field belongs to</param>
        /// <returns>The value of the field dataLength</returns>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<uint> OpenAccessEnhancedGetdataLength(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds owner)
        {
            // The state manager is consulted only when the flags are positive and a manager is
            // attached; otherwise the field is returned as it is.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm;
                osm = owner.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    int fieldNo;
                    // Slot 0 plus the inherited count gives this field's absolute number in the
                    // ORM's field table.
                    fieldNo = (0 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedInheritedFieldCount);
                    // When the field is not loaded yet, the state manager supplies the value and
                    // receives the current field value with the call; a loaded field is read
                    // directly.
                    if ((osm.IsLoaded(owner, fieldNo) == false))
                    {
                        return osm.GetNullableField<uint>(owner, fieldNo, owner.dataLength);
                    }
                }
            }
            return owner.dataLength;
        }
        
        /// <summary>
        /// Method called by OpenAccess to set the value of the field dataLength
        /// EXCLUDING calls to OnSetting and OnSet. This method must not be called by the user.
        /// <param name="owner">An instance of the type that this field belongs to</param>
        /// <param name="value">The value to set for this field</param>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdataLength(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds owner, System.Nullable<uint> value)
        {
            // Any nonzero flags combined with an attached manager send the write to the state
            // manager instead of the field.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm;
                osm = owner.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    // Passes the old and new values to the manager and returns, so in this path
                    // the field itself is not written here.
                    osm.SetNullableField<uint>(owner, (0 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedInheritedFieldCount), owner.dataLength, value);
                    return;
                }
            }
            // Unmanaged path: a plain object, before the ORM attaches, keeps the value directly.
            owner.dataLength = value;
        }
        
        /// <summary>
        /// Method called by OpenAccess to return the value of the field parameterId
        /// EXCLUDING calls to OnGetting and OnGot. This method must not be called by the user.
        /// <param name="owner">An instance of the type that this field belongs to</param>
        /// <returns>The value of the field parameterId</returns>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<uint> OpenAccessEnhancedGetparameterId(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds owner)
        {
            // Same flag and manager test as the dataLength getter, here for slot 1.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm;
                osm = owner.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    int fieldNo;
                    // Slot 1 plus the inherited count; with 10 inherited fields this is field 11.
                    fieldNo = (1 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedInheritedFieldCount);
                    if ((osm.IsLoaded(owner, fieldNo) == false))
                    {
                        return osm.GetNullableField<uint>(owner, fieldNo, owner.parameterId);
                    }
                }
            }
            return owner.parameterId;
        }
        
        /// <summary>
        /// Method called by OpenAccess to set the value of the field parameterId
        /// EXCLUDING calls to OnSetting and OnSet. This method must not be called by the user.
        /// <param name="owner">An instance of the type that this field belongs to</param>
        /// <param name="value">The value to set for this field</param>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetparameterId(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds owner, System.Nullable<uint> value)
        {
            // A managed write goes to the state manager at slot 1; otherwise parameterId is set
            // directly.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm;
                osm = owner.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    osm.SetNullableField<uint>(owner, (1 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedInheritedFieldCount), owner.parameterId, value);
                    return;
                }
            }
            owner.parameterId = value;
        }
        
        /// <summary>
        /// Method called by OpenAccess to return the value of the field standard
        /// EXCLUDING calls to OnGetting and OnGot. This method must not be called by the user.
        /// <param name="owner">An instance of the type that this field belongs to</param>
        /// <returns>The value of the field standard</returns>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetstandard(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds owner)
        {
            // Same flag and manager test, here for the string at slot 2.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm;
                osm = owner.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    int fieldNo;
                    fieldNo = (2 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedInheritedFieldCount);
                    if ((osm.IsLoaded(owner, fieldNo) == false))
                    {
                        // The string variant of the lazy load, again with the current value passed
                        // along.
                        return osm.GetStringField(owner, fieldNo, owner.standard);
                    }
                }
            }
            return owner.standard;
        }
        
        /// <summary>
        /// Method called by OpenAccess to set the value of the field standard
        /// EXCLUDING calls to OnSetting and OnSet. This method must not be called by the user.
        /// <param name="owner">An instance of the type that this field belongs to</param>
        /// <param name="value">The value to set for this field</param>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetstandard(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds owner, string value)
        {
            // A managed write goes to SetStringField at slot 2; otherwise standard is set
            // directly.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm;
                osm = owner.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    osm.SetStringField(owner, (2 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedInheritedFieldCount), owner.standard, value);
                    return;
                }
            }
            owner.standard = value;
        }
        
        /// <summary>
        /// Method called by generated code to load/replace the field with the given field number,
        /// EXCLUDING calls to OnLoad. This method must not be called by the user.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the absolute field number back to this class's slot index. For example,
            // with 10 inherited fields, number 12 gives index 2, which is standard.
            int index;
            index = (fieldNumber - torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedInheritedFieldCount);
            if ((index == 0))
            {
                // The state manager hands in the value and it is written straight to the field,
                // bypassing the static setters so no change is reported back.
                this.dataLength = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                return;
            }
            else
            {
                if ((index == 1))
                {
                    this.parameterId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                    return;
                }
                else
                {
                    if ((index == 2))
                    {
                        this.standard = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        return;
                    }
                }
            }
            // Any index outside 0 to 2, such as a negative one for an inherited field, is passed
            // to the base class to resolve.
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        /// <summary>
        /// Method called by generated code to provide the field with the given field number,
        /// EXCLUDING calls to OnProvide. This method must not be called by the user.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The same index mapping as OpenAccessEnhancedReplaceField, but here the current field
            // value is handed out to the state manager.
            int index;
            index = (fieldNumber - torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedInheritedFieldCount);
            if ((index == 0))
            {
                // Provides the raw field, not the result of the static getter, so no lazy load is
                // triggered while providing.
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.dataLength);
                return;
            }
            else
            {
                if ((index == 1))
                {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.parameterId);
                    return;
                }
                else
                {
                    if ((index == 2))
                    {
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.standard);
                        return;
                    }
                }
            }
            // Numbers that do not belong to this class's three slots go to the base class.
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        /// <summary>
        /// Creates a new instance of the type that this static method
        /// is defined for, and returns it. This method is called only by an instance of this type.
        /// <returns>Instance of the type that this static method is defined for</returns>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Registered as the factory in the static constructor; it uses the parameterless
            // constructor, so the instance has no owner or name yet.
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds();
        }
        
        /// <summary>
        /// Static constructor of this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ObdPidServiceNeeds()
        {
            // Both counts are set before the type is registered, because the accessors and
            // OpenAccessEnhancedGetManagedFieldCount depend on them.
            OpenAccessEnhancedSlotCount = 3;
            // The base class's total becomes this class's offset, which chains the field numbering
            // down the hierarchy.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] declaredFields;
            declaredFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // Entries 0, 1 and 2 must match the slot indices used by the accessors; the field
            // names are found by reflection, so renaming a backing field breaks this lookup.
            declaredFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds).GetField("dataLength", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "DataLength");
            declaredFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds).GetField("parameterId", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "ParameterId");
            declaredFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds).GetField("standard", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "Standard");
            // Registers the type with its declared fields, its base type
            // DiagnosticCapabilityElement and the factory delegate.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds), null, declaredFields, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedCreateInstance));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedInheritedFieldCount + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds.OpenAccessEnhancedSlotCount);
        }
        
        /// <summary>
        /// Assign an OpenAccess state manager to this instance.
        /// </summary>
        /// <param name="stateManager">ORM state manager</param>
        /// <param name="id">ORM identifier</param>
        /// <returns>An instance of the type that this method is defined for</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Builds an empty instance, then attaches the state manager before replacing the
            // flags; the id argument is not used in this overload.
            torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds newInstance;
            newInstance = new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }
        
        /// <summary>
        /// Assign an OpenAccess state manager to this instance.
        /// </summary>
        /// <param name="stateManager">ORM state manager</param>
        /// <returns>An instance of the type that this method is defined for</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the other overload, without an id.
            torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds newInstance;
            newInstance = new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }
        
        /// <summary>
        /// Method called to create a copy of this instance
        /// </summary>
        /// <returns>A copy of this instance as an object</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Cloning is left entirely to the base class; the result is only cast back to this
            // type, and this class adds no field handling of its own.
            torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds target;
            target = ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds)(base.OpenAccessEnhancedMemberwiseClone()));
            return target;
        }
    }
}
