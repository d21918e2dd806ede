/*
 * Models one calibration-parameter axis as a persistent entity that can be read from and written
 * to XML. Six stored values (axis index, category, grouped-or-individual axis properties,
 * calibration access, display format and a base-type reference) live in private fields that are
 * mostly reached through static accessor pairs. These accessors route through a Telerik OpenAccess
 * StateManager when one is attached and use the field directly otherwise. Lazily built descriptor
 * properties wrap those accessors with validation checks, and ReadFromXml uses them to reset and
 * assign most values. WriteToXml reads the accessors and emits elements in the same fixed order
 * that ReadFromXml expects. A static constructor registers the six fields with the OpenAccess
 * registry, numbering them after the fields ARObject already manages.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess;

    /// <summary>
    /// This meta-object represents the AUTOSAR element 'SwCalprmAxis'.
    /// For more details, see the exact AUTOSAR element definition 'v4.0.3'.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [ContextIDAttribute(101, 700, 110)]
    public class SwCalprmAxis : ARObject, ISwCalprmAxis
    {
        #region Fields
        /// <summary>
        /// Null means no index: WriteToXml then writes no SW-AXIS-INDEX element, and ReadFromXml
        /// resets the value to null before looking for one.
        /// </summary>
        System.Nullable<uint> swAxisIndex;
        /// <summary>
        /// Each descriptor field starts null and is built and cached on first access to the
        /// matching public property; none of the descriptor fields is among the six registered for
        /// persistence in the static constructor.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> swAxisIndexDescriptor;

        /// <summary>
        /// CalprmAxisCategoryEnum.none is the reset value. ReadFromXml assigns it before parsing
        /// and for unrecognised text, and WriteToXml writes no CATEGORY element for it because its
        /// switch has no case for none.
        /// </summary>
        CalprmAxisCategoryEnum category;
        IPrimitiveDescriptor<CalprmAxisCategoryEnum> categoryDescriptor;

        /// <summary>
        /// Possible values for this property are of type <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwCalprmAxisTypeProps"/>.
        /// </summary>
        SwCalprmAxisTypeProps swAxisGrouped;
        /// <summary>
        /// Besides get and set, this descriptor can create a fresh SwAxisGrouped or
        /// SwAxisIndividual for the swAxisGrouped field, so the one field holds whichever of the
        /// two the XML supplied.
        /// </summary>
        SwAxisGroupedDescriptor swAxisGroupedDescriptor;

        /// <summary>
        /// Like category, SwCalibrationAccessEnum.none stands for an absent value: ReadFromXml
        /// resets to it and WriteToXml writes nothing for it.
        /// </summary>
        SwCalibrationAccessEnum swCalibrationAccess;
        IPrimitiveDescriptor<SwCalibrationAccessEnum> swCalibrationAccessDescriptor;

        /// <summary>
        /// Checked by the DisplayFormat descriptor against a printf-style pattern and a length
        /// limit; WriteToXml skips it when null or empty.
        /// </summary>
        string displayFormat;
        IPrimitiveDescriptor<string> displayFormatDescriptor;

        /// <summary>
        /// Stored as an ObjectReference rather than a direct ISwBaseType object; the BaseTypeRef
        /// descriptor exposes it typed as ISwBaseType, and ReadFromXml fills it together with type
        /// and path text.
        /// </summary>
        ObjectReference baseTypeRef;
        IORPropertyDescriptor<ISwBaseType> baseTypeRefDescriptor;

        /// <summary>
        /// Number of fields ARObject manages, fixed once in the static constructor; every field
        /// number used in this class is this value plus a local offset from 0 to 5.
        /// </summary>
        static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 6 in the static constructor, matching the six registered fields.
        /// </summary>
        static readonly int OpenAccessEnhancedSlotCount;
        #endregion

        #region Constructors
        /// <summary>
        /// Internal no-argument constructor for the ORM.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwCalprmAxis()
        { }

        /// <summary>
        /// Constructor of SwCalprmAxis
        /// </summary>
        /// <param name="owner">An instance of BaseElement representing the owner of this SwCalprmAxis.</param>
        public SwCalprmAxis(BaseElement owner) : base(owner) 
        {
        }

        /// <summary>
        /// Copy constructor of SwCalprmAxis
        /// </summary>
        /// <param name="source">The source of the copy operation.</param>
        /// <param name="newOwner">The new owner of the copy.</param>
        /// <param name="copyProtocol">The copy protocol or <see langword="null"/>.</param>
        protected SwCalprmAxis(SwCalprmAxis source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Descriptor properties
        /// <summary>
        /// Gets an <see cref="IPrimitiveDescriptor<System.Nullable<uint>>"/> object which supplies
        /// information and operations related to the <see cref="global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwCalprmAxis.SwAxisIndex"/> property.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<System.Nullable<uint>> SwAxisIndex
        {
            get
            {
                // The descriptor is created once per instance and later calls return the cached
                // one, so its Checks object and accessors are shared by every caller.
                if (swAxisIndexDescriptor == null)
                {
                    PrimitiveDescriptor<System.Nullable<uint>>.Checks checks = new PrimitiveDescriptor<System.Nullable<uint>>.Checks();
                    // The getter and setter lambdas cast the BaseElement back to SwCalprmAxis and
                    // call the static accessors, so reads and writes through the descriptor go
                    // through the StateManager when one is attached. The two booleans passed here
                    // are true and false; the nested descriptor's constructor names these
                    // parameters IsVisible and isMandatory.
                    swAxisIndexDescriptor = new PrimitiveDescriptor<System.Nullable<uint>>("SwAxisIndex", this, owner => OpenAccessEnhancedGetswAxisIndex((SwCalprmAxis)owner), (owner, value) => OpenAccessEnhancedSetswAxisIndex((SwCalprmAxis)owner, value), checks, true, false);
                }
                return swAxisIndexDescriptor;
            }
        }

        /// <summary>
        /// Gets an <see cref="IPrimitiveDescriptor<CalprmAxisCategoryEnum>"/> object which supplies
        /// information and operations related to the <see cref="global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwCalprmAxis.Category"/> property.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<CalprmAxisCategoryEnum> Category
        {
            get
            {
                if (categoryDescriptor == null)
                {
                    // No check sets are added, so the descriptor accepts any enum value, including
                    // none.
                    PrimitiveDescriptor<CalprmAxisCategoryEnum>.Checks checks = new PrimitiveDescriptor<CalprmAxisCategoryEnum>.Checks();
                    categoryDescriptor = new PrimitiveDescriptor<CalprmAxisCategoryEnum>("Category", this, owner => OpenAccessEnhancedGetcategory((SwCalprmAxis)owner), (owner, value) => OpenAccessEnhancedSetcategory((SwCalprmAxis)owner, value), checks, true, false);
                }
                return categoryDescriptor;
            }
        }

        /// <summary>
        /// Gets an <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalprmAxisDescriptors.ISwAxisGroupedDescriptor"/> object which supplies
        /// information and operations related to the <see cref="global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwCalprmAxis.SwAxisGrouped"/> property.
        /// </summary>
        [UncheckedGetter]
        public torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalprmAxisDescriptors.ISwAxisGroupedDescriptor SwAxisGrouped
        {
            get
            {
                if (swAxisGroupedDescriptor == null)
                {
                    SwAxisGroupedDescriptor.SwAxisGroupedChecks checks = new SwAxisGroupedDescriptor.SwAxisGroupedChecks();
                    // Unlike the other descriptors, this one is built with the last flag true,
                    // which the SwAxisGroupedDescriptor constructor receives as isMandatory. Its
                    // checks object also carries the creation checks that the descriptor compiles
                    // during construction.
                    swAxisGroupedDescriptor = new SwAxisGroupedDescriptor("SwAxisGrouped", this, owner => OpenAccessEnhancedGetswAxisGrouped((SwCalprmAxis)owner), (owner, value) => OpenAccessEnhancedSetswAxisGrouped((SwCalprmAxis)owner, value), checks, true, true);
                }
                return swAxisGroupedDescriptor;
            }
        }

        /// <summary>
        /// Gets an <see cref="IPrimitiveDescriptor<SwCalibrationAccessEnum>"/> object which supplies
        /// information and operations related to the <see cref="global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwCalprmAxis.SwCalibrationAccess"/> property.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<SwCalibrationAccessEnum> SwCalibrationAccess
        {
            get
            {
                if (swCalibrationAccessDescriptor == null)
                {
                    // Same shape as Category: an empty check set, so the descriptor accepts every
                    // enum value.
                    PrimitiveDescriptor<SwCalibrationAccessEnum>.Checks checks = new PrimitiveDescriptor<SwCalibrationAccessEnum>.Checks();
                    swCalibrationAccessDescriptor = new PrimitiveDescriptor<SwCalibrationAccessEnum>("SwCalibrationAccess", this, owner => OpenAccessEnhancedGetswCalibrationAccess((SwCalprmAxis)owner), (owner, value) => OpenAccessEnhancedSetswCalibrationAccess((SwCalprmAxis)owner, value), checks, true, false);
                }
                return swCalibrationAccessDescriptor;
            }
        }

        /// <summary>
        /// Gets an <see cref="IPrimitiveDescriptor<string>"/> object which supplies
        /// information and operations related to the <see cref="global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwCalprmAxis.DisplayFormat"/> property.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> DisplayFormat
        {
            get
            {
                if (displayFormatDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern describes an optional printf-style conversion. For example,
                    // "%5.2f" fits it as a percent sign, no flag, width 5, precision ".2" and
                    // conversion f. The precision part allows exactly one digit after the dot.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "(%[ \\-+#]?[0-9]*(\\.[0-9])?[diouxXfeEgGcs])?"));
                    // The second check set hands the value to IsStringShorterThanSpecificLimit
                    // with a limit of 256; both check sets are attached to the same descriptor.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    displayFormatDescriptor = new PrimitiveDescriptor<string>("DisplayFormat", this, owner => OpenAccessEnhancedGetdisplayFormat((SwCalprmAxis)owner), (owner, value) => OpenAccessEnhancedSetdisplayFormat((SwCalprmAxis)owner, value), checks, true, false);
                }
                return displayFormatDescriptor;
            }
        }

        /// <summary>
        /// Gets an <see cref="IORPropertyDescriptor<ISwBaseType>"/> object which supplies
        /// information and operations related to the <see cref="global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwCalprmAxis.BaseTypeRef"/> property.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<ISwBaseType> BaseTypeRef
        {
            get
            {
                if (baseTypeRefDescriptor == null)
                {
                    ORPropertyDescriptor<ISwBaseType>.Checks checks = new ORPropertyDescriptor<ISwBaseType>.Checks();
                    // The reference descriptor follows the same lazy pattern. It stores an
                    // ObjectReference through OpenAccessEnhancedSetbaseTypeRef, whose setter has
                    // no flags test and so goes to the StateManager whenever one is attached.
                    baseTypeRefDescriptor = new ORPropertyDescriptor<ISwBaseType>("BaseTypeRef", this, owner => OpenAccessEnhancedGetbaseTypeRef((SwCalprmAxis)owner), (owner, value) => OpenAccessEnhancedSetbaseTypeRef((SwCalprmAxis)owner, value), checks, true, false);
                }
                return baseTypeRefDescriptor;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates a copy of this <see cref="BaseElement"/> for an given owner using a given copy protocol.
        /// </summary>
        /// <param name="newOwner">The copy's new owner.</param>
        /// <param name="copyProtocol">An <see cref="ICopyProtocol"/> providing rules on how the copy operation should be performed or<see langword="null"/> for
        /// using the default protocol.</param>
        /// <returns>A fully initialized copy of this <see cref="BaseElement"/> referencing copies of sub-elements as (subset of) specified by the protocol.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Delegates to the protected copy constructor, which adds no work of its own beyond
            // the base constructor, so this level contributes no handling of its six fields to the
            // copy.
            return new SwCalprmAxis(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element's contents from the given <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        /// <param name="header">The element's <see cref="IdentifiableHeader"/>
        /// or <see langword="null"/> if no such header is to be processed.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its part first. Each block below then tests the reader's
            // current element against one expected name, so the children are handled in a fixed
            // order.
            base.ReadFromXml(reader, header);

            // process SW-AXIS-INDEX
            this.SwAxisIndex.Set(null);
            // Each block first resets its value, then checks whether the current element has the
            // expected name in the reader's current namespace. If not, the value keeps its reset
            // and the next block tests the same element, so children appearing in another order
            // are not picked up by this method.
            if (reader.IsStartElement("SW-AXIS-INDEX", reader.NamespaceURI))
            {
                // An element that is empty and has no attributes is treated as absent: its value
                // keeps the reset and the reader is moved past it with SkipOutToNext.
                if ((!reader.IsEmptyElement) || reader.HasAttributes)
                {
                    // Parsing the index text is left to XmlReaderHelper.ReadAxisIndexType, and the
                    // result is assigned through the descriptor, so any checks the descriptor
                    // holds apply.
                    this.SwAxisIndex.Set(XmlReaderHelper.ReadAxisIndexType(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // process CATEGORY
            this.Category.Set(CalprmAxisCategoryEnum.none);
            // The switch below maps category text case-sensitively. For example, "CURVE_AXIS"
            // becomes CalprmAxisCategoryEnum.CURVEAXIS and "CURVE-AXIS" becomes curveaxis.
            if (reader.IsStartElement("CATEGORY", reader.NamespaceURI))
            {
                if ((!reader.IsEmptyElement) || reader.HasAttributes)
                {
                    // ReadElementContentAsString returns the text and also moves the reader past
                    // the end tag, which is why this branch needs no SkipOutToNext.
                    switch (reader.ReadElementContentAsString())
                    {
                        // Hyphen and underscore spellings map to distinct enum members, and
                        // WriteToXml maps each member back to its own spelling. A file reading
                        // "COM_AXIS" is therefore written back as "COM_AXIS", not "COM-AXIS".
                        // Recognised values are stored with the static setter directly, bypassing
                        // the Category descriptor.
                        case "COM-AXIS":
                            OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.comaxis);
                            break;
                        case "COM_AXIS":
                            OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.COMAXIS);
                            break;
                        case "CURVE-AXIS":
                            OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.curveaxis);
                            break;
                        case "CURVE_AXIS":
                            OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.CURVEAXIS);
                            break;
                        case "FIX-AXIS":
                            OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.fixaxis);
                            break;
                        case "FIX_AXIS":
                            OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.FIXAXIS);
                            break;
                        case "RES-AXIS":
                            OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.resaxis);
                            break;
                        case "RES_AXIS":
                            OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.RESAXIS);
                            break;
                        case "STD-AXIS":
                            OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.stdaxis);
                            break;
                        case "STD_AXIS":
                            OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.STDAXIS);
                            break;
                        // Any other text, including different capitalisation such as "com-axis",
                        // leaves the category at none, so that value is not written by the next
                        // WriteToXml.
                        default:
                            this.Category.Set(CalprmAxisCategoryEnum.none);
                            break;
                    }
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // process SW-AXIS-GROUPED
            if (this.SwAxisGrouped.Value != null)
            {
                this.SwAxisGrouped.Clear();
            }
            // SetNewSwAxisGrouped creates the SwAxisGrouped value through the descriptor, which
            // runs the creation check, and the new object then reads its own children from the
            // reader.
            if (reader.IsStartElement("SW-AXIS-GROUPED", reader.NamespaceURI))
            {
                if ((!reader.IsEmptyElement) || reader.HasAttributes)
                {
                    ((ARObject)this.SwAxisGrouped.SetNewSwAxisGrouped()).ReadFromXml(reader);
                }
                // SkipOutToNext runs whether or not content was read, so both the empty case and
                // the nested-content case pass through it before the next element is tested.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            // SW-AXIS-INDIVIDUAL is tested after SW-AXIS-GROUPED and fills the same swAxisGrouped
            // field with an SwAxisIndividual. WriteToXml picks the element name from the runtime
            // type of that one value.
            if (reader.IsStartElement("SW-AXIS-INDIVIDUAL", reader.NamespaceURI))
            {
                if ((!reader.IsEmptyElement) || reader.HasAttributes)
                {
                    ((ARObject)this.SwAxisGrouped.SetNewSwAxisIndividual()).ReadFromXml(reader);
                }
                XmlReaderHelper.SkipOutToNext(reader);
            }

            // process SW-CALIBRATION-ACCESS
            this.SwCalibrationAccess.Set(SwCalibrationAccessEnum.none);
            // Same pattern as CATEGORY, applied to the three access texts: recognised ones go
            // through the static setter, and anything else is set to none through the descriptor.
            if (reader.IsStartElement("SW-CALIBRATION-ACCESS", reader.NamespaceURI))
            {
                if ((!reader.IsEmptyElement) || reader.HasAttributes)
                {
                    switch (reader.ReadElementContentAsString())
                    {
                        case "NOT-ACCESSIBLE":
                            OpenAccessEnhancedSetswCalibrationAccess(this, SwCalibrationAccessEnum.notaccessible);
                            break;
                        case "READ-ONLY":
                            OpenAccessEnhancedSetswCalibrationAccess(this, SwCalibrationAccessEnum.@readonly);
                            break;
                        case "READ-WRITE":
                            OpenAccessEnhancedSetswCalibrationAccess(this, SwCalibrationAccessEnum.readwrite);
                            break;
                        // Unrecognised text, such as "read-only" in lower case, ends up as none,
                        // which WriteToXml skips.
                        default:
                            this.SwCalibrationAccess.Set(SwCalibrationAccessEnum.none);
                            break;
                    }
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // process DISPLAY-FORMAT
            this.DisplayFormat.Set(null);
            // The descriptor reset to null means a missing DISPLAY-FORMAT element leaves no
            // format, and WriteToXml then omits it.
            if (reader.IsStartElement("DISPLAY-FORMAT", reader.NamespaceURI))
            {
                if ((!reader.IsEmptyElement) || reader.HasAttributes)
                {
                    // The text is assigned through the DisplayFormat descriptor, so the pattern
                    // and length check sets built in that property apply to it.
                    this.DisplayFormat.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // process BASE-TYPE-REF
            this.BaseTypeRef.Clear();
            // Unlike the other blocks, there is no emptiness test here: ReadObjectReferenceContent
            // receives the element whether or not it has content.
            if (reader.IsStartElement("BASE-TYPE-REF", reader.NamespaceURI))
            {
                string type, path;
                // The helper returns the reference and reports the referenced type and path
                // through out parameters; all three are passed to the descriptor's three-argument
                // Set.
                this.BaseTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out type, out path), type, path);
            }
        }

        /// <summary>
        /// Writes this element to an <see cref="XmlWriter" />.
        /// </summary>
        /// <param name="writer">The <see cref="XmlWriter" /> to write to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Element order here mirrors ReadFromXml so written output can be read back: base
            // content, SW-AXIS-INDEX, CATEGORY, axis properties, SW-CALIBRATION-ACCESS,
            // DISPLAY-FORMAT, BASE-TYPE-REF.
            base.WriteToXml(writer);
            // Each value is fetched through its accessor rather than the field, so a value the
            // StateManager has not yet loaded is obtained from it before being written.
            if (OpenAccessEnhancedGetswAxisIndex(this).HasValue)
            {
                XmlReaderHelper.WriteAxisIndexType(writer, "SW-AXIS-INDEX", OpenAccessEnhancedGetswAxisIndex(this).Value);
            }
            // none has no case and therefore produces no CATEGORY element; for example, a category
            // of FIXAXIS writes a CATEGORY element with the text FIX_AXIS.
            switch (OpenAccessEnhancedGetcategory(this))
            {
                case CalprmAxisCategoryEnum.comaxis:
                    writer.WriteElementString("CATEGORY", "COM-AXIS");
                    break;
                case CalprmAxisCategoryEnum.COMAXIS:
                    writer.WriteElementString("CATEGORY", "COM_AXIS");
                    break;
                case CalprmAxisCategoryEnum.curveaxis:
                    writer.WriteElementString("CATEGORY", "CURVE-AXIS");
                    break;
                case CalprmAxisCategoryEnum.CURVEAXIS:
                    writer.WriteElementString("CATEGORY", "CURVE_AXIS");
                    break;
                case CalprmAxisCategoryEnum.fixaxis:
                    writer.WriteElementString("CATEGORY", "FIX-AXIS");
                    break;
                case CalprmAxisCategoryEnum.FIXAXIS:
                    writer.WriteElementString("CATEGORY", "FIX_AXIS");
                    break;
                case CalprmAxisCategoryEnum.resaxis:
                    writer.WriteElementString("CATEGORY", "RES-AXIS");
                    break;
                case CalprmAxisCategoryEnum.RESAXIS:
                    writer.WriteElementString("CATEGORY", "RES_AXIS");
                    break;
                case CalprmAxisCategoryEnum.stdaxis:
                    writer.WriteElementString("CATEGORY", "STD-AXIS");
                    break;
                case CalprmAxisCategoryEnum.STDAXIS:
                    writer.WriteElementString("CATEGORY", "STD_AXIS");
                    break;
            }
            // The wrapper element name depends on the stored object's type, and the object writes
            // its own children between the start and end tags.
            if (OpenAccessEnhancedGetswAxisGrouped(this) != null)
            {
                if (OpenAccessEnhancedGetswAxisGrouped(this) is SwAxisGrouped)
                {
                    writer.WriteStartElement("SW-AXIS-GROUPED");
                }
                else if (OpenAccessEnhancedGetswAxisGrouped(this) is SwAxisIndividual)
                {
                    writer.WriteStartElement("SW-AXIS-INDIVIDUAL");
                }
                OpenAccessEnhancedGetswAxisGrouped(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // As with CATEGORY, none falls through the switch and is omitted.
            switch (OpenAccessEnhancedGetswCalibrationAccess(this))
            {
                case SwCalibrationAccessEnum.notaccessible:
                    writer.WriteElementString("SW-CALIBRATION-ACCESS", "NOT-ACCESSIBLE");
                    break;
                case SwCalibrationAccessEnum.@readonly:
                    writer.WriteElementString("SW-CALIBRATION-ACCESS", "READ-ONLY");
                    break;
                case SwCalibrationAccessEnum.readwrite:
                    writer.WriteElementString("SW-CALIBRATION-ACCESS", "READ-WRITE");
                    break;
            }
            // An empty string is treated like null, and no DISPLAY-FORMAT element is written.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetdisplayFormat(this)))
            {
                writer.WriteElementString("DISPLAY-FORMAT", OpenAccessEnhancedGetdisplayFormat(this));
            }
            if (OpenAccessEnhancedGetbaseTypeRef(this) != null)
            {
                // A reference whose export path is null or empty is not written at all, even
                // though the reference object exists.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetbaseTypeRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetbaseTypeRef(this), "BASE-TYPE-REF");
                }
            }
        }
        #endregion

        #region Field access
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetbaseTypeRef(SwCalprmAxis owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
            // Object-valued fields (baseTypeRef and swAxisGrouped) skip the flags test that the
            // value-typed accessors make, and consult the StateManager whenever one is attached.
            if ((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null)
            {
                // Offset 0 is baseTypeRef's slot, matching localFields[0] in the static
                // constructor and case 0 in the replace and provide methods. For example, with 10
                // inherited fields its absolute number is 10.
                int index = (0 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount);
                // A field is fetched from the StateManager only when the StateManager reports it
                // as not loaded, and the current local value is passed along. Loaded fields and
                // detached objects return the local field.
                if (!sm.IsLoaded(owner, index))
                    return (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)sm.GetObjectField(owner, index, owner.baseTypeRef);
            }
            return owner.baseTypeRef;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbaseTypeRef(SwCalprmAxis owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
            // With a StateManager attached, the change is handed to it together with the old and
            // new values instead of being written to the field here.
            if (((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null))
                sm.SetObjectField(owner, (0 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount), owner.baseTypeRef, value);
            else
                owner.baseTypeRef = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.CalprmAxisCategoryEnum OpenAccessEnhancedGetcategory(SwCalprmAxis owner)
        {
            // The value-typed getters consult the StateManager only when OpenAccessEnhancedFlags
            // is positive; otherwise they return the local field straight away.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                if ((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null)
                {
                    // Offset 1 is category; the enum travels to and from the StateManager as an
                    // int.
                    int index = (1 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, index))
                        return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.CalprmAxisCategoryEnum)sm.GetField<int>(owner, index, (int)owner.category);
                }
            }
            return owner.category;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcategory(SwCalprmAxis owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.CalprmAxisCategoryEnum value)
        {
            // The value-typed setters test OpenAccessEnhancedFlags against zero rather than for
            // being positive. A negative flags value therefore routes the write to the
            // StateManager, while the matching getter reads the field directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                // If flags are set but no StateManager is attached, the value is written to the
                // field, just as in the outer else branch.
                if (((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null))
                    sm.SetField<int>(owner, (1 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount), (int)owner.category, (int)value);
                else
                    owner.category = value;
            }
            else
                owner.category = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdisplayFormat(SwCalprmAxis owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                if ((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null)
                {
                    // Offset 2 is displayFormat; strings go through the dedicated GetStringField
                    // and SetStringField calls.
                    int index = (2 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner.displayFormat);
                }
            }
            return owner.displayFormat;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdisplayFormat(SwCalprmAxis owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                if (((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null))
                    sm.SetStringField(owner, (2 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount), owner.displayFormat, value);
                else
                    owner.displayFormat = value;
            }
            else
                owner.displayFormat = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalprmAxisTypeProps OpenAccessEnhancedGetswAxisGrouped(SwCalprmAxis owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
            if ((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null)
            {
                // Offset 3 is swAxisGrouped, handled like baseTypeRef as an object field with no
                // flags test.
                int index = (3 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, index))
                    return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalprmAxisTypeProps)sm.GetObjectField(owner, index, owner.swAxisGrouped);
            }
            return owner.swAxisGrouped;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswAxisGrouped(SwCalprmAxis owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalprmAxisTypeProps value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
            if (((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null))
                sm.SetObjectField(owner, (3 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount), owner.swAxisGrouped, value);
            else
                owner.swAxisGrouped = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<uint> OpenAccessEnhancedGetswAxisIndex(SwCalprmAxis owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                if ((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null)
                {
                    // Offset 4 is swAxisIndex; the nullable uint uses GetNullableField and
                    // SetNullableField, so null can be stored.
                    int index = (4 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<uint>(owner, index, owner.swAxisIndex);
                }
            }
            return owner.swAxisIndex;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswAxisIndex(SwCalprmAxis owner, System.Nullable<uint> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                if (((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null))
                    sm.SetNullableField<uint>(owner, (4 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount), owner.swAxisIndex, value);
                else
                    owner.swAxisIndex = value;
            }
            else
                owner.swAxisIndex = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalibrationAccessEnum OpenAccessEnhancedGetswCalibrationAccess(SwCalprmAxis owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                if ((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null)
                {
                    // Offset 5, the last local slot, is swCalibrationAccess, stored as an int like
                    // category.
                    int index = (5 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, index))
                        return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalibrationAccessEnum)sm.GetField<int>(owner, index, (int)owner.swCalibrationAccess);
                }
            }
            return owner.swCalibrationAccess;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswCalibrationAccess(SwCalprmAxis owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalibrationAccessEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                if (((sm = ((global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager)) != null))
                    sm.SetField<int>(owner, (5 + SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount), (int)owner.swCalibrationAccess, (int)value);
                else
                    owner.swCalibrationAccess = value;
            }
            else
                owner.swCalibrationAccess = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute field number into the local
            // offset. For example, with 10 inherited fields, number 12 gives 2 and fills
            // displayFormat, while number 4 gives -6 and goes to the base class.
            switch (fieldNumber - SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount)
            {
                // The StateManager supplies each value, which is assigned to the field directly
                // rather than through the setter accessors; enums come back as int and are cast.
                case 0:
                    this.baseTypeRef = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.category = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.CalprmAxisCategoryEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 2:
                    this.displayFormat = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this.swAxisGrouped = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalprmAxisTypeProps)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    this.swAxisIndex = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                    break;
                case 5:
                    this.swCalibrationAccess = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalibrationAccessEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                // Negative offsets and offsets of 6 or more belong to other classes in the
                // hierarchy and are passed to ARObject's implementation.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }

        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse direction of ReplaceField: the same offset mapping hands the current
            // field value to the StateManager, with enums converted to int.
            switch (fieldNumber - SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.baseTypeRef);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.category);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.displayFormat);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swAxisGrouped);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.swAxisIndex);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.swCalibrationAccess);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }

        }
        #endregion

        #region Type Metadata
        /// <summary>
        /// Passed to the registry as the CreateInstance callback, so the registry builds empty
        /// instances through the protected parameterless constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwCalprmAxis();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static SwCalprmAxis()
        {
            // Must equal the number of entries in localFields and the 6 used in
            // OpenAccessEnhancedGetManagedFieldCount.
            SwCalprmAxis.OpenAccessEnhancedSlotCount = 6;

            // Reading ARObject's managed count here fixes where this class's numbering starts.
            // Every accessor, as well as ReplaceField and ProvideField, adds it to the local
            // offset.
            SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();

            // Array position is the local offset, so entries must keep the order the accessors
            // use: baseTypeRef 0, category 1, displayFormat 2, swAxisGrouped 3, swAxisIndex 4,
            // swCalibrationAccess 5. Each field is looked up by name through reflection, so
            // renaming a field requires changing its string here as well.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] localFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            // The last argument is the property name the field backs, matching the name given to
            // the corresponding descriptor.
            localFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwCalprmAxis).GetField("baseTypeRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "BaseTypeRef");
            localFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwCalprmAxis).GetField("category", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Category");
            localFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwCalprmAxis).GetField("displayFormat", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DisplayFormat");
            localFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwCalprmAxis).GetField("swAxisGrouped", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "SwAxisGrouped");
            localFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwCalprmAxis).GetField("swAxisIndex", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SwAxisIndex");
            localFields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwCalprmAxis).GetField("swCalibrationAccess", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SwCalibrationAccess");

            System.Type baseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            System.Type persistentBaseType = null;

            // ARObject is given as the CLR base type, while the persistent base type stays null.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwCalprmAxis), persistentBaseType, localFields, (System.Type)baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(SwCalprmAxis.OpenAccessEnhancedCreateInstance));
        }
        #endregion


        #region Initialization
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A class deriving from SwCalprmAxis would start its numbering at this value, just as
            // this class starts at ARObject's count. For example, with 10 inherited fields this
            // returns 16.
            return 6 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalprmAxis.OpenAccessEnhancedInheritedFieldCount;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // Created through the ORM constructor; the given StateManager is attached before the
            // flags are refreshed.
            SwCalprmAxis persistenceCapable = new SwCalprmAxis();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above, which takes an object id but does not use it.
            SwCalprmAxis persistenceCapable = new SwCalprmAxis();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Returns the base clone unchanged apart from the cast to SwCalprmAxis.
            SwCalprmAxis persistenceCapable = (SwCalprmAxis)base.OpenAccessEnhancedMemberwiseClone();
            return persistenceCapable;
        }
        #endregion

        #region Descriptors
        /// <summary>
        /// Descriptor for the swAxisGrouped property that, besides get and set, can create a new
        /// value of either concrete axis type; its creation checks are taken from the checks object
        /// when the descriptor is built.
        /// </summary>
        internal class SwAxisGroupedDescriptor : PropertyDescriptor<ISwCalprmAxisTypeProps, SwCalprmAxisTypeProps>, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalprmAxisDescriptors.ISwAxisGroupedDescriptor
        {
            /// <summary>
            /// Compiled once during construction, so checks added to the SwAxisGroupedChecks object
            /// afterwards don't reach this descriptor.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewSwAxisGrouped;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewSwAxisIndividual;

            /// <summary>
            /// Initializes a new instance of this <see langword="class"/>.
            /// </summary>
            public SwAxisGroupedDescriptor(string propertyName, BaseElement owner, Func<BaseElement, SwCalprmAxisTypeProps> fieldGetter, Action<BaseElement, SwCalprmAxisTypeProps> fieldSetter, SwCalprmAxis.SwAxisGroupedDescriptor.SwAxisGroupedChecks checks,
                bool IsVisible, bool isMandatory) : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
            {
                this.checkSetNewSwAxisGrouped = checks.CheckSetNewSwAxisGrouped;
                this.checkSetNewSwAxisIndividual = checks.CheckSetNewSwAxisIndividual;
            }

            /// <summary>
            /// Gets an enumeration of <see cref="ICreationDelegate"/> that can be used to create values for this <see langword="descriptor"/>.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                // Yields two creation delegates, SwAxisGrouped first and SwAxisIndividual second,
                // each pairing a create method with its check method.
                get
                {
                    yield return new CreationDelegate(typeof(ISwAxisGrouped), this.SetNewSwAxisGrouped, this.CheckSetNewSwAxisGrouped);
                    yield return new CreationDelegate(typeof(ISwAxisIndividual), this.SetNewSwAxisIndividual, this.CheckSetNewSwAxisIndividual);
                }
            }

            /// <summary>
            /// Sets the this <see langword="descriptor"/> to a new <see cref="ISwAxisGrouped"/>.
            /// </summary>
            /// <returns>The new <see cref="ISwAxisGrouped"/>.</returns>
            public ISwAxisGrouped SetNewSwAxisGrouped()
            {
                ISwAxisGrouped value;
                // The Try result is passed to BaseElement.EvaluateResultForException and only the
                // created value is returned, so callers of this form never receive the
                // ElementCheckResult.
                BaseElement.EvaluateResultForException(this.TrySetNewSwAxisGrouped(out value));
                return value;
            }

            /// <summary>
            /// Tries to sets the this <see langword="descriptor"/> to a new <see cref="ISwAxisGrouped"/>.
            /// </summary>
            /// <param name="value">The new <see cref="ISwAxisGrouped"/>.</param>
            /// <returns>The outcome of the operation.</returns>
            public ElementCheckResult TrySetNewSwAxisGrouped(out ISwAxisGrouped value)
            {
                // TrySetNewGeneric receives a factory that builds a SwAxisGrouped owned by this
                // descriptor's owning SwCalprmAxis, together with the compiled creation check.
                return this.TrySetNewGeneric(owner => new SwAxisGrouped((SwCalprmAxis)owner), this.checkSetNewSwAxisGrouped, out value);
            }

            /// <summary>
            /// Checks setting this <see langword="descriptor"/> to the new <see cref="ISwAxisGrouped"/>.
            /// </summary>
            /// <returns>The outcome of the check.</returns>
            public ElementCheckResult CheckSetNewSwAxisGrouped()
            {
                // Runs only the creation check through CheckSetNewGeneric, without creating
                // anything.
                return this.CheckSetNewGeneric(this.checkSetNewSwAxisGrouped);
            }

            /// <summary>
            /// Sets the this <see langword="descriptor"/> to a new <see cref="ISwAxisIndividual"/>.
            /// </summary>
            /// <returns>The new <see cref="ISwAxisIndividual"/>.</returns>
            public ISwAxisIndividual SetNewSwAxisIndividual()
            {
                ISwAxisIndividual value;
                BaseElement.EvaluateResultForException(this.TrySetNewSwAxisIndividual(out value));
                return value;
            }

            /// <summary>
            /// Tries to sets the this <see langword="descriptor"/> to a new <see cref="ISwAxisIndividual"/>.
            /// </summary>
            /// <param name="value">The new <see cref="ISwAxisIndividual"/>.</param>
            /// <returns>The outcome of the operation.</returns>
            public ElementCheckResult TrySetNewSwAxisIndividual(out ISwAxisIndividual value)
            {
                // Same as the grouped case, except that the factory builds a SwAxisIndividual.
                return this.TrySetNewGeneric(owner => new SwAxisIndividual((SwCalprmAxis)owner), this.checkSetNewSwAxisIndividual, out value);
            }

            /// <summary>
            /// Checks setting this <see langword="descriptor"/> to the new <see cref="ISwAxisIndividual"/>.
            /// </summary>
            /// <returns>The outcome of the check.</returns>
            public ElementCheckResult CheckSetNewSwAxisIndividual()
            {
                return this.CheckSetNewGeneric(this.checkSetNewSwAxisIndividual);
            }

            /// <summary>
            /// Extends the property checks with one expression per creatable type. The expressions
            /// stay uncompiled so further conditions can be combined before the descriptor compiles
            /// them.
            /// </summary>
            internal class SwAxisGroupedChecks : PropertyDescriptor<ISwCalprmAxisTypeProps, SwCalprmAxisTypeProps>.Checks
            {
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewSwAxisGrouped;
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewSwAxisIndividual;
                internal void AddCheckSetNewSwAxisGrouped(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    // The stored expression is replaced by its combination with the new one
                    // through CombineWithoutParam, so each call builds on what earlier calls
                    // added.
                    this.checkSetNewSwAxisGrouped = this.checkSetNewSwAxisGrouped.CombineWithoutParam(customCheckSetNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckSetNewSwAxisGrouped
                {
                    get
                    {
                        // Compiles on every access; the descriptor reads this once, in its
                        // constructor.
                        return this.checkSetNewSwAxisGrouped.CompileExpression();
                    }
                }

                internal void AddCheckSetNewSwAxisIndividual(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    this.checkSetNewSwAxisIndividual = this.checkSetNewSwAxisIndividual.CombineWithoutParam(customCheckSetNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckSetNewSwAxisIndividual
                {
                    get
                    {
                        // Same as the grouped getter: compiled on each read, and read once by the
                        // descriptor constructor.
                        return this.checkSetNewSwAxisIndividual.CompileExpression();
                    }
                }
            }
        }
        #endregion
    }
}
