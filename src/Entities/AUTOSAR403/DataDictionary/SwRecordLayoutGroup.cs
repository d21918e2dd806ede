using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// Persistent model element for one group inside a record layout. Every value is reached
    /// through a lazily built descriptor that holds the getter, setter and value checks, and the
    /// same values are read from and written to XML.
    /// </summary>
    [ContextIDAttribute(101, 700, 381)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class SwRecordLayoutGroup : ARObject, ISwRecordLayoutGroup
    {
        // fields
        /// <summary>
        /// Field for short-label element of type ns:null (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SHORT-LABEL).
        /// </summary>
        [SQLTypeMappingAttribute(Entities.EntityFoundation.FoundationAttributes.SqlDataType.NvarChar, 128)]
        string shortLabel;
        /// <summary>
        /// Descriptor fields are created on first access and then cached, so each property keeps
        /// one descriptor for the life of the object.
        /// </summary>
        IPrimitiveDescriptor<string> shortLabelDescriptor;

        /// <summary>
        /// Field for category element of type ns:null (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/CATEGORY).
        /// </summary>
        string category;
        IPrimitiveDescriptor<string> categoryDescriptor;

        /// <summary>
        /// Field for desc element of type ns:DocumentationOnOverviewParagraph (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/DESC).
        /// </summary>
        MultiLanguageOverviewParagraph desc;
        ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descDescriptor;

        /// <summary>
        /// Field for sw-record-layout-group-axis element of type TYPE-REFERENCE (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-AXIS).
        /// </summary>
        System.UInt32? swRecordLayoutGroupAxis;
        IPrimitiveDescriptor<System.UInt32?> swRecordLayoutGroupAxisDescriptor;

        /// <summary>
        /// Field for sw-record-layout-group-index element of type X (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-INDEX).
        /// </summary>
        string swRecordLayoutGroupIndex;
        IPrimitiveDescriptor<string> swRecordLayoutGroupIndexDescriptor;

        /// <summary>
        /// Field for sw-generic-axis-param-type-ref element of type REF (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-GENERIC-AXIS-PARAM-TYPE-REF).
        /// </summary>
        ObjectReference swGenericAxisParamTypeRef;
        IORPropertyDescriptor<ISwGenericAxisParamType> swGenericAxisParamTypeRefDescriptor;

        /// <summary>
        /// Field for sw-record-layout-group-from element of type POSITIVE-INTEGER (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-FROM).
        /// </summary>
        System.Int32? swRecordLayoutGroupFrom;
        IPrimitiveDescriptor<System.Int32?> swRecordLayoutGroupFromDescriptor;

        /// <summary>
        /// Field for sw-record-layout-group-to element of type POSITIVE-INTEGER (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-TO).
        /// </summary>
        System.Int32? swRecordLayoutGroupTo;
        IPrimitiveDescriptor<System.Int32?> swRecordLayoutGroupToDescriptor;

        /// <summary>
        /// Field for sw-record-layout-group-step element of type INTEGER (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-STEP).
        /// </summary>
        System.Int32? swRecordLayoutGroupStep;
        IPrimitiveDescriptor<System.Int32?> swRecordLayoutGroupStepDescriptor;

        /// <summary>
        /// Field for sw-record-layout-component element of type ns:null (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-COMPONENT).
        /// </summary>
        [SQLTypeMappingAttribute(Entities.EntityFoundation.FoundationAttributes.SqlDataType.NvarChar, 128)]
        string swRecordLayoutComponent;
        IPrimitiveDescriptor<string> swRecordLayoutComponentDescriptor;

        /// <summary>
        /// Field for sw-record-layout-group-content element of type COMPLEX (path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-CONTENT).
        /// </summary>
        SwRecordLayoutGroupContent swRecordLayoutGroupContent;
        ICreateablePropertyDescriptor<ISwRecordLayoutGroupContent> swRecordLayoutGroupContentDescriptor;

        // constructors
        /// <summary>
        /// Only for implementation internal purposes, like materializing elements from persistent objects
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwRecordLayoutGroup()
        {

        }

        /// <summary>
        /// Constructor with owner.
        /// </summary>
        public SwRecordLayoutGroup(BaseElement owner)
            :
            base(owner)
        {

        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        protected SwRecordLayoutGroup(SwRecordLayoutGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            :
            base(source, newOwner, copyProtocol)
        {
        }

        // properties
        /// <summary>
        /// Descriptor with methods for accessing value of element short-label of type ns:null.
        /// Element short-label is defined in meta-model as a member of the identification group SW-RECORD-LAYOUT.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SHORT-LABEL.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                if (shortLabelDescriptor == null)
                {
                    // A short label must match the identifier pattern: it starts with a letter,
                    // and underscores may only stand alone between letters or digits, with one
                    // optional trailing underscore. For example "Axis_1" and "Axis_" pass, while
                    // "_Axis" and "Axis__1" fail. The empty string also matches.
                    PrimitiveDescriptor<string>.Checks shortLabelChecks = new PrimitiveDescriptor<string>.Checks();
                    shortLabelChecks.AddCheckSet(
                        (owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?")
                        );
                    // This length limit of 128 is the same as the NvarChar(128) column mapping on
                    // the field.
                    shortLabelChecks.AddCheckSet(
                        (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)
                        );
                    // ShortLabel is the only descriptor here that passes true as its final
                    // constructor argument; every other property passes false.
                    shortLabelDescriptor = new PrimitiveDescriptor<string>(
                        "ShortLabel",
                        this,
                        delegate(BaseElement owner) {
                            // The getter and setter take the owner as an argument and cast it,
                            // rather than capturing this, so they act on whatever element the
                            // descriptor is given.
                            return ((SwRecordLayoutGroup)owner).shortLabel;
                            },
                        delegate(BaseElement owner, string value) {
                            ((SwRecordLayoutGroup)owner).shortLabel = value;
                            },
                        shortLabelChecks,
                        true,
                        true
                        );
                }
                return shortLabelDescriptor;
            }
        }

        /// <summary>
        /// Descriptor with methods for accessing value of element category of type ns:null.
        /// Element category is defined in meta-model as a member of the identification group SW-RECORD-LAYOUT.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/CATEGORY.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Category
        {
            get
            {
                if (categoryDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks categoryChecks = new PrimitiveDescriptor<string>.Checks();
                    // The category is limited to 256, and its field has no SQL length mapping,
                    // unlike the 128-limited fields.
                    categoryChecks.AddCheckSet(
                        (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256)
                        );
                    categoryDescriptor = new PrimitiveDescriptor<string>(
                        "Category",
                        this,
                        delegate(BaseElement owner) {
                            return ((SwRecordLayoutGroup)owner).category;
                            },
                        delegate(BaseElement owner, string value) {
                            ((SwRecordLayoutGroup)owner).category = value;
                            },
                        categoryChecks,
                        true,
                        false
                        );
                }
                return categoryDescriptor;
            }
        }

        /// <summary>
        /// Descriptor with methods for accessing value of element desc of type ns:DocumentationOnOverviewParagraph.
        /// Element desc is defined in meta-model as a member of the undividable group ElementWithOverviewParagraph.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/DESC.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {
                if (descDescriptor == null)
                {
                    CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks descChecks = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks();
                    // The factory delegate builds a new paragraph owned by this group. SetNew in
                    // ReadFromXml depends on it.
                    descDescriptor = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>(
                        "Desc",
                        this,
                        delegate(BaseElement owner) {
                            return ((SwRecordLayoutGroup)owner).desc;
                            },
                        delegate(BaseElement owner, MultiLanguageOverviewParagraph value) {
                            ((SwRecordLayoutGroup)owner).desc = value;
                            },
                        delegate(BaseElement owner) { return new MultiLanguageOverviewParagraph(((SwRecordLayoutGroup)owner)); },
                        descChecks,
                        true,
                        false
                        );
                }
                return descDescriptor;
            }
        }

        /// <summary>
        /// Descriptor with methods for accessing value of element sw-record-layout-group-axis of type TYPE-REFERENCE.
        /// Element sw-record-layout-group-axis is defined in meta-model as a member of the enumeration type SwAxisSet used by the following identification groups: SW-RECORD-LAYOUT.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-AXIS.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<System.UInt32?> SwRecordLayoutGroupAxis
        {
            get
            {
                if (swRecordLayoutGroupAxisDescriptor == null)
                {
                    // No checks are registered for the axis, so the descriptor accepts any value,
                    // including null.
                    PrimitiveDescriptor<UInt32?>.Checks swRecordLayoutGroupAxisChecks = new PrimitiveDescriptor<UInt32?>.Checks();
                    swRecordLayoutGroupAxisDescriptor = new PrimitiveDescriptor<System.UInt32?>(
                        "SwRecordLayoutGroupAxis",
                        this,
                        delegate(BaseElement owner) {
                            return ((SwRecordLayoutGroup)owner).swRecordLayoutGroupAxis;
                            },
                        delegate(BaseElement owner, System.UInt32? value) {
                            ((SwRecordLayoutGroup)owner).swRecordLayoutGroupAxis = value;
                            },
                        swRecordLayoutGroupAxisChecks,
                        true,
                        false
                        );
                }
                return swRecordLayoutGroupAxisDescriptor;
            }
        }

        /// <summary>
        /// Descriptor with methods for accessing value of element sw-record-layout-group-index of type X.
        /// Element sw-record-layout-group-index is defined in meta-model as a member of the identification group SW-RECORD-LAYOUT.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-INDEX.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> SwRecordLayoutGroupIndex
        {
            get
            {
                if (swRecordLayoutGroupIndexDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks swRecordLayoutGroupIndexChecks = new PrimitiveDescriptor<string>.Checks();
                    // The index string is only length-checked at 256; it has no pattern check.
                    swRecordLayoutGroupIndexChecks.AddCheckSet(
                        (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256)
                        );
                    swRecordLayoutGroupIndexDescriptor = new PrimitiveDescriptor<string>(
                        "SwRecordLayoutGroupIndex",
                        this,
                        delegate(BaseElement owner) {
                            return ((SwRecordLayoutGroup)owner).swRecordLayoutGroupIndex;
                            },
                        delegate(BaseElement owner, string value) {
                            ((SwRecordLayoutGroup)owner).swRecordLayoutGroupIndex = value;
                            },
                        swRecordLayoutGroupIndexChecks,
                        true,
                        false
                        );
                }
                return swRecordLayoutGroupIndexDescriptor;
            }
        }

        /// <summary>
        /// Descriptor with methods for accessing value of element sw-generic-axis-param-type-ref of type REF.
        /// Element sw-generic-axis-param-type-ref is defined in meta-model as a member of the identification group SW-RECORD-LAYOUT.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-GENERIC-AXIS-PARAM-TYPE-REF.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<ISwGenericAxisParamType> SwGenericAxisParamTypeRef
        {
            get
            {
                if (swGenericAxisParamTypeRefDescriptor == null)
                {
                    ORPropertyDescriptor<ISwGenericAxisParamType>.Checks swGenericAxisParamTypeRefChecks = new ORPropertyDescriptor<ISwGenericAxisParamType>.Checks();
                    swGenericAxisParamTypeRefDescriptor = new ORPropertyDescriptor<ISwGenericAxisParamType>(
                        "SwGenericAxisParamTypeRef",
                        this,
                        delegate(BaseElement owner) {
                            return ((SwRecordLayoutGroup)owner).swGenericAxisParamTypeRef;
                            },
                        delegate(BaseElement owner, ObjectReference value) {
                            ((SwRecordLayoutGroup)owner).swGenericAxisParamTypeRef = value;
                            },
                        swGenericAxisParamTypeRefChecks,
                        true,
                        false
                        );
                }
                return swGenericAxisParamTypeRefDescriptor;
            }
        }

        /// <summary>
        /// Descriptor with methods for accessing value of element sw-record-layout-group-from of type POSITIVE-INTEGER.
        /// Element sw-record-layout-group-from is defined in meta-model as a member of the identification group SW-RECORD-LAYOUT-ITERATOR.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-FROM.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<System.Int32?> SwRecordLayoutGroupFrom
        {
            get
            {
                if (swRecordLayoutGroupFromDescriptor == null)
                {
                    // No checks are registered for From, To or Step, so the descriptor itself
                    // accepts zero or negative values and does not require From to be no greater
                    // than To.
                    PrimitiveDescriptor<Int32?>.Checks swRecordLayoutGroupFromChecks = new PrimitiveDescriptor<Int32?>.Checks();
                    swRecordLayoutGroupFromDescriptor = new PrimitiveDescriptor<System.Int32?>(
                        "SwRecordLayoutGroupFrom",
                        this,
                        delegate(BaseElement owner) {
                            return ((SwRecordLayoutGroup)owner).swRecordLayoutGroupFrom;
                            },
                        delegate(BaseElement owner, System.Int32? value) {
                            ((SwRecordLayoutGroup)owner).swRecordLayoutGroupFrom = value;
                            },
                        swRecordLayoutGroupFromChecks,
                        true,
                        false
                        );
                }
                return swRecordLayoutGroupFromDescriptor;
            }
        }

        /// <summary>
        /// Descriptor with methods for accessing value of element sw-record-layout-group-to of type POSITIVE-INTEGER.
        /// Element sw-record-layout-group-to is defined in meta-model as a member of the identification group SW-RECORD-LAYOUT-ITERATOR.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-TO.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<System.Int32?> SwRecordLayoutGroupTo
        {
            get
            {
                if (swRecordLayoutGroupToDescriptor == null)
                {
                    PrimitiveDescriptor<Int32?>.Checks swRecordLayoutGroupToChecks = new PrimitiveDescriptor<Int32?>.Checks();
                    swRecordLayoutGroupToDescriptor = new PrimitiveDescriptor<System.Int32?>(
                        "SwRecordLayoutGroupTo",
                        this,
                        delegate(BaseElement owner) {
                            return ((SwRecordLayoutGroup)owner).swRecordLayoutGroupTo;
                            },
                        delegate(BaseElement owner, System.Int32? value) {
                            ((SwRecordLayoutGroup)owner).swRecordLayoutGroupTo = value;
                            },
                        swRecordLayoutGroupToChecks,
                        true,
                        false
                        );
                }
                return swRecordLayoutGroupToDescriptor;
            }
        }

        /// <summary>
        /// Descriptor with methods for accessing value of element sw-record-layout-group-step of type INTEGER.
        /// Element sw-record-layout-group-step is defined in meta-model as a member of the identification group SW-RECORD-LAYOUT-ITERATOR.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-STEP.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<System.Int32?> SwRecordLayoutGroupStep
        {
            get
            {
                if (swRecordLayoutGroupStepDescriptor == null)
                {
                    PrimitiveDescriptor<Int32?>.Checks swRecordLayoutGroupStepChecks = new PrimitiveDescriptor<Int32?>.Checks();
                    swRecordLayoutGroupStepDescriptor = new PrimitiveDescriptor<System.Int32?>(
                        "SwRecordLayoutGroupStep",
                        this,
                        delegate(BaseElement owner) {
                            return ((SwRecordLayoutGroup)owner).swRecordLayoutGroupStep;
                            },
                        delegate(BaseElement owner, System.Int32? value) {
                            ((SwRecordLayoutGroup)owner).swRecordLayoutGroupStep = value;
                            },
                        swRecordLayoutGroupStepChecks,
                        true,
                        false
                        );
                }
                return swRecordLayoutGroupStepDescriptor;
            }
        }

        /// <summary>
        /// Descriptor with methods for accessing value of element sw-record-layout-component of type ns:null.
        /// Element sw-record-layout-component is defined in meta-model as a member of the identification group SW-RECORD-LAYOUT.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-COMPONENT.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> SwRecordLayoutComponent
        {
            get
            {
                if (swRecordLayoutComponentDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks swRecordLayoutComponentChecks = new PrimitiveDescriptor<string>.Checks();
                    // The component name uses the same identifier pattern and 128 limit as
                    // ShortLabel, in line with its NvarChar(128) mapping.
                    swRecordLayoutComponentChecks.AddCheckSet(
                        (owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?")
                        );
                    swRecordLayoutComponentChecks.AddCheckSet(
                        (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)
                        );
                    swRecordLayoutComponentDescriptor = new PrimitiveDescriptor<string>(
                        "SwRecordLayoutComponent",
                        this,
                        delegate(BaseElement owner) {
                            return ((SwRecordLayoutGroup)owner).swRecordLayoutComponent;
                            },
                        delegate(BaseElement owner, string value) {
                            ((SwRecordLayoutGroup)owner).swRecordLayoutComponent = value;
                            },
                        swRecordLayoutComponentChecks,
                        true,
                        false
                        );
                }
                return swRecordLayoutComponentDescriptor;
            }
        }

        /// <summary>
        /// Descriptor with methods for accessing value of element sw-record-layout-group-content of type COMPLEX.
        /// Element sw-record-layout-group-content is defined in meta-model as a member of the undividable group SwRecordLayoutGroup.
        /// Path in meta-model: AR-PACKAGE/DATA-DICTIONARY/SW-RECORD-LAYOUTS/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-CONTENT.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISwRecordLayoutGroupContent> SwRecordLayoutGroupContent
        {
            get
            {
                if (swRecordLayoutGroupContentDescriptor == null)
                {
                    CreateablePropertyDescriptor<ISwRecordLayoutGroupContent, SwRecordLayoutGroupContent>.Checks swRecordLayoutGroupContentChecks = new CreateablePropertyDescriptor<ISwRecordLayoutGroupContent, SwRecordLayoutGroupContent>.Checks();
                    // The factory creates content owned by this group. ReadFromXml calls it
                    // whenever the content is missing before a read.
                    swRecordLayoutGroupContentDescriptor = new CreateablePropertyDescriptor<ISwRecordLayoutGroupContent, SwRecordLayoutGroupContent>(
                        "SwRecordLayoutGroupContent",
                        this,
                        delegate(BaseElement owner) {
                            return ((SwRecordLayoutGroup)owner).swRecordLayoutGroupContent;
                            },
                        delegate(BaseElement owner, SwRecordLayoutGroupContent value) {
                            ((SwRecordLayoutGroup)owner).swRecordLayoutGroupContent = value;
                            },
                        delegate(BaseElement owner) { return new SwRecordLayoutGroupContent(((SwRecordLayoutGroup)owner)); },
                        swRecordLayoutGroupContentChecks,
                        true,
                        false
                        );
                }
                return swRecordLayoutGroupContentDescriptor;
            }
        }



        // methods
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copies go through the protected copy constructor, which passes the source, the new
            // owner and the copy protocol to the base class.
            return new SwRecordLayoutGroup(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this group from the standard XML exchange format. Child elements are matched in a
        /// fixed order against the forward-only reader, so this order must match the order in which
        /// WriteToXml writes them; an element that appears out of order is not matched and its
        /// property stays cleared.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The empty-element flag is taken from the header, because the header read has already
            // moved the reader past the start tag of a group with content, and the reader's flag
            // would then describe its first child.
            bool isEmpty = header.IsEmpty;
            base.ReadFromXml(reader, header);

            // A self-closing group element carries no content, so nothing more is read and the
            // group stays in the model as an empty group.
            if (isEmpty)
            {
                return;
            }

            // Each optional property is cleared before its element is looked for, so a value left
            // from an earlier read never survives when the element is absent from the new input.
            ShortLabel.Set(null);
            if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
            {
                // An element that is empty and has no attributes is stepped over and the property
                // stays null; an element with attributes is still read, even if it is empty.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    ShortLabel.Set(reader.ReadElementContentAsString());
                }
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
            Category.Set(null);
            if (reader.IsStartElement("CATEGORY", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    Category.Set(reader.ReadElementContentAsString());
                }
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
            // An existing description is reused and read into, so its own ownership stays in
            // place; a new one is created only when none is set yet.
            if (reader.IsStartElement("DESC", reader.NamespaceURI))
            {
                ARObject desc_element = (ARObject)Desc.Value;
                if (desc_element == null)
                {
                    desc_element = (ARObject)Desc.SetNew();
                }
                desc_element.ReadFromXml(reader);
                // After the nested description has read itself, the reader is moved on to the next
                // sibling so the following checks start at the right node.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // If no DESC element is present, an earlier description is removed, which matches
                // how the other properties are reset to null.
                if (Desc.Value != null)
                {
                    Desc.Clear();
                }
            }

            SwRecordLayoutGroupAxis.Set(null);
            if (reader.IsStartElement("SW-RECORD-LAYOUT-GROUP-AXIS", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    SwRecordLayoutGroupAxis.Set(XmlReaderHelper.ReadAxisIndexType(reader));
                }
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
            SwRecordLayoutGroupIndex.Set(null);
            if (reader.IsStartElement("SW-RECORD-LAYOUT-GROUP-INDEX", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    SwRecordLayoutGroupIndex.Set(reader.ReadElementContentAsString());
                }
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
            // References are reset with Clear rather than Set(null), because the reference
            // descriptor also stores a target and a destination type next to the value.
            SwGenericAxisParamTypeRef.Clear();
            if (reader.IsStartElement("SW-GENERIC-AXIS-PARAM-TYPE-REF", reader.NamespaceURI))
            {
                String target;
                String destinationType;

                // The target path and the destination type come back as out values from the same
                // read and are stored together with the reference.
                SwGenericAxisParamTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out target, out destinationType), target, destinationType);
            }
            SwRecordLayoutGroupFrom.Set(null);
            if (reader.IsStartElement("SW-RECORD-LAYOUT-GROUP-FROM", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // From and To use the same iterator-point reader, and WriteToXml uses the
                    // matching iterator-point writer, so both ends of the range round-trip in one
                    // format.
                    SwRecordLayoutGroupFrom.Set(XmlReaderHelper.ReadRecordLayoutIteratorPointSimple(reader));
                }
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
            SwRecordLayoutGroupTo.Set(null);
            if (reader.IsStartElement("SW-RECORD-LAYOUT-GROUP-TO", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    SwRecordLayoutGroupTo.Set(XmlReaderHelper.ReadRecordLayoutIteratorPointSimple(reader));
                }
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
            SwRecordLayoutGroupStep.Set(null);
            if (reader.IsStartElement("SW-RECORD-LAYOUT-GROUP-STEP", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // Step is read with the custom integer reader, while WriteToXml writes it as a
                    // plain invariant-culture number.
                    SwRecordLayoutGroupStep.Set(XmlReaderHelper.ReadCustomInt(reader));
                }
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
            SwRecordLayoutComponent.Set(null);
            if (reader.IsStartElement("SW-RECORD-LAYOUT-COMPONENT", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    SwRecordLayoutComponent.Set(reader.ReadElementContentAsString());
                }
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
            // The content object is always present after a read. It is created here if missing and
            // then reads all remaining children of the group, so it has to be the last step of
            // this method.
            if (SwRecordLayoutGroupContent.Value == null)
            {
                SwRecordLayoutGroupContent.SetNew();
            }
            ((IARObject)SwRecordLayoutGroupContent.Value).ReadFromXml(reader);

        }

        /// <summary>
        /// Writes the children in the same order in which ReadFromXml expects them.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // Null and empty strings are both left out, so an empty label reads back as null after
            // a round trip.
            if (!(String.IsNullOrEmpty(shortLabel)))
            {
                writer.WriteElementString("SHORT-LABEL", shortLabel);
            }
            if (!(String.IsNullOrEmpty(category)))
            {
                writer.WriteElementString("CATEGORY", category);
            }
            if (desc != null)
            {
                writer.WriteStartElement("DESC");
                desc.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (swRecordLayoutGroupAxis.HasValue)
            {
                XmlReaderHelper.WriteAxisIndexType(writer, "SW-RECORD-LAYOUT-GROUP-AXIS", swRecordLayoutGroupAxis.Value);
            }
            if (!(String.IsNullOrEmpty(swRecordLayoutGroupIndex)))
            {
                writer.WriteElementString("SW-RECORD-LAYOUT-GROUP-INDEX", swRecordLayoutGroupIndex);
            }
            // A reference is written only when it has a non-empty export path. A reference set
            // without a path is dropped from the output.
            if ((swGenericAxisParamTypeRef != null) && !String.IsNullOrEmpty(swGenericAxisParamTypeRef.ReferenceState.ExportInformation.Path))
            {
                XmlReaderHelper.WriteObjectReference(writer, swGenericAxisParamTypeRef, "SW-GENERIC-AXIS-PARAM-TYPE-REF");
            }
            if (swRecordLayoutGroupFrom.HasValue)
            {
                XmlReaderHelper.WriteRecordLayoutIteratorPointSimple(writer, "SW-RECORD-LAYOUT-GROUP-FROM", swRecordLayoutGroupFrom.Value);
            }
            if (swRecordLayoutGroupTo.HasValue)
            {
                XmlReaderHelper.WriteRecordLayoutIteratorPointSimple(writer, "SW-RECORD-LAYOUT-GROUP-TO", swRecordLayoutGroupTo.Value);
            }
            if (swRecordLayoutGroupStep.HasValue)
            {
                // Invariant culture keeps the number free of culture-specific formatting, so a
                // step of -1 is always written as "-1".
                writer.WriteElementString("SW-RECORD-LAYOUT-GROUP-STEP", swRecordLayoutGroupStep.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (!(String.IsNullOrEmpty(swRecordLayoutComponent)))
            {
                writer.WriteElementString("SW-RECORD-LAYOUT-COMPONENT", swRecordLayoutComponent);
            }
            // The content writes its own children directly into the group element, without a
            // wrapper element of its own. This matches the read side, which hands the same reader
            // to the content.
            if (swRecordLayoutGroupContent != null)
            {
                swRecordLayoutGroupContent.WriteToXml(writer);
            }
        }
    }
}
