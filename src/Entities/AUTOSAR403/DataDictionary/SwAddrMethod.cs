/*
 * Defines the SwAddrMethod element, which holds four persisted values: a memory allocation keyword
 * policy, a list of option strings, a section initialization policy string and a section type.
 * Each value is exposed as a descriptor that is built on first use and caches itself. Every
 * descriptor reads and writes through the static OpenAccessEnhanced accessors, so a value comes
 * from the OpenAccess StateManager when one is attached and from the backing field otherwise.
 * ReadFromXml and WriteToXml handle the four child elements in the same fixed order after the base
 * content, and leave out default values. The static constructor registers the four fields with
 * OpenAccess; their field numbers are slots 0 to 3 after those of ARElement.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel;

using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

using torneTec.ZalmeRa.Entities.AUTOSAR403;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary {
    [ContextID(101, 700, 105)]
    public partial class SwAddrMethod {
        /// <summary>
        /// Called from the Options getter after the length check has been added, so the pattern
        /// check below becomes one more check run on each add.
        /// </summary>
        private void OptionsCustomChecks(torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveListDescriptor<string>.Checks checks) {
            checks.AddCheckAdd((BaseElement owner, string value) => this.CheckAddOption(owner, value));
        }

        /// <summary>
        /// CheckAdd method for SwAddrMethod Options property.
        /// </summary>
        private ElementCheckResult CheckAddOption(BaseElement owner, string value) {
			// By the pattern, a value starts with a letter and continues with letters or digits.
			// An underscore may appear only before a letter or digit, or once at the very end. For
			// example, "Seg_1" and "Seg_" fit the pattern, while "_Seg" and "Seg__1" do not.
			return ElementCheckResultHelper.StringConfirmsPattern(value, "[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?");
        }
    }

    /// <summary>
    /// Represents the application data of a section in the memory.
    /// </summary>
    /// <AUTOSARch01-DataDictionary class="SwAddrMethod">
    /// <NodeInfo>
    /// <Local label="VersionReplacingClasses">
    /// <Left label="AUTOSAR3.1.1"><p> <b>SwAddrMethod</b> </p> </Left>
    /// <Left label="AUTOSAR3.2.1"><p> <b>SwAddrMethod</b> </p> </Left>
    /// <Left label="AUTOSAR4.0.3"><p> <b>SwAddrMethod</b> </p> </Left>
    /// </Local>
    /// <Local label="Role">
    /// <Left label="AUTOSAR3.1.1"><p> Conventions how to address data and functions are usually imposed by the hardware, the selected platform operating system, the supplier of a basic software module (e.g. the supplier of a runtime environment). </p> </Left>
    /// <Left label="AUTOSAR3.2.1"><p> Conventions how to address data and functions are usually imposed by the hardware, the selected platform operating system, the supplier of a basic software module (e.g. the supplier of a runtime environment). </p> </Left>
    /// <Left label="AUTOSAR4.0.3"><p> Conventions how to address data and functions are usually imposed by the hardware, the selected platform operating system, the supplier of a basic software module (e.g. the supplier of a runtime environment). </p> </Left>
    /// </Local>
    /// <Local label="UsageContext">
    /// <Left label="AUTOSAR3.1.1"> <p>
    /// <b>SwAddrMethod</b> (Addressing \\method!) attributes are initial, i.e. the global default of the SwAddrMethod ist set. The global default or its attributes are not intended to be changed. If a customer section needs an addressing mode, the customer may add new SwAddrMethods, each one with its own settings. </p>  </Left>
    /// <Left label="AUTOSAR3.2.1"> <p>
    /// <b>SwAddrMethod</b> (Addressing \\method!) attributes are initial, i.e. the global default of the SwAddrMethod ist set. The global default or its attributes are not intended to be changed. If a customer section needs an addressing mode, the customer may add new SwAddrMethods, each one with its own settings.</p>  </Left>
    /// <Left label="AUTOSAR4.0.3"> <p>
    /// <b>SwAddrMethod</b> (Addressing \\method!) attributes are initial, i.e. the global default of the SwAddrMethod ist set. The global default or its attributes are not intended to be changed. If a customer section needs an addressing mode, the customer may add new SwAddrMethods, each one with its own settings.</p>  </Left>
    /// </Local>
    /// <Local label="IsOrdered">
    /// <Left label="AUTOSAR3.1.1"><p>
    /// no </p>
	/// </Left>
    /// <Left label="AUTOSAR3.2.1"><p>
    /// no </p>
	/// </Left>
    /// <Left label="AUTOSAR4.0.3"><p>
    /// no </p>
	/// </Left>
    /// </Local>
    /// <Local label="MemberOrder">
    /// <Left label="AUTOSAR3.1.1"><p>
    /// sectionType, sectionInitializationPolicy, memAllocKeywordPolicy, option, memClass, implMemClass, calPrm, constMacro, cstxt </p>
	/// </Left>
    /// <Left label="AUTOSAR3.2.1"><p>
    /// sectionType, sectionInitializationPolicy, memoryAllocationKeywordPolicy, option, memClass, implMemClass, calPrm, constMacro, cstxt </p>
	/// </Left>
    /// <Left label="AUTOSAR4.0.3"><p>
    /// sectionType, sectionInitializationPolicy, memoryAllocationKeywordPolicy, option </p>
	/// </Left>
    /// </Local>
    /// </NodeInfo>
    /// </AUTOSARch01-DataDictionary>
	[Persistent]
    public partial class SwAddrMethod : ARElement, ISwAddrMethod
    {
        /// <summary>
        /// Backing value for OpenAccess slot 0. It is read and written only through the static
        /// accessors, so a value held by the state manager is not missed.
        /// </summary>
        private MemoryAllocationKeywordPolicyTypeEnum memoryAllocationKeywordPolicy;

        /// <summary>
        /// Created on first access to MemoryAllocationKeywordPolicy and then reused.
        /// </summary>
        private IPrimitiveDescriptor<MemoryAllocationKeywordPolicyTypeEnum> memoryAllocationKeywordPolicyDescriptor;

        /// <summary>
        /// Starts as an empty list, so an instance with no state manager, or one read with no
        /// OPTIONS element, still has a list to add to.
        /// </summary>
        private TrackedList<string> options = new TrackedList<string>();

        private IPrimitiveListDescriptor<string> optionsDesriptor;

        private string sectionInitializationPolicy;

        private IPrimitiveDescriptor<string> sectionInitializationPolicyDescriptor;

        private MemorySectionTypeEnum sectionType;

        private IPrimitiveDescriptor<MemorySectionTypeEnum> sectionTypeDescriptor;

        /// <summary>
        /// Set once in the static constructor from ARElement's managed field count.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 4 in the static constructor, one slot for each persisted field of this class.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [UncheckedGetter]
        public IPrimitiveDescriptor<MemoryAllocationKeywordPolicyTypeEnum> MemoryAllocationKeywordPolicy
        {
            get
            {
                // The descriptor is built once. Its getter and setter lambdas cast the owner back
                // to SwAddrMethod and call the static accessors, so every Get and Set goes through
                // the state manager logic.
                if (this.memoryAllocationKeywordPolicyDescriptor == null)
                {
                    PrimitiveDescriptor<MemoryAllocationKeywordPolicyTypeEnum>.Checks checks = new PrimitiveDescriptor<MemoryAllocationKeywordPolicyTypeEnum>.Checks();
                    PrimitiveDescriptor<MemoryAllocationKeywordPolicyTypeEnum> descriptor = new PrimitiveDescriptor<MemoryAllocationKeywordPolicyTypeEnum>("MemoryAllocationKeywordPolicy", this, owner => OpenAccessEnhancedGetmemoryAllocationKeywordPolicy((SwAddrMethod)(owner)), (owner, value) => OpenAccessEnhancedSetmemoryAllocationKeywordPolicy((SwAddrMethod)(owner), value), checks, true, false);
                    this.memoryAllocationKeywordPolicyDescriptor = descriptor;
                }
                return this.memoryAllocationKeywordPolicyDescriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveListDescriptor<string> Options
        {
            get
            {
                if (this.optionsDesriptor == null)
                {
                    PrimitiveListDescriptor<string>.Checks checks = new PrimitiveListDescriptor<string>.Checks();
                    // Any option that is added goes through the 256 length-limit check, and then
                    // through the pattern check that OptionsCustomChecks appends.
                    checks.AddCheckAdd((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));

                    this.OptionsCustomChecks(checks);

                    // Only a getter lambda is passed because the list itself is changed with Add
                    // and Clear. The field is never replaced through this descriptor.
                    PrimitiveListDescriptor<string> descriptor = new PrimitiveListDescriptor<string>("Options", this, owner => OpenAccessEnhancedGetoptions((SwAddrMethod)(owner)), checks, true, null, 0, 255);
                    this.optionsDesriptor = descriptor;
                }
                return this.optionsDesriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveDescriptor<string> SectionInitializationPolicy
        {
            get
            {
                if (this.sectionInitializationPolicyDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // A set check is used here because this value is a single string. The same 256
                    // limit applies as for each option.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("SectionInitializationPolicy", this, owner => OpenAccessEnhancedGetsectionInitializationPolicy((SwAddrMethod)(owner)), (owner, value) => OpenAccessEnhancedSetsectionInitializationPolicy((SwAddrMethod)(owner), value), checks, true, false);
                    this.sectionInitializationPolicyDescriptor = descriptor;
                }
                return this.sectionInitializationPolicyDescriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveDescriptor<MemorySectionTypeEnum> SectionType
        {
            get
            {
                if (this.sectionTypeDescriptor == null)
                {
                    PrimitiveDescriptor<MemorySectionTypeEnum>.Checks checks = new PrimitiveDescriptor<MemorySectionTypeEnum>.Checks();
                    // No checks are registered, because the enum type already limits the values.
                    PrimitiveDescriptor<MemorySectionTypeEnum> descriptor = new PrimitiveDescriptor<MemorySectionTypeEnum>("SectionType", this, owner => OpenAccessEnhancedGetsectionType((SwAddrMethod)(owner)), (owner, value) => OpenAccessEnhancedSetsectionType((SwAddrMethod)(owner), value), checks, true, false);
                    this.sectionTypeDescriptor = descriptor;
                }
                return this.sectionTypeDescriptor;
            }
        }

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and the
        /// OpenAccessEnhancedNewInstance overrides when OpenAccess creates instances.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwAddrMethod()
            : 
                base()
        {
        }

        /// <summary>
        /// Builds a default name from the owner and "SwAddrMethod" through ElementNameHelper, then
        /// passes it to the named constructor.
        /// </summary>
        public SwAddrMethod(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
				string defaultNode = "SwAddrMethod";
                return defaultNode;
            }
        }

        public SwAddrMethod(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }

        /// <summary>
        /// Used by CreateElementForCopy; all work is passed on to the base copy constructor.
        /// </summary>
        protected SwAddrMethod(SwAddrMethod source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Overridden so that a copy made through the base copy mechanism gets the runtime type
        /// SwAddrMethod.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement newInstance = new SwAddrMethod(this, newOwner, copyProtocol);
            return newInstance;
        }

        /// <summary>
        /// Reads the content of this SwAddrMethod from the given xml stream.
        /// </summary>
        /// <param name="reader">The xml stream to read from.</param>
        /// <param name="header">The document header</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content is read first, which leaves the reader on this element's first own
            // child. The four children are then tried in a fixed order, and each one is optional.
            // A child that is out of order fails its IsStartElement test and keeps its default.
            base.ReadFromXml(reader, header);
                                
            // Set default values
            // MemoryAllocationKeywordPolicy: None
            this.MemoryAllocationKeywordPolicy.Set(MemoryAllocationKeywordPolicyTypeEnum.None);
			
			// The name is matched in the reader's current namespace, so children must share the
			// namespace of the surrounding content.
			if (reader.IsStartElement("MEMORY-ALLOCATION-KEYWORD-POLICY", reader.NamespaceURI))
            {
				// An empty element with no attributes carries no value, so it is skipped and the
				// policy stays None. An empty element that has attributes gives an empty string,
				// which falls to the default case.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					// Example: the text "ADDR-METHOD-SHORT-NAME" sets AddrMethodShortName. Text in
					// any other form, such as the same token in lowercase, sets None. Known values
					// are stored through the static setter, not the descriptor.
					switch (reader.ReadElementContentAsString())
					{
						case "ADDR-METHOD-SHORT-NAME":
							OpenAccessEnhancedSetmemoryAllocationKeywordPolicy(this, MemoryAllocationKeywordPolicyTypeEnum.AddrMethodShortName);
							break;
						case "ADDR-METHOD-SHORT-NAME-AND-ALIGNMENT":
							OpenAccessEnhancedSetmemoryAllocationKeywordPolicy(this, MemoryAllocationKeywordPolicyTypeEnum.AddrMethodShortNameAndAlignment);
							break;
						default:
							this.MemoryAllocationKeywordPolicy.Set(MemoryAllocationKeywordPolicyTypeEnum.None);
							break;
					}
				}
				else 
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
            
            // Options
            this.Options.Clear();
			// Options is cleared just above, so reading into an instance that already has options
			// replaces the list rather than adding to it.
			if (reader.IsStartElement("OPTIONS", reader.NamespaceURI))
            {
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Read steps into the first child of OPTIONS, and MoveToContent skips any
					// whitespace or comments before it.
					reader.Read();
					reader.MoveToContent();
					
					// The loop runs until the OPTIONS end tag. The text of each child element is
					// added as an option; the child's name is not checked.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						if (!reader.IsEmptyElement || reader.HasAttributes)
						{
                            // ReadElementContentAsString consumes the whole child element. This
                            // moves the reader forward, so the loop ends.
                            this.Options.Add(reader.ReadElementContentAsString());							
						}
                        else
                        {
                            XmlReaderHelper.SkipOutToNext(reader);
                        }
                        // Skips whitespace between children, so the NodeType test sees either the
                        // next element or the end tag.
                        reader.MoveToContent();
					}
					
                    // Consumes the OPTIONS end tag, which leaves the reader on the next sibling
                    // for SECTION-INITIALIZATION-POLICY.
                    XmlReaderHelper.SkipOutToNext(reader);
				}
			}
            
            // Set default values
            // SectionInitializationPolicy
            this.SectionInitializationPolicy.Set(null);
			
			// The default is null, and WriteToXml leaves out null or empty values. A file without
			// this element therefore reads back as null.
			if (reader.IsStartElement("SECTION-INITIALIZATION-POLICY", reader.NamespaceURI))
            {
				// An empty element without attributes is skipped, so the value stays null.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					// The value is set through the descriptor, which carries the 256 length check
					// that was registered for Set.
					this.SectionInitializationPolicy.Set(reader.ReadElementContentAsString());
				}
				else 
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
            
            // Set default values
            // SectionType: None
            this.SectionType.Set(MemorySectionTypeEnum.None);
			
			// Handled in the same way as the keyword policy. Thirteen tokens map to enum members,
			// and any other text gives None.
			if (reader.IsStartElement("SECTION-TYPE", reader.NamespaceURI))
            {
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					// Example: "VAR-NO-INIT" sets VarNoInit, while "VAR_NO_INIT" with underscores
					// matches no case and gives None.
					switch (reader.ReadElementContentAsString())
					{
						case "CALIBRATION-OFFLINE":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.CalibrationOffline);
							break;
						case "CALIBRATION-ONLINE":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.CalibrationOnline);
							break;
						case "CALIBRATION-VARIABLES":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.CalibrationVariables);
							break;
						case "CALPRM":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.Calprm);
							break;
						case "CODE":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.Code);
							break;
						case "CONFIG-DATA":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.ConfigData);
							break;
						case "CONST":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.Const);
							break;
						case "EXCLUDE-FROM-FLASH":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.ExcludeFromFlash);
							break;
						case "USER-DEFINED":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.UserDefined);
							break;
						case "VAR":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.Var);
							break;
						case "VAR-FAST":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.VarFast);
							break;
						case "VAR-NO-INIT":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.VarNoInit);
							break;
						case "VAR-POWER-ON-INIT":
							OpenAccessEnhancedSetsectionType(this, MemorySectionTypeEnum.VarPowerOnInit);
							break;
						default:
							this.SectionType.Set(MemorySectionTypeEnum.None);
							break;
					}
				}
				else 
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
		}
        /// <summary>
        /// Writes the content of the given object to the given xml stream.
        /// </summary>
        /// <param name="writer">The xml stream to write to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base content is written first, then the four elements in the order ReadFromXml
            // expects, so the output can be read back by this class.
            base.WriteToXml(writer);
                                
			// None is left out; ReadFromXml sets None when the element is absent, so the value
			// survives a write and read.
			if (MemoryAllocationKeywordPolicy.Get() != MemoryAllocationKeywordPolicyTypeEnum.None) 
			{
				switch (MemoryAllocationKeywordPolicy.Get()) 
				{
					case MemoryAllocationKeywordPolicyTypeEnum.AddrMethodShortName:
						// The tokens written here are the same strings ReadFromXml switches on.
						writer.WriteElementString("MEMORY-ALLOCATION-KEYWORD-POLICY", "ADDR-METHOD-SHORT-NAME");
						break;
					case MemoryAllocationKeywordPolicyTypeEnum.AddrMethodShortNameAndAlignment:
						writer.WriteElementString("MEMORY-ALLOCATION-KEYWORD-POLICY", "ADDR-METHOD-SHORT-NAME-AND-ALIGNMENT");
						break;
				}
			}
            // An empty list writes nothing. Example: options "A" and "B_" give an OPTIONS element
            // with two OPTION children holding "A" and "B_".
            if (this.Options.Count > 0) 
            {
                writer.WriteStartElement("OPTIONS");
					foreach (string item in Options) 
					{
                        writer.WriteElementString("OPTION", item);
					}
                writer.WriteEndElement();
            }
            // A null or empty policy is left out. An empty string therefore reads back as null,
            // not as an empty string.
            if (!string.IsNullOrEmpty(this.SectionInitializationPolicy.Get())) 
            {
                writer.WriteElementString("SECTION-INITIALIZATION-POLICY", this.SectionInitializationPolicy.Get());
            }
			// Each of the thirteen non-None members writes the token that ReadFromXml maps back to
			// the same member. None writes nothing.
			if (SectionType.Get() != MemorySectionTypeEnum.None) 
			{
				switch (SectionType.Get()) 
				{
					case MemorySectionTypeEnum.CalibrationOffline:
						writer.WriteElementString("SECTION-TYPE", "CALIBRATION-OFFLINE");
						break;
					case MemorySectionTypeEnum.CalibrationOnline:
						writer.WriteElementString("SECTION-TYPE", "CALIBRATION-ONLINE");
						break;
					case MemorySectionTypeEnum.CalibrationVariables:
						writer.WriteElementString("SECTION-TYPE", "CALIBRATION-VARIABLES");
						break;
					case MemorySectionTypeEnum.Calprm:
						writer.WriteElementString("SECTION-TYPE", "CALPRM");
						break;
					case MemorySectionTypeEnum.Code:
						writer.WriteElementString("SECTION-TYPE", "CODE");
						break;
					case MemorySectionTypeEnum.ConfigData:
						writer.WriteElementString("SECTION-TYPE", "CONFIG-DATA");
						break;
					case MemorySectionTypeEnum.Const:
						writer.WriteElementString("SECTION-TYPE", "CONST");
						break;
					case MemorySectionTypeEnum.ExcludeFromFlash:
						writer.WriteElementString("SECTION-TYPE", "EXCLUDE-FROM-FLASH");
						break;
					case MemorySectionTypeEnum.UserDefined:
						writer.WriteElementString("SECTION-TYPE", "USER-DEFINED");
						break;
					case MemorySectionTypeEnum.Var:
						writer.WriteElementString("SECTION-TYPE", "VAR");
						break;
					case MemorySectionTypeEnum.VarFast:
						writer.WriteElementString("SECTION-TYPE", "VAR-FAST");
						break;
					case MemorySectionTypeEnum.VarNoInit:
						writer.WriteElementString("SECTION-TYPE", "VAR-NO-INIT");
						break;
					case MemorySectionTypeEnum.VarPowerOnInit:
						writer.WriteElementString("SECTION-TYPE", "VAR-POWER-ON-INIT");
						break;
				}
			}
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MemoryAllocationKeywordPolicyTypeEnum OpenAccessEnhancedGetmemoryAllocationKeywordPolicy(SwAddrMethod owner)
        {
            // When the flags are positive, a state manager is attached and the field is not loaded
            // yet, the value is fetched from the manager with the current field value passed
            // along. In every other case the backing field is returned. The field number is 0 plus
            // ARElement's count; if ARElement manages 10 fields, this field is 10.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldnr = (0 + ARElement.OpenAccessEnhancedGetManagedFieldCount());
                    if (!manager.IsLoaded(owner, fieldnr))
                    {
                        return ((MemoryAllocationKeywordPolicyTypeEnum)(manager.GetField(owner, fieldnr, ((int)(owner.memoryAllocationKeywordPolicy)))));
                    }
                }
            }
            return owner.memoryAllocationKeywordPolicy;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmemoryAllocationKeywordPolicy(SwAddrMethod owner, MemoryAllocationKeywordPolicyTypeEnum value)
        {
            // With a manager attached, the old and new values are passed to SetField as ints and
            // the method returns without assigning the field itself. Without a manager, the field
            // is written directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField(owner, (0 + ARElement.OpenAccessEnhancedGetManagedFieldCount()), ((int)(owner.memoryAllocationKeywordPolicy)), ((int)(value)));
                    return;
                }
            }
            owner.memoryAllocationKeywordPolicy = ((MemoryAllocationKeywordPolicyTypeEnum)(value));
        }

        /// <summary>
        /// Slot 1. Unlike the scalar getters, this one does not test the flags before asking the
        /// manager about a field that is not loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Telerik.OpenAccess.TrackedList<string> OpenAccessEnhancedGetoptions(SwAddrMethod owner)
        {
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                int fieldnr = (1 + ARElement.OpenAccessEnhancedGetManagedFieldCount());
                if (!manager.IsLoaded(owner, fieldnr))
                {
                    return ((Telerik.OpenAccess.TrackedList<string>)(manager.GetObjectField(owner, fieldnr, owner.options)));
                }
            }
            return owner.options;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoptions(SwAddrMethod owner, Telerik.OpenAccess.TrackedList<string> value)
        {
            // With a manager, the old and new list are passed to SetObjectField. Without one, the
            // field is replaced directly.
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                manager.SetObjectField(owner, (1 + ARElement.OpenAccessEnhancedGetManagedFieldCount()), owner.options, value);
                return;
            }
            owner.options = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsectionInitializationPolicy(SwAddrMethod owner)
        {
            // Slot 2, following the same load-on-demand pattern as the keyword policy getter, with
            // string field calls.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldnr = (2 + ARElement.OpenAccessEnhancedGetManagedFieldCount());
                    if (!manager.IsLoaded(owner, fieldnr))
                    {
                        return ((string)(manager.GetStringField(owner, fieldnr, owner.sectionInitializationPolicy)));
                    }
                }
            }
            return owner.sectionInitializationPolicy;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsectionInitializationPolicy(SwAddrMethod owner, string value)
        {
            // Slot 2 setter. The manager receives the old and new strings; without a manager the
            // field is assigned directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetStringField(owner, (2 + ARElement.OpenAccessEnhancedGetManagedFieldCount()), owner.sectionInitializationPolicy, ((string)(value)));
                    return;
                }
            }
            owner.sectionInitializationPolicy = ((string)(value));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MemorySectionTypeEnum OpenAccessEnhancedGetsectionType(SwAddrMethod owner)
        {
            // Slot 3. The enum is passed to the manager as an int and cast back on return.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldnr = (3 + ARElement.OpenAccessEnhancedGetManagedFieldCount());
                    if (!manager.IsLoaded(owner, fieldnr))
                    {
                        return ((MemorySectionTypeEnum)(manager.GetField(owner, fieldnr, ((int)(owner.sectionType)))));
                    }
                }
            }
            return owner.sectionType;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsectionType(SwAddrMethod owner, MemorySectionTypeEnum value)
        {
            // Slot 3 setter. The enum values are passed to SetField as ints.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField(owner, (3 + ARElement.OpenAccessEnhancedGetManagedFieldCount()), ((int)(owner.sectionType)), ((int)(value)));
                    return;
                }
            }
            owner.sectionType = ((MemorySectionTypeEnum)(value));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting ARElement's count turns the global field number into this class's slot 0
            // to 3. Example: with an inherited count of 10, field 12 gives case 2 and replaces
            // sectionInitializationPolicy. Lower or higher numbers go to the base.
            switch ((fieldNumber - ARElement.OpenAccessEnhancedGetManagedFieldCount()))
            {
                case 0:
                    this.memoryAllocationKeywordPolicy = ((MemoryAllocationKeywordPolicyTypeEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                case 1:
                    this.options = ((Telerik.OpenAccess.TrackedList<string>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.sectionInitializationPolicy = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this.sectionType = ((MemorySectionTypeEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField: it hands the current value of the
            // chosen slot to the manager. The slot mapping must stay the same as in that method
            // and in the accessors.
            switch ((fieldNumber - ARElement.OpenAccessEnhancedGetManagedFieldCount()))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, ((int)(this.memoryAllocationKeywordPolicy)));
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, ((object)(this.options)));
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.sectionInitializationPolicy);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, ((int)(this.sectionType)));
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory delegate that the static constructor registers with PersistentClassesRegistry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwAddrMethod();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static SwAddrMethod()
        {
            // The array order must match the slot numbers used by the accessors and the Replace
            // and Provide switches. The fields are looked up by name through reflection, so
            // renaming a backing field also needs its string here changed.
            OpenAccessEnhancedSlotCount = 4;
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAddrMethod).GetField("memoryAllocationKeywordPolicy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MemoryAllocationKeywordPolicy");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAddrMethod).GetField("options", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Options");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAddrMethod).GetField("sectionInitializationPolicy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SectionInitializationPolicy");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAddrMethod).GetField("sectionType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SectionType");
            // Registers the type with ARElement as its persistent base, the four field infos and
            // the factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwAddrMethod), null, fieldInfos, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The total count, 4 plus ARElement's. It is declared new to hide the base static,
            // which this class itself calls to offset its own slots.
            return (4 + torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates the instance through the ORM constructor, attaches the given state manager,
            // then refreshes the flags that the accessors test. The id argument is not used here.
            SwAddrMethod result = new SwAddrMethod();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above, without an id.
            SwAddrMethod result = new SwAddrMethod();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The clone is made by the base and only cast here, because this class adds nothing to
            // clone.
            SwAddrMethod result = ((SwAddrMethod)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
