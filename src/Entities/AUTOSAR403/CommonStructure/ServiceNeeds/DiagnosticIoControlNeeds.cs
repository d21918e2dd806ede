/*
 * Holds an ORM-persisted diagnostic element with three optional values: a DID number as a nullable
 * uint and two nullable bool flags. Each value lives in a private field and is reached through a
 * descriptor that is built on first access and wraps getter and setter delegates over that field.
 * ReadFromXml lets the base read its content first, then handles the three child elements in a
 * fixed order, resetting each value to null before reading it. WriteToXml emits the same elements
 * in the same order, and only for values that are not null. Copies go through CreateElementForCopy
 * to the protected copy constructor.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

    /// <summary>Diagnostic IO control service needs.</summary>
    [Telerik.OpenAccess.PersistentAttribute]
    [ContextID(101, 700, 257)] 
    public class DiagnosticIoControlNeeds: global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IDiagnosticIoControlNeeds
    {
        /// <summary>
        /// Null means the DID number is absent, and WriteToXml then writes no DID-NUMBER element.
        /// </summary>
        private global::System.Nullable<uint> didNumber;
        /// <summary>
        /// Cached descriptor for didNumber; it stays null until the DidNumber getter first runs.
        /// </summary>
        private IPrimitiveDescriptor<global::System.Nullable<uint>> didNumberDescriptor;
        private global::System.Nullable<bool> freezeCurrentStateSupported;
        private IPrimitiveDescriptor<global::System.Nullable<bool>> freezeCurrentStateSupportedDescriptor;
        private global::System.Nullable<bool> shortTermAdjustmentSupported;
        private IPrimitiveDescriptor<global::System.Nullable<bool>> shortTermAdjustmentSupportedDescriptor;

        /// <summary>Constructor for ORM purposes only.</summary>
        [System.Obsolete("Only ORM purposes")]
        protected DiagnosticIoControlNeeds()
        {
        }

        /// <summary>Initializes a new instance of the "DiagnosticIoControlNeeds" class.</summary>
        /// <param name="owner">The owner of the new element.</param>
        public DiagnosticIoControlNeeds(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Base name handed to ElementNameHelper by the owner-only constructor, which derives the
        /// new element's name from it and the owner.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                const string result = "DiagnosticIoControlNeeds";
                return result;
            }
        }

        /// <summary>Initializes a new instance of the "DiagnosticIoControlNeeds" class.</summary>
        /// <param name="name">The name of the new element.</param>
        /// <param name="owner">The owner of the new element.</param>
        public DiagnosticIoControlNeeds(string name, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Initializes a new instance of the "DiagnosticIoControlNeeds" class.</summary>
        /// <param name="source">The instance this one should be initialized from.</param>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">The copy protocol specifying details of the copy procedure.</param>
        protected DiagnosticIoControlNeeds(DiagnosticIoControlNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>unchecked access to the property "DidNumber"</summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<global::System.Nullable<uint>> DidNumber
        {
            get
            {
                // The descriptor is built once and cached, so every later call returns the same
                // instance bound to this element.
                if (this.didNumberDescriptor == null)
                {
                    var checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::System.Nullable<uint>>.Checks();
                    // Both delegates take the owner as a BaseElement and cast it to this class, so
                    // they touch the private field directly; passing any other element type throws
                    // InvalidCastException at the cast.
                    var getter = new global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Nullable<uint>>((owner) => ((DiagnosticIoControlNeeds)owner).didNumber);
                    var setter = new global::System.Action<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Nullable<uint>>((owner, value) => ((DiagnosticIoControlNeeds)owner).didNumber = value);
                    // The last two flags are true, false here, whereas both bool properties below
                    // pass true, true.
                    this.didNumberDescriptor = new PrimitiveDescriptor<global::System.Nullable<uint>>("DidNumber", this, getter, setter, checks, true, false);
                }
                return this.didNumberDescriptor;
            }
        }

        /// <summary>unchecked access to the property "FreezeCurrentStateSupported"</summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<global::System.Nullable<bool>> FreezeCurrentStateSupported
        {
            get
            {
                if (this.freezeCurrentStateSupportedDescriptor == null)
                {
                    var checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::System.Nullable<bool>>.Checks();
                    var getter = new global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Nullable<bool>>((owner) => ((DiagnosticIoControlNeeds)owner).freezeCurrentStateSupported);
                    var setter = new global::System.Action<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Nullable<bool>>((owner, value) => ((DiagnosticIoControlNeeds)owner).freezeCurrentStateSupported = value);
                    // Built the same way as DidNumber, but with its trailing flags set to true,
                    // true.
                    this.freezeCurrentStateSupportedDescriptor = new PrimitiveDescriptor<global::System.Nullable<bool>>("FreezeCurrentStateSupported", this, getter, setter, checks, true, true);
                }
                return this.freezeCurrentStateSupportedDescriptor;
            }
        }

        /// <summary>unchecked access to the property "ShortTermAdjustmentSupported"</summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<global::System.Nullable<bool>> ShortTermAdjustmentSupported
        {
            get
            {
                if (this.shortTermAdjustmentSupportedDescriptor == null)
                {
                    var checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::System.Nullable<bool>>.Checks();
                    var getter = new global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Nullable<bool>>((owner) => ((DiagnosticIoControlNeeds)owner).shortTermAdjustmentSupported);
                    var setter = new global::System.Action<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Nullable<bool>>((owner, value) => ((DiagnosticIoControlNeeds)owner).shortTermAdjustmentSupported = value);
                    // Same lazy pattern as the other two descriptors, with the same trailing flags
                    // as FreezeCurrentStateSupported.
                    this.shortTermAdjustmentSupportedDescriptor = new PrimitiveDescriptor<global::System.Nullable<bool>>("ShortTermAdjustmentSupported", this, getter, setter, checks, true, true);
                }
                return this.shortTermAdjustmentSupportedDescriptor;
            }
        }

        /// <summary>Creates a copy of this element for the given owner.</summary>
        /// <param name="newOwner">Parameter specifies the owner of the newly created element.</param>
        /// <param name="copyProtocol">additional parameters with customization options</param>
        /// <returns>A copy of this element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns a new instance built by the protected copy constructor, which hands the
            // source, new owner and protocol to the base copy constructor.
            return new DiagnosticIoControlNeeds(this, newOwner, copyProtocol);
        }

        /// <summary>method to read an element from xml</summary>
        /// <param name="reader">xml - reader</param>
        /// <param name="header">to read from</param>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            // The base reads the inherited content first and leaves the reader on the next child,
            // so the three elements below are expected in exactly this order after the base
            // content.
            base.ReadFromXml(reader, header);
            // Resetting to null first means a missing DID-NUMBER element leaves the value null,
            // even when this instance held a value before.
            this.DidNumber.Set(default(global::System.Nullable<uint>));
            // IsStartElement checks only the current node, so a DID-NUMBER that appears after one
            // of the later elements is not picked up here.
            if (reader.IsStartElement("DID-NUMBER", reader.NamespaceURI))
            {
                // A bare empty tag such as <DID-NUMBER/> with no attributes is skipped and the
                // value stays null; a tag with content, for example <DID-NUMBER>4660</DID-NUMBER>,
                // is parsed by ReadCustomUInt and stored as 4660.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    this.DidNumber.Set(global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(reader));
                else
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }

            this.FreezeCurrentStateSupported.Set(default(global::System.Nullable<bool>));
            // Reset to null first, just as for DID-NUMBER, so an absent element always reads back
            // as null.
            if (reader.IsStartElement("FREEZE-CURRENT-STATE-SUPPORTED", reader.NamespaceURI))
            {
                // ReadElementContentAsBoolean parses the xsd:boolean forms true, false, 1 and 0,
                // moves past the end tag, and throws FormatException for any other text.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    this.FreezeCurrentStateSupported.Set(reader.ReadElementContentAsBoolean());
                else
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }

            this.ShortTermAdjustmentSupported.Set(default(global::System.Nullable<bool>));
            // Read last, so it must follow both other elements in the input.
            if (reader.IsStartElement("SHORT-TERM-ADJUSTMENT-SUPPORTED", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    this.ShortTermAdjustmentSupported.Set(reader.ReadElementContentAsBoolean());
                else
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        /// <summary>Method to write an element to an XML.</summary>
        /// <param name="writer">The XmlWriter, this element should be written to.</param>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // Base content is written first, which matches the order that ReadFromXml expects.
            base.WriteToXml(writer);
            // Elements are written only when a value exists, the mirror of ReadFromXml leaving
            // absent elements null; the invariant format writes 4660 as "4660" with no group
            // separators in any culture.
            if (this.didNumber.HasValue)
                writer.WriteElementString("DID-NUMBER", this.didNumber.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            // The lowercase literals true and false are among the forms that
            // ReadElementContentAsBoolean accepts, so a written value reads back unchanged.
            if (this.freezeCurrentStateSupported.HasValue)
                writer.WriteElementString("FREEZE-CURRENT-STATE-SUPPORTED", this.freezeCurrentStateSupported.Value ? "true" : "false");
            if (this.shortTermAdjustmentSupported.HasValue)
                writer.WriteElementString("SHORT-TERM-ADJUSTMENT-SUPPORTED", this.shortTermAdjustmentSupported.Value ? "true" : "false");
        }

    }
}
