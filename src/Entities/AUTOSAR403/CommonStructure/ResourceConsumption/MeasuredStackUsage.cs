namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.SPI.dataobjects;
    using System;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Threading;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;

    /// <summary>
    /// The MeasuredStackUsage is used to document the result of a data flow -based stack analysis performed by measuring data flow. If
    /// the runtime stack pointer is measured during the run-time data flow analysis, the minimum and maximum runtime usages of the
    /// data stack shall be documented with this container.
    /// </summary>
    [PersistentAttribute()]
    [ContextIDAttribute(101, 700, 344)]
    public class MeasuredStackUsage : StackUsage, IMeasuredStackUsage
    {
        #region Fields
        #region Field averageMemoryConsumption
        /// <summary>
        /// Backing field for the averageMemoryConsumption property
        /// </summary>
        private System.Nullable<UInt32> averageMemoryConsumption;
        #endregion

        #region Field averageMemoryConsumptionDescriptor
        /// <summary>
        /// The field for the <see cref="AverageMemoryConsumption"/>-Descriptor
        /// </summary>
        private IPrimitiveDescriptor<System.Nullable<UInt32>> averageMemoryConsumptionDescriptor;
        #endregion

        #region Field maximumMemoryConsumption
        /// <summary>
        /// Backing field for the maximumMemoryConsumption property
        /// </summary>
        private System.Nullable<UInt32> maximumMemoryConsumption;
        #endregion

        #region Field maximumMemoryConsumptionDescriptor
        /// <summary>
        /// The field for the <see cref="MaximumMemoryConsumption"/>-Descriptor
        /// </summary>
        private IPrimitiveDescriptor<System.Nullable<UInt32>> maximumMemoryConsumptionDescriptor;
        #endregion

        #region Field minimumMemoryConsumption
        /// <summary>
        /// Backing field for the minimumMemoryConsumption property
        /// </summary>
        private System.Nullable<UInt32> minimumMemoryConsumption;
        #endregion

        #region Field minimumMemoryConsumptionDescriptor
        /// <summary>
        /// The field for the <see cref="MinimumMemoryConsumption"/>-Descriptor
        /// </summary>
        private IPrimitiveDescriptor<System.Nullable<UInt32>> minimumMemoryConsumptionDescriptor;
        #endregion

        #region Field testPattern
        /// <summary>
        /// Backing field for the testPattern property
        /// </summary>
        private string testPattern = null;
        #endregion

        #region Field testPatternDescriptor
        /// <summary>
        /// The field for the <see cref="TestPattern"/>-Descriptor
        /// </summary>
        private IPrimitiveDescriptor<string> testPatternDescriptor;
        #endregion

        /// <summary>
        /// field for auto-generated delegate implementation for <see cref="AverageMemoryConsumption"/>
        /// </summary>
        private static Func<BaseElement, System.Nullable<UInt32>> averageMemoryConsumptionGetter;

        /// <summary>
        /// field for auto-generated delegate implementation for <see cref="AverageMemoryConsumption"/>
        /// </summary>
        private static Action<BaseElement, System.Nullable<UInt32>> averageMemoryConsumptionSetter;

        /// <summary>
        /// field for auto-generated delegate implementation for <see cref="MaximumMemoryConsumption"/>
        /// </summary>
        private static Func<BaseElement, System.Nullable<UInt32>> maximumMemoryConsumptionGetter;

        /// <summary>
        /// field for auto-generated delegate implementation for <see cref="MaximumMemoryConsumption"/>
        /// </summary>
        private static Action<BaseElement, System.Nullable<UInt32>> maximumMemoryConsumptionSetter;

        /// <summary>
        /// field for auto-generated delegate implementation for <see cref="MinimumMemoryConsumption"/>
        /// </summary>
        private static Func<BaseElement, System.Nullable<UInt32>> minimumMemoryConsumptionGetter;

        /// <summary>
        /// field for auto-generated delegate implementation for <see cref="MinimumMemoryConsumption"/>
        /// </summary>
        private static Action<BaseElement, System.Nullable<UInt32>> minimumMemoryConsumptionSetter;

        /// <summary>
        /// field for auto-generated delegate implementation for <see cref="TestPattern"/>
        /// </summary>
        private static Func<BaseElement, string> testPatternGetter;

        /// <summary>
        /// field for auto-generated delegate implementation for <see cref="TestPattern"/>
        /// </summary>
        private static Action<BaseElement, string> testPatternSetter;
        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor required by the ORM.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected MeasuredStackUsage()
        {
        }

        /// <summary>
        /// Creates an element which has no URI and all properties initialized at identifier standard default values. Child and composition
        /// elements are initialized with default constructor.
        /// </summary>
        /// <param name="owner">The owner element.</param>
        public MeasuredStackUsage(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name used when instantiating this element.
        /// </summary>
        private static string DefaultName
        {
            // Used as the base name when the owner-only constructor asks for a new default name.
            get
            {
                return "MeasuredStackUsage";
            }
        }

        /// <summary>
        /// Creates an <see cref="MeasuredStackUsage"/> instance with the given name and with all contained properties,
        /// compositions and child elements initialized at their default values.
        /// </summary>
        /// <param name="name">The specified name.</param>
        /// <param name="owner">The owner element.</param>
        public MeasuredStackUsage(string name, BaseElement owner) : 
                base(name, owner)
        {
        }

        /// <summary>
        /// Creates a copy of the given <see cref="MeasuredStackUsage"/> for the given new owner.
        /// </summary>
        /// <param name="source">The element to copy.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The protocol of the copy operation.</param>
        protected MeasuredStackUsage(MeasuredStackUsage source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties

        #region Property AverageMemoryConsumption
        /// <summary>
        /// Documents an stack usage which represents the average used memory
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<System.Nullable<UInt32>> AverageMemoryConsumption
        {
            get
            {
                // The descriptor is created lazily on first access and cached in the field; it
                // wraps the enhanced static getter and setter so reads and writes go through the
                // ORM state manager.
                if (this.averageMemoryConsumptionDescriptor == null)
                {
                    PrimitiveDescriptor<System.Nullable<UInt32>>.Checks averageMemoryConsumptionDescriptorChecks = 
                        new PrimitiveDescriptor<System.Nullable<UInt32>>.Checks();
                    this.averageMemoryConsumptionDescriptor = new PrimitiveDescriptor<System.Nullable<UInt32>>("AverageMemoryConsumption", this, ((BaseElement owner) => OpenAccessEnhancedGetaverageMemoryConsumption(((MeasuredStackUsage)(owner)))), ((BaseElement owner, System.Nullable<UInt32> value) => OpenAccessEnhancedSetaverageMemoryConsumption(((MeasuredStackUsage)(owner)), value)), averageMemoryConsumptionDescriptorChecks, true, true);
                }
                return this.averageMemoryConsumptionDescriptor;
            }
        }
        #endregion

        #region Property MaximumMemoryConsumption
        /// <summary>
        /// Documents an stack usage which represents the maximum usage of the measurement
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<System.Nullable<UInt32>> MaximumMemoryConsumption
        {
            get
            {
                // Created lazily and cached, like the average descriptor, with the same
                // constructor flags.
                if (this.maximumMemoryConsumptionDescriptor == null)
                {
                    PrimitiveDescriptor<System.Nullable<UInt32>>.Checks maximumMemoryConsumptionDescriptorChecks = 
                        new PrimitiveDescriptor<System.Nullable<UInt32>>.Checks();
                    this.maximumMemoryConsumptionDescriptor = new PrimitiveDescriptor<System.Nullable<UInt32>>("MaximumMemoryConsumption", this, ((BaseElement owner) => OpenAccessEnhancedGetmaximumMemoryConsumption(((MeasuredStackUsage)(owner)))), ((BaseElement owner, System.Nullable<UInt32> value) => OpenAccessEnhancedSetmaximumMemoryConsumption(((MeasuredStackUsage)(owner)), value)), maximumMemoryConsumptionDescriptorChecks, true, true);
                }
                return this.maximumMemoryConsumptionDescriptor;
            }
        }
        #endregion

        #region Property MinimumMemoryConsumption
        /// <summary>
        /// Documents an stack usage which represents the minimum usage of the measurement
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<System.Nullable<UInt32>> MinimumMemoryConsumption
        {
            get
            {
                // Created lazily and cached. Unlike the average and maximum descriptors, the last
                // constructor flag here is false.
                if (this.minimumMemoryConsumptionDescriptor == null)
                {
                    PrimitiveDescriptor<System.Nullable<UInt32>>.Checks minimumMemoryConsumptionDescriptorChecks = 
                        new PrimitiveDescriptor<System.Nullable<UInt32>>.Checks();
                    this.minimumMemoryConsumptionDescriptor = new PrimitiveDescriptor<System.Nullable<UInt32>>("MinimumMemoryConsumption", this, ((BaseElement owner) => OpenAccessEnhancedGetminimumMemoryConsumption(((MeasuredStackUsage)(owner)))), ((BaseElement owner, System.Nullable<UInt32> value) => OpenAccessEnhancedSetminimumMemoryConsumption(((MeasuredStackUsage)(owner)), value)), minimumMemoryConsumptionDescriptorChecks, true, false);
                }
                return this.minimumMemoryConsumptionDescriptor;
            }
        }
        #endregion

        #region Property TestPattern
        /// <summary>
        /// Documents the test pattern used for the measurement
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> TestPattern
        {
            get
            {
                // Created lazily and cached, with the length check registered before the
                // descriptor is built so it applies from the first use.
                if (this.testPatternDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks testPatternDescriptorChecks = 
                        new PrimitiveDescriptor<string>.Checks();
                    // Values are checked to be shorter than 256 characters through the shared
                    // string limit check.
                    testPatternDescriptorChecks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256)));
                    this.testPatternDescriptor = new PrimitiveDescriptor<string>("TestPattern", this, ((BaseElement owner) => OpenAccessEnhancedGettestPattern(((MeasuredStackUsage)(owner)))), ((BaseElement owner, string value) => OpenAccessEnhancedSettestPattern(((MeasuredStackUsage)(owner)), value)), testPatternDescriptorChecks, true, false);
                }
                return this.testPatternDescriptor;
            }
        }
        #endregion
        #endregion

        #region CloneMethod
        /// <summary>
        /// Creates an instance of type <see cref="MeasuredStackUsage"/>.
        /// </summary>
        /// <returns>Newly created element for the copy purposes</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Uses the copy constructor so the base class can copy the inherited state under the
            // given protocol.
            return new MeasuredStackUsage(this, newOwner, copyProtocol);
        }
        #endregion

        #region ReadAndWriteMethods

        #region ReadFromXml
        /// <summary>
        /// Read the attributes of the current (this) object from Xml.
        /// </summary>
        /// <param name="reader">The XmlReader for reading values.</param>
        /// <param name="header">The header containing entities.</param>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The base class consumes its own child elements first. The fields below are then read
            // in schema order, average, maximum, minimum and test pattern, and each is read only
            // if its element is the next start element; an element that appears out of that order
            // is not picked up here.
            base.ReadFromXml(reader, header);
            // Reset before checking for the element so that an absent element leaves the property
            // null rather than keeping a value from an earlier state.
            this.AverageMemoryConsumption.Set(null);
            // The namespace of the element currently under the reader is used, so a child element
            // is matched only when it shares that namespace.
            if (reader.IsStartElement("AVERAGE-MEMORY-CONSUMPTION", reader.NamespaceURI))
            {
                // If it is an empty element and it has no attributes, then we can simply skip it.
                if (!reader.IsEmptyElement
                    || reader.HasAttributes)
                {
                    // Reads the element content as an unsigned integer and advances past the
                    // element.
                    this.AverageMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else // Skip this EMPTY element.
                {
                    // An empty element with no attributes carries no value, so the property stays
                    // null.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Same reset and read pattern as the average value, for the maximum.
            this.MaximumMemoryConsumption.Set(null);
            if (reader.IsStartElement("MAXIMUM-MEMORY-CONSUMPTION", reader.NamespaceURI))
            {
                // If it is an empty element and it has no attributes, then we can simply skip it.
                if (!reader.IsEmptyElement
                    || reader.HasAttributes)
                {
                    this.MaximumMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else // Skip this EMPTY element.
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Same reset and read pattern as the average value, for the minimum.
            this.MinimumMemoryConsumption.Set(null);
            if (reader.IsStartElement("MINIMUM-MEMORY-CONSUMPTION", reader.NamespaceURI))
            {
                // If it is an empty element and it has no attributes, then we can simply skip it.
                if (!reader.IsEmptyElement
                    || reader.HasAttributes)
                {
                    this.MinimumMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else // Skip this EMPTY element.
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Same reset pattern for the test pattern. A present, non-empty element is stored as
            // its string content.
            this.TestPattern.Set(null);
            if (reader.IsStartElement("TEST-PATTERN", reader.NamespaceURI))
            {
                // If it is an empty element and it has no attributes, then we can simply skip it.
                if (!reader.IsEmptyElement
                    || reader.HasAttributes)
                {
                    // Any content that contains only whitespace is kept as read here; the write
                    // side drops only null or empty strings.
                    this.TestPattern.Set(reader.ReadElementContentAsString());
                }
                else // Skip this EMPTY element.
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        #endregion

        #region WriteToXml
        /// <summary>
        /// Write all <i>PrimitiveProperties</i> into the XML element. This method is used from the serialize method.
        /// </summary>
        /// <param name="writer">The XmlWriter.</param>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // Output order mirrors ReadFromXml: base content first, then average, maximum, minimum
            // and test pattern. Changing this order would make written files unreadable by the
            // reader above.
            base.WriteToXml(writer);
            // A null value produces no element at all, which reads back as null.
            if (OpenAccessEnhancedGetaverageMemoryConsumption(this).HasValue)
            {
                // The invariant culture keeps the digits free of culture-specific formatting, so a
                // value such as 4096 is written as "4096" in every locale.
                writer.WriteElementString("AVERAGE-MEMORY-CONSUMPTION", OpenAccessEnhancedGetaverageMemoryConsumption(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }

            if (OpenAccessEnhancedGetmaximumMemoryConsumption(this).HasValue)
            {
                writer.WriteElementString("MAXIMUM-MEMORY-CONSUMPTION", OpenAccessEnhancedGetmaximumMemoryConsumption(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }

            if (OpenAccessEnhancedGetminimumMemoryConsumption(this).HasValue)
            {
                writer.WriteElementString("MINIMUM-MEMORY-CONSUMPTION", OpenAccessEnhancedGetminimumMemoryConsumption(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }

            // A null or empty test pattern writes no element, so an empty string read back becomes
            // null rather than empty.
            if (!String.IsNullOrEmpty(OpenAccessEnhancedGettestPattern(this)))
            {
                writer.WriteElementString("TEST-PATTERN", OpenAccessEnhancedGettestPattern(this));
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Getter method for auto-generated property delegates <see cref="TestPattern"/>
        /// </summary>
        private static string GetTestPatternValue(BaseElement owner)
        {
            return OpenAccessEnhancedGettestPattern(((MeasuredStackUsage)(owner)));
        }

        /// <summary>
        /// Setter method for auto-generated property delegates <see cref="TestPattern"/>
        /// </summary>
        private static void SetTestPatternValue(BaseElement owner, string value)
        {
            OpenAccessEnhancedSettestPattern(((MeasuredStackUsage)(owner)), value);
        }

        #region OpenAccess persistency support

        #region Getter/Setter of <see cref="averageMemoryConsumption"/>
        /// <summary>Automatically generated. Part of OpenAccess persistency support.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<UInt32> OpenAccessEnhancedGetaverageMemoryConsumption(MeasuredStackUsage owner) // get_averageMemoryConsumption
        {
            // With no flags set, or no state manager attached, the object is not managed by the
            // ORM and the backing field is returned as it is. The state manager is only consulted
            // when the slot is not yet loaded, so it can fetch the value on demand.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager value = owner.OpenAccessEnhancedStateManager;
                if (null != value)
                {
                    // Slot 0 for this class, offset past every inherited managed field.
                    int field_number = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!value.IsLoaded(owner, field_number))
                    {
                        return value.GetNullableField<UInt32>(owner, field_number, owner.averageMemoryConsumption);
                    }
                }
            }
            return owner.averageMemoryConsumption;
        }

        /// <summary>Automatically generated. Part of OpenAccess persistency support.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaverageMemoryConsumption(MeasuredStackUsage owner, System.Nullable<UInt32> value) // set_averageMemoryConsumption
        {
            // When a state manager is attached it performs the write and records the change, and
            // the method returns without touching the field directly. Without one, the value is
            // simply stored.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.SetNullableField<UInt32>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.averageMemoryConsumption, value);
                    return;
                }
            }
            owner.averageMemoryConsumption = value;
        }
        #endregion Getter/Setter of <see cref="averageMemoryConsumption"/>

        #region Getter/Setter of <see cref="maximumMemoryConsumption"/>
        /// <summary>Automatically generated. Part of OpenAccess persistency support.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<UInt32> OpenAccessEnhancedGetmaximumMemoryConsumption(MeasuredStackUsage owner) // get_maximumMemoryConsumption
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager value = owner.OpenAccessEnhancedStateManager;
                if (null != value)
                {
                    // Slot 1, matching registryManagedFields[1] and case 1 in the switch
                    // statements.
                    int field_number = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!value.IsLoaded(owner, field_number))
                    {
                        return value.GetNullableField<UInt32>(owner, field_number, owner.maximumMemoryConsumption);
                    }
                }
            }
            return owner.maximumMemoryConsumption;
        }

        /// <summary>Automatically generated. Part of OpenAccess persistency support.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaximumMemoryConsumption(MeasuredStackUsage owner, System.Nullable<UInt32> value) // set_maximumMemoryConsumption
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.SetNullableField<UInt32>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.maximumMemoryConsumption, value);
                    return;
                }
            }
            owner.maximumMemoryConsumption = value;
        }
        #endregion Getter/Setter of <see cref="maximumMemoryConsumption"/>

        #region Getter/Setter of <see cref="minimumMemoryConsumption"/>
        /// <summary>Automatically generated. Part of OpenAccess persistency support.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<UInt32> OpenAccessEnhancedGetminimumMemoryConsumption(MeasuredStackUsage owner) // get_minimumMemoryConsumption
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager value = owner.OpenAccessEnhancedStateManager;
                if (null != value)
                {
                    // Slot 2, matching registryManagedFields[2] and case 2 in the switch
                    // statements.
                    int field_number = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!value.IsLoaded(owner, field_number))
                    {
                        return value.GetNullableField<UInt32>(owner, field_number, owner.minimumMemoryConsumption);
                    }
                }
            }
            return owner.minimumMemoryConsumption;
        }

        /// <summary>Automatically generated. Part of OpenAccess persistency support.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetminimumMemoryConsumption(MeasuredStackUsage owner, System.Nullable<UInt32> value) // set_minimumMemoryConsumption
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.SetNullableField<UInt32>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.minimumMemoryConsumption, value);
                    return;
                }
            }
            owner.minimumMemoryConsumption = value;
        }
        #endregion Getter/Setter of <see cref="minimumMemoryConsumption"/>

        #region Getter/Setter of <see cref="testPattern"/>
        /// <summary>Automatically generated. Part of OpenAccess persistency support.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettestPattern(MeasuredStackUsage owner) // get_testPattern
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager value = owner.OpenAccessEnhancedStateManager;
                if (null != value)
                {
                    // Slot 3, matching registryManagedFields[3] and case 3 in the switch
                    // statements.
                    int field_number = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!value.IsLoaded(owner, field_number))
                    {
                        return value.GetStringField(owner, field_number, owner.testPattern);
                    }
                }
            }
            return owner.testPattern;
        }

        /// <summary>Automatically generated. Part of OpenAccess persistency support.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettestPattern(MeasuredStackUsage owner, string value) // set_testPattern
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.testPattern, value);
                    return;
                }
            }
            owner.testPattern = value;
        }
        #endregion Getter/Setter of <see cref="testPattern"/>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers are global across the inheritance chain, so the local slot is
            // recovered by subtracting the inherited count. Slots 0 to 3 must match the order of
            // registryManagedFields in the static constructor and the constants used in the
            // enhanced getters and setters; reordering any one of them without the others would
            // route a value into the wrong field.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    averageMemoryConsumption = OpenAccessEnhancedStateManager.ReplacingNullableField<UInt32>(this, fieldNumber);
                    break;
                case 1:
                    maximumMemoryConsumption = OpenAccessEnhancedStateManager.ReplacingNullableField<UInt32>(this, fieldNumber);
                    break;
                case 2:
                    minimumMemoryConsumption = OpenAccessEnhancedStateManager.ReplacingNullableField<UInt32>(this, fieldNumber);
                    break;
                case 3:
                    testPattern = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same slot mapping as OpenAccessEnhancedReplaceField; numbers below zero or
            // above 3 belong to StackUsage or further up the chain and are handed to the base
            // class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<UInt32>(this, fieldNumber, averageMemoryConsumption);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<UInt32>(this, fieldNumber, maximumMemoryConsumption);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<UInt32>(this, fieldNumber, minimumMemoryConsumption);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, testPattern);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        #region Support for OpenAccess factories

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory registered with the ORM in the static constructor; it needs the
            // parameterless constructor even though that constructor is marked obsolete.
            return new MeasuredStackUsage();
        }
        #endregion Support for OpenAccess factories

        #region Support for OpenAccess persistency metadata

        /// <summary>
        /// Matches the four managed fields registered below and the four local cases in the switch
        /// statements.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 4;

        private static readonly int OpenAccessEnhancedInheritedFieldCount;


        /// <summary>Automatically generated. Part of the OpenAccess persistency support.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static MeasuredStackUsage()
        {
            // This must run before any field number is computed, because every local slot is
            // offset by this count. It depends on StackUsage reporting its own total, including
            // everything it inherits.
            OpenAccessEnhancedInheritedFieldCount = StackUsage.OpenAccessEnhancedGetManagedFieldCount();
            // The array index of each entry is the local slot number used by the enhanced
            // accessors and the switch statements: average is 0, maximum 1, minimum 2, test
            // pattern 3. The field names passed to GetField must match the private backing fields
            // exactly, or reflection yields null for that entry.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryManagedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
            registryManagedFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MeasuredStackUsage).GetField("averageMemoryConsumption", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AverageMemoryConsumption");
            registryManagedFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MeasuredStackUsage).GetField("maximumMemoryConsumption", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MaximumMemoryConsumption");
            registryManagedFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MeasuredStackUsage).GetField("minimumMemoryConsumption", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MinimumMemoryConsumption");
            registryManagedFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MeasuredStackUsage).GetField("testPattern", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TestPattern");
            System.Type persistenceCapableBaseClass = typeof(StackUsage);
            System.Type interfaceType = null;
            // No interface type is registered, and StackUsage is given as the persistent base
            // class so inherited fields are handled there.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MeasuredStackUsage), interfaceType, registryManagedFields, persistenceCapableBaseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance)

            );
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Reports this class's four slots plus all inherited ones, so a subclass can start its
            // own numbering after them. For example, if StackUsage reports 10, this returns 14 and
            // a subclass would begin at slot 14.
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
        {
            // Builds the instance through the protected parameterless constructor and then
            // attaches the state manager and refreshes the flags, so later accessor calls route
            // through the ORM.
            MeasuredStackUsage obj = new MeasuredStackUsage();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload that takes an object id; the id is not used in this body.
            MeasuredStackUsage obj = new MeasuredStackUsage();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No fields are adjusted after the base clone.
            MeasuredStackUsage obj = (MeasuredStackUsage)base.OpenAccessEnhancedMemberwiseClone();
            return obj;
        }
        #endregion Support for OpenAccess persistency metadata
        #endregion OpenAccess persistency support
    }
}
