/*
 * Holds thirteen optional settings for one persistent model element and exposes each of them
 * through a descriptor that is built the first time it is asked for. The same values are moved to
 * and from XML and the Telerik OpenAccess persistence runtime. Each descriptor's getter and setter
 * lambdas call the static OpenAccessEnhancedGet/Set pair for its field. Those pairs either touch
 * the private field directly or go through the object's state manager when one is attached.
 * ReadFromXml and WriteToXml run after their base versions and handle the child elements in one
 * fixed order, so output written here reads back in the same sequence. The static constructor
 * registers the thirteen fields with the runtime, numbering them after the inherited ServiceNeeds
 * fields, and ReplaceField and ProvideField use that same numbering when they exchange values with
 * the state manager.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using System;
    using System.Xml;
    
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    
    /// <summary>
    /// Marks the class as persistent for OpenAccess and tags it with a ContextIDAttribute whose
    /// three numbers are passed as they stand. The class adds thirteen value fields on top of
    /// ServiceNeeds and implements INvBlockNeeds.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [ContextIDAttribute(101, 700, 238)]
    public class NvBlockNeeds : ServiceNeeds, INvBlockNeeds
    {
        /// <summary>
        /// Backing value for CalcRamBlockCrc and persistent field index 0, counted after the
        /// inherited fields. Null means the element was absent or a bare empty element when read,
        /// and WriteToXml then writes nothing for it.
        /// </summary>
        private bool? calcRamBlockCrc;
        /// <summary>
        /// Cached descriptor for CalcRamBlockCrc, built on first access and reused afterwards. It
        /// is not in the fieldInfos array, so only the thirteen value fields are registered with
        /// the persistence runtime, not the descriptors.
        /// </summary>
        private IPrimitiveDescriptor<bool?> calcRamBlockCrcDescriptor;

        /// <summary>
        /// Field index 1, read and written as the CHECK-STATIC-BLOCK-ID element; null follows the
        /// same rule as calcRamBlockCrc.
        /// </summary>
        private bool? checkStaticBlockId;
        private IPrimitiveDescriptor<bool?> checkStaticBlockIdDescriptor;

        /// <summary>
        /// Field index 2. As a nullable uint it can hold 0 to 4294967295 or null, and it is written
        /// with invariant formatting.
        /// </summary>
        private uint? nDataSets;
        private IPrimitiveDescriptor<uint?> nDataSetsDescriptor;

        /// <summary>
        /// Field index 3, the N-ROM-BLOCKS element, with the same nullable unsigned rules as
        /// nDataSets.
        /// </summary>
        private uint? nRomBlocks;
        private IPrimitiveDescriptor<uint?> nRomBlocksDescriptor;

        /// <summary>
        /// Field index 4, read and written as the READONLY element.
        /// </summary>
        private bool? readonly_;
        private IPrimitiveDescriptor<bool?> readonly_Descriptor;

        /// <summary>
        /// Field index 5 and one of only two values here that are not nullable. Absence is shown by
        /// the enum's zero value, and the state manager stores this value as an int.
        /// </summary>
        private NvBlockNeedsReliabilityEnum reliability;
        private IPrimitiveDescriptor<NvBlockNeedsReliabilityEnum> reliabilityDescriptor;

        /// <summary>
        /// Field indexes 6 to 11 follow in declaration order: resistantToChangedSw, restoreAtStart,
        /// storeAtShutdown, writeOnlyOnce, writeVerification and writingFrequency.
        /// </summary>
        private bool? resistantToChangedSw;
        private IPrimitiveDescriptor<bool?> resistantToChangedSwDescriptor;

        private bool? restoreAtStart;
        private IPrimitiveDescriptor<bool?> restoreAtStartDescriptor;

        private bool? storeAtShutdown;
        private IPrimitiveDescriptor<bool?> storeAtShutdownDescriptor;

        private bool? writeOnlyOnce;
        private IPrimitiveDescriptor<bool?> writeOnlyOnceDescriptor;

        private bool? writeVerification;
        private IPrimitiveDescriptor<bool?> writeVerificationDescriptor;

        private uint? writingFrequency;
        private IPrimitiveDescriptor<uint?> writingFrequencyDescriptor;

        /// <summary>
        /// Field index 12, the last registered field. Like reliability it is a plain enum, so it
        /// travels through the state manager as an int.
        /// </summary>
        private NvBlockNeedsWritingPriorityEnum writingPriority;
        private IPrimitiveDescriptor<NvBlockNeedsWritingPriorityEnum> writingPriorityDescriptor;

        /// <summary>
        /// Makes blank instances for the persistence runtime, through
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads. It
        /// sets no name and no owner. The Obsolete attribute flags any other use at build time.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected NvBlockNeeds()
        {
        }

        /// <summary>
        /// Gets a default name from ElementNameHelper, built from DefaultName and the owner, and
        /// then chains to the named constructor. The final null argument is passed through as it
        /// is.
        /// </summary>
        public NvBlockNeeds(BaseElement owner) :
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Supplies the fixed base text that ElementNameHelper.CreateNewDefaultName receives when a
        /// new element is made without a name.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                const string result = "NvBlockNeeds";
                return result;
            }
        }

        /// <summary>
        /// All thirteen values start at their field defaults, which is null for the nullable ones
        /// and the zero value for both enums. They keep those defaults until a descriptor,
        /// ReadFromXml or the state manager sets them.
        /// </summary>
        public NvBlockNeeds(string name, BaseElement owner) :
                base(name, owner)
        {
        }

        /// <summary>
        /// Reached through CreateElementForCopy. This constructor adds no work of its own and hands
        /// the source, the new owner and the copy protocol to ServiceNeeds.
        /// </summary>
        protected NvBlockNeeds(NvBlockNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
                base(source, newOwner, copyProtocol)

        {
            
        }

        /// <summary>
        /// Returns the single descriptor for this value and builds it on the first call. Its
        /// lambdas take the owner as a parameter and cast it to NvBlockNeeds, then go through the
        /// static accessors, which respect the state manager, instead of the raw field.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<bool?> CalcRamBlockCrc
        {
            get
            {
                // The field is null only before the first access. After this block every later
                // call returns the cached instance, so all callers share one descriptor per
                // element.
                if (this.calcRamBlockCrcDescriptor == null)
                {
                    // No checks are added to this set, so the descriptor starts with an empty
                    // Checks object.
                    PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
                    // The first argument is the name the descriptor reports for itself. The two
                    // trailing flags are the same for all thirteen descriptors.
                    PrimitiveDescriptor<bool?> result = new PrimitiveDescriptor<bool?>("CalcRamBlockCrc", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetcalcRamBlockCrc((NvBlockNeeds)owner);
                    }, (BaseElement owner, bool? value) =>
                    {
                        OpenAccessEnhancedSetcalcRamBlockCrc((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    // Storing the descriptor here lets the next call find the field set and skip
                    // construction.
                    this.calcRamBlockCrcDescriptor = result;
                }

                return this.calcRamBlockCrcDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern as CalcRamBlockCrc, bound to field index 1 through the
        /// checkStaticBlockId accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<bool?> CheckStaticBlockId
        {
            get
            {
                if (this.checkStaticBlockIdDescriptor == null)
                {
                    PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
                    PrimitiveDescriptor<bool?> result = new PrimitiveDescriptor<bool?>("CheckStaticBlockId", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetcheckStaticBlockId((NvBlockNeeds)owner);
                    }, (BaseElement owner, bool? value) =>
                    {
                        OpenAccessEnhancedSetcheckStaticBlockId((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.checkStaticBlockIdDescriptor = result;
                }

                return this.checkStaticBlockIdDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern, typed as uint? and bound to field index 2 through the
        /// nDataSets accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<uint?> NDataSets
        {
            get
            {
                if (this.nDataSetsDescriptor == null)
                {
                    PrimitiveDescriptor<uint?>.Checks checks = new PrimitiveDescriptor<uint?>.Checks();
                    PrimitiveDescriptor<uint?> result = new PrimitiveDescriptor<uint?>("NDataSets", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetnDataSets((NvBlockNeeds)owner);
                    }, (BaseElement owner, uint? value) =>
                    {
                        OpenAccessEnhancedSetnDataSets((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.nDataSetsDescriptor = result;
                }

                return this.nDataSetsDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern, typed as uint? and bound to field index 3 through the
        /// nRomBlocks accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<uint?> NRomBlocks
        {
            get
            {
                if (this.nRomBlocksDescriptor == null)
                {
                    PrimitiveDescriptor<uint?>.Checks checks = new PrimitiveDescriptor<uint?>.Checks();
                    PrimitiveDescriptor<uint?> result = new PrimitiveDescriptor<uint?>("NRomBlocks", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetnRomBlocks((NvBlockNeeds)owner);
                    }, (BaseElement owner, uint? value) =>
                    {
                        OpenAccessEnhancedSetnRomBlocks((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.nRomBlocksDescriptor = result;
                }

                return this.nRomBlocksDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern, bound to field index 4 through the readonly_ accessors. In
        /// XML the value appears as READONLY.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<bool?> Readonly_
        {
            get
            {
                if (this.readonly_Descriptor == null)
                {
                    PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
                    PrimitiveDescriptor<bool?> result = new PrimitiveDescriptor<bool?>("Readonly_", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetreadonly_((NvBlockNeeds)owner);
                    }, (BaseElement owner, bool? value) =>
                    {
                        OpenAccessEnhancedSetreadonly_((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.readonly_Descriptor = result;
                }

                return this.readonly_Descriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern for the enum. The lambdas pass NvBlockNeedsReliabilityEnum
        /// values straight to the static accessors, which convert them to int for the state
        /// manager.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<NvBlockNeedsReliabilityEnum> Reliability
        {
            get
            {
                if (this.reliabilityDescriptor == null)
                {
                    PrimitiveDescriptor<NvBlockNeedsReliabilityEnum>.Checks checks = new PrimitiveDescriptor<NvBlockNeedsReliabilityEnum>.Checks();
                    PrimitiveDescriptor<NvBlockNeedsReliabilityEnum> result = new PrimitiveDescriptor<NvBlockNeedsReliabilityEnum>("Reliability", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetreliability((NvBlockNeeds)owner);
                    }, (BaseElement owner, NvBlockNeedsReliabilityEnum value) =>
                    {
                        OpenAccessEnhancedSetreliability((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.reliabilityDescriptor = result;
                }

                return this.reliabilityDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern, bound to field index 6 through the resistantToChangedSw
        /// accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<bool?> ResistantToChangedSw
        {
            get
            {
                if (this.resistantToChangedSwDescriptor == null)
                {
                    PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
                    PrimitiveDescriptor<bool?> result = new PrimitiveDescriptor<bool?>("ResistantToChangedSw", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetresistantToChangedSw((NvBlockNeeds)owner);
                    }, (BaseElement owner, bool? value) =>
                    {
                        OpenAccessEnhancedSetresistantToChangedSw((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.resistantToChangedSwDescriptor = result;
                }

                return this.resistantToChangedSwDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern, bound to field index 7 through the restoreAtStart accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<bool?> RestoreAtStart
        {
            get
            {
                if (this.restoreAtStartDescriptor == null)
                {
                    PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
                    PrimitiveDescriptor<bool?> result = new PrimitiveDescriptor<bool?>("RestoreAtStart", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetrestoreAtStart((NvBlockNeeds)owner);
                    }, (BaseElement owner, bool? value) =>
                    {
                        OpenAccessEnhancedSetrestoreAtStart((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.restoreAtStartDescriptor = result;
                }

                return this.restoreAtStartDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern, bound to field index 8 through the storeAtShutdown
        /// accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<bool?> StoreAtShutdown
        {
            get
            {
                if (this.storeAtShutdownDescriptor == null)
                {
                    PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
                    PrimitiveDescriptor<bool?> result = new PrimitiveDescriptor<bool?>("StoreAtShutdown", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetstoreAtShutdown((NvBlockNeeds)owner);
                    }, (BaseElement owner, bool? value) =>
                    {
                        OpenAccessEnhancedSetstoreAtShutdown((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.storeAtShutdownDescriptor = result;
                }

                return this.storeAtShutdownDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern, bound to field index 9 through the writeOnlyOnce accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<bool?> WriteOnlyOnce
        {
            get
            {
                if (this.writeOnlyOnceDescriptor == null)
                {
                    PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
                    PrimitiveDescriptor<bool?> result = new PrimitiveDescriptor<bool?>("WriteOnlyOnce", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetwriteOnlyOnce((NvBlockNeeds)owner);
                    }, (BaseElement owner, bool? value) =>
                    {
                        OpenAccessEnhancedSetwriteOnlyOnce((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.writeOnlyOnceDescriptor = result;
                }

                return this.writeOnlyOnceDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern, bound to field index 10 through the writeVerification
        /// accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<bool?> WriteVerification
        {
            get
            {
                if (this.writeVerificationDescriptor == null)
                {
                    PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
                    PrimitiveDescriptor<bool?> result = new PrimitiveDescriptor<bool?>("WriteVerification", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetwriteVerification((NvBlockNeeds)owner);
                    }, (BaseElement owner, bool? value) =>
                    {
                        OpenAccessEnhancedSetwriteVerification((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.writeVerificationDescriptor = result;
                }

                return this.writeVerificationDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern, typed as uint? and bound to field index 11 through the
        /// writingFrequency accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<uint?> WritingFrequency
        {
            get
            {
                if (this.writingFrequencyDescriptor == null)
                {
                    PrimitiveDescriptor<uint?>.Checks checks = new PrimitiveDescriptor<uint?>.Checks();
                    PrimitiveDescriptor<uint?> result = new PrimitiveDescriptor<uint?>("WritingFrequency", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetwritingFrequency((NvBlockNeeds)owner);
                    }, (BaseElement owner, uint? value) =>
                    {
                        OpenAccessEnhancedSetwritingFrequency((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.writingFrequencyDescriptor = result;
                }

                return this.writingFrequencyDescriptor;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern for the second enum, bound to field index 12 through the
        /// writingPriority accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<NvBlockNeedsWritingPriorityEnum> WritingPriority
        {
            get
            {
                if (this.writingPriorityDescriptor == null)
                {
                    PrimitiveDescriptor<NvBlockNeedsWritingPriorityEnum>.Checks checks = new PrimitiveDescriptor<NvBlockNeedsWritingPriorityEnum>.Checks();
                    PrimitiveDescriptor<NvBlockNeedsWritingPriorityEnum> result = new PrimitiveDescriptor<NvBlockNeedsWritingPriorityEnum>("WritingPriority", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetwritingPriority((NvBlockNeeds)owner);
                    }, (BaseElement owner, NvBlockNeedsWritingPriorityEnum value) =>
                    {
                        OpenAccessEnhancedSetwritingPriority((NvBlockNeeds)owner, value);
                    }, checks, true, false);

                    this.writingPriorityDescriptor = result;
                }

                return this.writingPriorityDescriptor;
            }
        }



        /// <summary>
        /// Entry point for copying. It builds the copy through the protected copy constructor,
        /// passing the new owner and the copy protocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NvBlockNeeds(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this element's children in a fixed order, from CALC-RAM-BLOCK-CRC through
        /// WRITING-PRIORITY. Each value is cleared before its element is tested, so an element that
        /// is read twice does not keep values from the first read. IsStartElement moves to content
        /// and then tests only the current node. A child that is missing or out of order therefore
        /// leaves its value cleared, and the reader stays where it was for the next test.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Runs before any of this class's children are tested, so those tests start wherever
            // the base read left the reader.
            base.ReadFromXml(reader, header);

            // Clearing through the descriptor means a file without CALC-RAM-BLOCK-CRC gives
            // CalcRamBlockCrc a value of null, not an older value.
            this.CalcRamBlockCrc.Set(null);
            if (reader.IsStartElement("CALC-RAM-BLOCK-CRC", reader.NamespaceURI)) {
                // An element with content is read, and so is an empty element that carries
                // attributes. Only a bare empty element with no attributes, such as
                // <CALC-RAM-BLOCK-CRC/>, is treated as absent.
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    // ReadElementContentAsBoolean accepts the xs:boolean forms true, false, 1 and
                    // 0, so <CALC-RAM-BLOCK-CRC>1</CALC-RAM-BLOCK-CRC> stores true. Any other text
                    // throws and ends the whole read. A successful call also moves the reader past
                    // the end tag.
                    this.CalcRamBlockCrc.Set(reader.ReadElementContentAsBoolean());
                }
                else {
                    // Steps over the bare empty element so the next IsStartElement test sees the
                    // following sibling. The value stays null.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Follows the same clear, test and read sequence as CALC-RAM-BLOCK-CRC. Only the
            // element name and target property change.
            this.CheckStaticBlockId.Set(null);
            if (reader.IsStartElement("CHECK-STATIC-BLOCK-ID", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    this.CheckStaticBlockId.Set(reader.ReadElementContentAsBoolean());
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Numeric children follow the same shape, but their content is parsed by the shared
            // XmlReaderHelper instead of a boolean read.
            this.NDataSets.Set(null);
            if (reader.IsStartElement("N-DATA-SETS", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    // XmlReaderHelper.ReadCustomUInt does the parsing here, and also for
                    // N-ROM-BLOCKS and WRITING-FREQUENCY.
                    this.NDataSets.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            this.NRomBlocks.Set(null);
            if (reader.IsStartElement("N-ROM-BLOCKS", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    this.NRomBlocks.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // The element name READONLY maps to the Readonly_ property.
            this.Readonly_.Set(null);
            if (reader.IsStartElement("READONLY", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    this.Readonly_.Set(reader.ReadElementContentAsBoolean());
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // An enum has no null, so the reset uses default(NvBlockNeedsReliabilityEnum), which
            // is the enum's zero value.
            this.Reliability.Set(default(NvBlockNeedsReliabilityEnum));
			if (reader.IsStartElement("RELIABILITY", reader.NamespaceURI)) {
            	if (!reader.IsEmptyElement || reader.HasAttributes) {
            
                // Matching is exact and case-sensitive on the whole text. ERROR-DETECTION selects
                // error_detection, but error-detection, or the right word with spaces around it,
                // falls to the default branch.
                switch (reader.ReadElementContentAsString()) {
                case "ERROR-CORRECTION":
                	// Recognised values are stored through the static setter instead of the
                	// Reliability descriptor, so the descriptor's Set is not involved. The
                	// state-manager routing inside the setter still applies.
                	OpenAccessEnhancedSetreliability(this, NvBlockNeedsReliabilityEnum.error_correction);
                    break;
                case "ERROR-DETECTION":
                	OpenAccessEnhancedSetreliability(this, NvBlockNeedsReliabilityEnum.error_detection);
                    break;
                case "NO-PROTECTION":
                	OpenAccessEnhancedSetreliability(this, NvBlockNeedsReliabilityEnum.no_protection);
                    break;
				// Unrecognised text leaves the same zero value the reset gave, so an unknown
				// reliability word raises no exception.
				default:
					this.Reliability.Set(default(NvBlockNeedsReliabilityEnum));
                    break;
				}
				}
				else {
					// An empty RELIABILITY element with no attributes is stepped over and keeps
					// the zero value.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

            // Returns to the nullable boolean pattern for RESISTANT-TO-CHANGED-SW, which is read
            // and skipped exactly like CALC-RAM-BLOCK-CRC.
            this.ResistantToChangedSw.Set(null);
            if (reader.IsStartElement("RESISTANT-TO-CHANGED-SW", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    this.ResistantToChangedSw.Set(reader.ReadElementContentAsBoolean());
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            this.RestoreAtStart.Set(null);
            if (reader.IsStartElement("RESTORE-AT-START", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    this.RestoreAtStart.Set(reader.ReadElementContentAsBoolean());
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            this.StoreAtShutdown.Set(null);
            if (reader.IsStartElement("STORE-AT-SHUTDOWN", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    this.StoreAtShutdown.Set(reader.ReadElementContentAsBoolean());
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            this.WriteOnlyOnce.Set(null);
            if (reader.IsStartElement("WRITE-ONLY-ONCE", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    this.WriteOnlyOnce.Set(reader.ReadElementContentAsBoolean());
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            this.WriteVerification.Set(null);
            if (reader.IsStartElement("WRITE-VERIFICATION", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    this.WriteVerification.Set(reader.ReadElementContentAsBoolean());
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // WRITING-FREQUENCY is the last nullable child and is read through ReadCustomUInt like
            // the other unsigned values.
            this.WritingFrequency.Set(null);
            if (reader.IsStartElement("WRITING-FREQUENCY", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    this.WritingFrequency.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Resets the second enum to its zero value, so it has a defined value even when the
            // element is missing.
            this.WritingPriority.Set(default(NvBlockNeedsWritingPriorityEnum));
			if (reader.IsStartElement("WRITING-PRIORITY", reader.NamespaceURI)) {
            	if (!reader.IsEmptyElement || reader.HasAttributes) {
            
                // For example, MEDIUM stores medium, while Medium or MEDIUM with a trailing space
                // stores the zero value.
                switch (reader.ReadElementContentAsString()) {
                case "HIGH":
                	OpenAccessEnhancedSetwritingPriority(this, NvBlockNeedsWritingPriorityEnum.high);
                    // Each branch returns because WRITING-PRIORITY is the last child this method
                    // reads. Nothing else follows in the method, so returning here ends the read
                    // just as falling through would.
                    return;
                case "LOW":
                	OpenAccessEnhancedSetwritingPriority(this, NvBlockNeedsWritingPriorityEnum.low);
                    return;
                case "MEDIUM":
                	OpenAccessEnhancedSetwritingPriority(this, NvBlockNeedsWritingPriorityEnum.medium);
                    return;
				default:
					// Unknown priority text keeps the zero value set by the reset above.
					this.WritingPriority.Set(default(NvBlockNeedsWritingPriorityEnum));
                    return;
				}
				}
				else {
					// Leaves the reader on the node after the empty element before returning.
					XmlReaderHelper.SkipOutToNext(reader);
					return;
				}
			}

        }

        /// <summary>
        /// Writes each set value after the base content, in the same order ReadFromXml expects, so
        /// the output reads back into the same values. Null values write no element. Enum values
        /// outside the three named members of each enum also write no element.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content comes first, matching ReadFromXml, which calls the base reader before
            // reading its own children.
            base.WriteToXml(writer);

            // Reads through the static accessor so a value held by the state manager is still
            // written. The accessor is called twice, once for HasValue and once for Value.
            if (OpenAccessEnhancedGetcalcRamBlockCrc(this).HasValue) {
                // Writes lowercase true or false, which ReadElementContentAsBoolean accepts when
                // the file is read back.
                writer.WriteElementString("CALC-RAM-BLOCK-CRC", OpenAccessEnhancedGetcalcRamBlockCrc(this).Value ? "true" : "false");
            }

            if (OpenAccessEnhancedGetcheckStaticBlockId(this).HasValue) {
                writer.WriteElementString("CHECK-STATIC-BLOCK-ID", OpenAccessEnhancedGetcheckStaticBlockId(this).Value ? "true" : "false");
            }

            if (OpenAccessEnhancedGetnDataSets(this).HasValue) {
                // InvariantInfo keeps the digits independent of culture, so 4096 is always written
                // as 4096 with no group separators.
                writer.WriteElementString("N-DATA-SETS", OpenAccessEnhancedGetnDataSets(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }

            if (OpenAccessEnhancedGetnRomBlocks(this).HasValue) {
                writer.WriteElementString("N-ROM-BLOCKS", OpenAccessEnhancedGetnRomBlocks(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }

            if (OpenAccessEnhancedGetreadonly_(this).HasValue) {
                writer.WriteElementString("READONLY", OpenAccessEnhancedGetreadonly_(this).Value ? "true" : "false");
            }

            // Reverses the mapping in ReadFromXml, so error_correction is written as
            // ERROR-CORRECTION and reads back as error_correction. Any other value of the enum
            // writes no RELIABILITY element at all.
            switch (OpenAccessEnhancedGetreliability(this)) {
            case NvBlockNeedsReliabilityEnum.error_correction:

                writer.WriteElementString("RELIABILITY", "ERROR-CORRECTION");
                break;
            case NvBlockNeedsReliabilityEnum.error_detection:
                writer.WriteElementString("RELIABILITY", "ERROR-DETECTION");
                break;
            case NvBlockNeedsReliabilityEnum.no_protection:
                writer.WriteElementString("RELIABILITY", "NO-PROTECTION");
                break;
            }

            // The remaining booleans use the same HasValue test and the same lowercase spelling as
            // CALC-RAM-BLOCK-CRC.
            if (OpenAccessEnhancedGetresistantToChangedSw(this).HasValue) {
                writer.WriteElementString("RESISTANT-TO-CHANGED-SW", OpenAccessEnhancedGetresistantToChangedSw(this).Value ? "true" : "false");
            }

            if (OpenAccessEnhancedGetrestoreAtStart(this).HasValue) {
                writer.WriteElementString("RESTORE-AT-START", OpenAccessEnhancedGetrestoreAtStart(this).Value ? "true" : "false");
            }

            if (OpenAccessEnhancedGetstoreAtShutdown(this).HasValue) {
                writer.WriteElementString("STORE-AT-SHUTDOWN", OpenAccessEnhancedGetstoreAtShutdown(this).Value ? "true" : "false");
            }

            if (OpenAccessEnhancedGetwriteOnlyOnce(this).HasValue) {
                writer.WriteElementString("WRITE-ONLY-ONCE", OpenAccessEnhancedGetwriteOnlyOnce(this).Value ? "true" : "false");
            }

            if (OpenAccessEnhancedGetwriteVerification(this).HasValue) {
                writer.WriteElementString("WRITE-VERIFICATION", OpenAccessEnhancedGetwriteVerification(this).Value ? "true" : "false");
            }

            if (OpenAccessEnhancedGetwritingFrequency(this).HasValue) {
                // Uses the same invariant formatting as N-DATA-SETS. For example, a frequency of
                // 12 is written as 12.
                writer.WriteElementString("WRITING-FREQUENCY", OpenAccessEnhancedGetwritingFrequency(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }

            // Reverses the WRITING-PRIORITY mapping in ReadFromXml, spelling each of the three
            // named members in upper case.
            switch (OpenAccessEnhancedGetwritingPriority(this)) {
            case NvBlockNeedsWritingPriorityEnum.high:
                writer.WriteElementString("WRITING-PRIORITY", "HIGH");
                break;
            case NvBlockNeedsWritingPriorityEnum.low:
                writer.WriteElementString("WRITING-PRIORITY", "LOW");
                break;
            case NvBlockNeedsWritingPriorityEnum.medium:
                writer.WriteElementString("WRITING-PRIORITY", "MEDIUM");
                break;
            // Any other value writes nothing, so a later read leaves WritingPriority at its zero
            // value.
            default:
                break;
            }
        }

#pragma warning disable 169
        /// <summary>
        /// Number of managed fields in ServiceNeeds and its ancestors. It is added to the local
        /// indexes 0 to 12 to get this class's absolute field numbers, and it is set once in
        /// OpenAccessEnhancedPerClassLoadMetadata.
        /// </summary>
        private static int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 13 by the static constructor, one slot for each registered field.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Registers the thirteen persistent fields with PersistentClassesRegistry. It has to run
        /// before any accessor, because every field number depends on the inherited count it
        /// stores, and the static constructor makes sure of that.
        /// </summary>
        private static void OpenAccessEnhancedPerClassLoadMetadata()
        {
            // For example, if ServiceNeeds reports 20, calcRamBlockCrc becomes field 20 and
            // writingPriority becomes field 32.
            OpenAccessEnhancedInheritedFieldCount = ServiceNeeds.OpenAccessEnhancedGetManagedFieldCount();
            // Each array position is a local field index. fieldInfos[k] must describe the field
            // that the accessors, ReplaceField and ProvideField all treat as index k, so
            // reordering entries here without changing those switches would mix up values.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[13];
            // Each field is found by its private name through reflection, so renaming a field
            // without updating this string makes GetField return null for that entry. The three
            // flags are passed as given, and the last argument is the property name.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("calcRamBlockCrc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CalcRamBlockCrc");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("checkStaticBlockId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CheckStaticBlockId");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("nDataSets", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NDataSets");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("nRomBlocks", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NRomBlocks");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("readonly_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Readonly_");
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("reliability", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Reliability");
            fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("resistantToChangedSw", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ResistantToChangedSw");
            fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("restoreAtStart", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RestoreAtStart");
            fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("storeAtShutdown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "StoreAtShutdown");
            fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("writeOnlyOnce", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "WriteOnlyOnce");
            fieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("writeVerification", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "WriteVerification");
            fieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("writingFrequency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "WritingFrequency");
            fieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvBlockNeeds).GetField("writingPriority", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "WritingPriority");
            // superType is ServiceNeeds and baseType is null; RegisterType receives both as given.
            Type superType = typeof(ServiceNeeds);
            Type baseType = null;
            // The factory delegate lets the runtime create instances through the protected
            // parameterless constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NvBlockNeeds), baseType, fieldInfos, superType, OpenAccessEnhancedCreateInstance);
        }
#pragma warning restore 169

        /// <summary>
        /// Returns calcRamBlockCrc. When the object is managed and the field is not loaded yet, it
        /// asks the state manager for the value. In every other case it returns the private field
        /// as it is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetcalcRamBlockCrc(NvBlockNeeds owner)
        {
            // Only positive flags take the managed path; zero or negative flags read the field
            // directly.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Local index 0 plus the inherited count gives the absolute number registered
                    // for calcRamBlockCrc.
                    int field = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        // The current field value is sent along with the request, and the value
                        // that comes back is returned without being stored here.
                        return sm.GetNullableField(owner, field, owner.calcRamBlockCrc);
                    }
                }
            }
            return owner.calcRamBlockCrc;
        }

        /// <summary>
        /// Stores a new value. For a managed object with a state manager, the old and new values go
        /// to the manager, and the method returns without assigning the field itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcalcRamBlockCrc(NvBlockNeeds owner, bool? value)
        {
            // Unlike the getter, this takes the managed path for any non-zero flags, negative ones
            // included.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Passes the old value together with the new one.
                    sm.SetNullableField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.calcRamBlockCrc, value);
                    // Returning skips the direct assignment, so while the object is managed the
                    // field changes only through the state manager.
                    return;
                }
            }
            // Reached when the flags are zero or no state manager is attached.
            owner.calcRamBlockCrc = value;
        }

        /// <summary>
        /// Uses the same managed-read pattern as OpenAccessEnhancedGetcalcRamBlockCrc, with local
        /// index 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetcheckStaticBlockId(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return sm.GetNullableField(owner, field, owner.checkStaticBlockId);
                    }
                }
            }
            return owner.checkStaticBlockId;
        }

        /// <summary>
        /// Uses the same managed-write pattern as OpenAccessEnhancedSetcalcRamBlockCrc, with local
        /// index 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcheckStaticBlockId(NvBlockNeeds owner, bool? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.checkStaticBlockId, value);
                    return;
                }
            }
            owner.checkStaticBlockId = value;
        }

        /// <summary>
        /// Uses the same managed-read pattern for a nullable uint, with local index 2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static uint? OpenAccessEnhancedGetnDataSets(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return sm.GetNullableField(owner, field, owner.nDataSets);
                    }
                }
            }
            return owner.nDataSets;
        }

        /// <summary>
        /// Uses the same managed-write pattern for a nullable uint, with local index 2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnDataSets(NvBlockNeeds owner, uint? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.nDataSets, value);
                    return;
                }
            }
            owner.nDataSets = value;
        }

        /// <summary>
        /// Uses the same managed-read pattern, with local index 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static uint? OpenAccessEnhancedGetnRomBlocks(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return sm.GetNullableField(owner, field, owner.nRomBlocks);
                    }
                }
            }
            return owner.nRomBlocks;
        }

        /// <summary>
        /// Uses the same managed-write pattern, with local index 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnRomBlocks(NvBlockNeeds owner, uint? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.nRomBlocks, value);
                    return;
                }
            }
            owner.nRomBlocks = value;
        }

        /// <summary>
        /// Uses the same managed-read pattern, with local index 4.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetreadonly_(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return sm.GetNullableField(owner, field, owner.readonly_);
                    }
                }
            }
            return owner.readonly_;
        }

        /// <summary>
        /// Uses the same managed-write pattern, with local index 4.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreadonly_(NvBlockNeeds owner, bool? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.readonly_, value);
                    return;
                }
            }
            owner.readonly_ = value;
        }

        /// <summary>
        /// Enum version of the getter. The state manager holds the value as an int, so the current
        /// value is cast to int when it is sent, and the result is cast back to
        /// NvBlockNeedsReliabilityEnum.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static NvBlockNeedsReliabilityEnum OpenAccessEnhancedGetreliability(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        // Uses GetField instead of GetNullableField, because the enum is never
                        // null. The cast back checks no range, so any int returned is kept as it
                        // is.
                        return ((NvBlockNeedsReliabilityEnum)(sm.GetField(owner, field, ((int)(owner.reliability)))));
                    }
                }
            }
            return owner.reliability;
        }

        /// <summary>
        /// Enum version of the setter. The old and new values both reach the state manager as ints.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreliability(NvBlockNeeds owner, NvBlockNeedsReliabilityEnum value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Uses the non-nullable SetField with local index 5.
                    sm.SetField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.reliability)), ((int)(value)));
                    return;
                }
            }
            owner.reliability = value;
        }

        /// <summary>
        /// Uses the same managed-read pattern, with local index 6.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetresistantToChangedSw(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return sm.GetNullableField(owner, field, owner.resistantToChangedSw);
                    }
                }
            }
            return owner.resistantToChangedSw;
        }

        /// <summary>
        /// Uses the same managed-write pattern, with local index 6.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetresistantToChangedSw(NvBlockNeeds owner, bool? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner.resistantToChangedSw, value);
                    return;
                }
            }
            owner.resistantToChangedSw = value;
        }

        /// <summary>
        /// Uses the same managed-read pattern, with local index 7.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetrestoreAtStart(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return sm.GetNullableField(owner, field, owner.restoreAtStart);
                    }
                }
            }
            return owner.restoreAtStart;
        }

        /// <summary>
        /// Uses the same managed-write pattern, with local index 7.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrestoreAtStart(NvBlockNeeds owner, bool? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner.restoreAtStart, value);
                    return;
                }
            }
            owner.restoreAtStart = value;
        }

        /// <summary>
        /// Uses the same managed-read pattern, with local index 8.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetstoreAtShutdown(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (8 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return sm.GetNullableField(owner, field, owner.storeAtShutdown);
                    }
                }
            }
            return owner.storeAtShutdown;
        }

        /// <summary>
        /// Uses the same managed-write pattern, with local index 8.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetstoreAtShutdown(NvBlockNeeds owner, bool? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner.storeAtShutdown, value);
                    return;
                }
            }
            owner.storeAtShutdown = value;
        }

        /// <summary>
        /// Uses the same managed-read pattern, with local index 9.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetwriteOnlyOnce(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (9 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return sm.GetNullableField(owner, field, owner.writeOnlyOnce);
                    }
                }
            }
            return owner.writeOnlyOnce;
        }

        /// <summary>
        /// Uses the same managed-write pattern, with local index 9.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwriteOnlyOnce(NvBlockNeeds owner, bool? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner.writeOnlyOnce, value);
                    return;
                }
            }
            owner.writeOnlyOnce = value;
        }

        /// <summary>
        /// Uses the same managed-read pattern, with local index 10.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetwriteVerification(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (10 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return sm.GetNullableField(owner, field, owner.writeVerification);
                    }
                }
            }
            return owner.writeVerification;
        }

        /// <summary>
        /// Uses the same managed-write pattern, with local index 10.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwriteVerification(NvBlockNeeds owner, bool? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField(owner, (10 + OpenAccessEnhancedInheritedFieldCount), owner.writeVerification, value);
                    return;
                }
            }
            owner.writeVerification = value;
        }

        /// <summary>
        /// Uses the same managed-read pattern for a nullable uint, with local index 11.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static uint? OpenAccessEnhancedGetwritingFrequency(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (11 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return sm.GetNullableField(owner, field, owner.writingFrequency);
                    }
                }
            }
            return owner.writingFrequency;
        }

        /// <summary>
        /// Uses the same managed-write pattern for a nullable uint, with local index 11.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwritingFrequency(NvBlockNeeds owner, uint? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField(owner, (11 + OpenAccessEnhancedInheritedFieldCount), owner.writingFrequency, value);
                    return;
                }
            }
            owner.writingFrequency = value;
        }

        /// <summary>
        /// Enum getter for local index 12, with the same int round trip as the reliability getter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static NvBlockNeedsWritingPriorityEnum OpenAccessEnhancedGetwritingPriority(NvBlockNeeds owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int field = (12 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!sm.IsLoaded(owner, field)))
                    {
                        return ((NvBlockNeedsWritingPriorityEnum)(sm.GetField(owner, field, ((int)(owner.writingPriority)))));
                    }
                }
            }
            return owner.writingPriority;
        }

        /// <summary>
        /// Enum setter for local index 12; the old and new values are both sent as ints.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwritingPriority(NvBlockNeeds owner, NvBlockNeedsWritingPriorityEnum value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetField(owner, (12 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.writingPriority)), ((int)(value)));
                    return;
                }
            }
            owner.writingPriority = value;
        }

        /// <summary>
        /// Takes an absolute field number and writes the value supplied by the state manager
        /// straight into the private field, bypassing the static setters. Numbers outside this
        /// class's range go to ServiceNeeds.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // For example, with an inherited count of 20, a fieldNumber of 25 gives case 5 and
            // replaces reliability, while a fieldNumber of 7 gives -13 and falls through to the
            // base.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Nullable fields are replaced by type argument (bool or uint), which must
                    // match the field's declared type.
                    this.calcRamBlockCrc = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 1:
                    this.checkStaticBlockId = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 2:
                    this.nDataSets = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                    break;
                case 3:
                    this.nRomBlocks = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                    break;
                case 4:
                    this.readonly_ = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 5:
                    // Enum values arrive as ints and are cast back without any range check.
                    this.reliability = ((NvBlockNeedsReliabilityEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                case 6:
                    this.resistantToChangedSw = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 7:
                    this.restoreAtStart = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 8:
                    this.storeAtShutdown = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 9:
                    this.writeOnlyOnce = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 10:
                    this.writeVerification = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 11:
                    this.writingFrequency = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                    break;
                case 12:
                    this.writingPriority = ((NvBlockNeedsWritingPriorityEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                // Negative results and results above 12 both belong to inherited fields.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Reverse of ReplaceField. It hands the raw private field, not the accessor result, to the
        /// state manager under the given absolute number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same offset arithmetic as ReplaceField, so both switches must keep the same
            // case order as fieldInfos.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.calcRamBlockCrc);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.checkStaticBlockId);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.nDataSets);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.nRomBlocks);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.readonly_);
                    break;
                case 5:
                    // Sends the enum as an int, the same form GetField and SetField use.
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, ((int)(this.reliability)));
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.resistantToChangedSw);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.restoreAtStart);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.storeAtShutdown);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.writeOnlyOnce);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.writeVerification);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.writingFrequency);
                    break;
                case 12:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, ((int)(this.writingPriority)));
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory registered in OpenAccessEnhancedPerClassLoadMetadata. It returns a blank
        /// instance with no name, owner or state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new NvBlockNeeds();
        }

        /// <summary>
        /// Runs once for the type before its first use, so the slot count and inherited field count
        /// are set before any accessor computes a field number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static NvBlockNeeds()
        {
            // Assigned before the metadata load. The value 13 matches the thirteen entries in
            // fieldInfos and the constant in OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 13;
            // Registration depends on ServiceNeeds already reporting its own managed field count.
            OpenAccessEnhancedPerClassLoadMetadata();
        }

        /// <summary>
        /// Returns the total number of managed fields up to this class; for example, 20 inherited
        /// fields give 33. The runtime can use this as the inherited count for a subtype.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (13 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Creates a blank instance through the parameterless constructor and binds it to the given
        /// state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            NvBlockNeeds result = new NvBlockNeeds();
            // The state manager is attached before the flags are refreshed, so the flags step
            // works on an object that already has its manager.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
			return result;
        }

        /// <summary>
        /// Same steps as the overload above, for calls made without an object id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            NvBlockNeeds result = new NvBlockNeeds();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
			return result;
        }

        /// <summary>
        /// Hands the clone to the base and only narrows the type. No field of this class gets any
        /// extra handling beyond the memberwise copy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            NvBlockNeeds result = ((NvBlockNeeds)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
