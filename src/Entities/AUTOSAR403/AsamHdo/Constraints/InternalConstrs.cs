/*
 * Holds an HDO internal-constraints element as an OpenAccess-persistent object. It has optional
 * lower and upper Limit children, a list of ScaleConstr children, two optional doubles for maximum
 * gradient and maximum difference, and a monotony value. Callers reach each value through a
 * descriptor property that is built on first access and then cached. Each descriptor reads and
 * writes through the static OpenAccessEnhancedGet/Set accessors, which go through the OpenAccess
 * state manager when one is attached and use the plain field otherwise. ReadFromXml and WriteToXml
 * map the same values to the LOWER-LIMIT, UPPER-LIMIT, SCALE-CONSTRS, MAX-GRADIENT, MAX-DIFF and
 * MONOTONY elements, in that fixed order. The static constructor registers six persistent fields,
 * and every field number used elsewhere is the inherited field count plus a local index that must
 * match that registration.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec;
    using torneTec.ZalmeRa.Entities;
    using torneTec.ZalmeRa.Entities.AUTOSAR403;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
    
    
    /// <summary>
    /// Specifies the allowed value range for a pair of input and return value.
    ///  tag::RS_AsamHdo_00119[]
    /// </summary>
    /// <remarks>
    /// The ASAM Project Group MCD-2MC (Measurement and Calibration) publishes various
    /// standards for the automotive industry. The AUTOSAR consortium relies on three
    /// standards:
    /// * The ASAM-ODX standard allows to describe automotive diagnostic data
    /// * The ASAM-MCD-2MC standard deals with automotive measurement and calibration
    /// * The ASAM-MCD-2D/HDO standard covers the description and modeling of data objects
    /// 
    /// In Autosar 4.2.2 there are references to the AsamOdx, AsamMcd2mc and AsamHdo
    /// standards.
    /// These standards are implemented by torneTec ZalmeRa as
    /// * AUTOSAR.AsamOdx - Diagnostics
    /// * AUTOSAR.McdMapping and AUTOSAR.McdMapping.Support- Measurement and Calibration
    /// * AUTOSAR.AsamHdo and AUTOSAR.AsamHdo.Implementation, AUTOSAR.AsamHdo.Constraints and AUTOSAR.AsamHdo.Units - Data Model
    /// </remarks>
    [ContextID(101, 700, 369)]
    [Telerik.OpenAccess.Persistent()]
    public class InternalConstrs : ARObject, IInternalConstrs
    {
        
        /// <summary>
        /// Number of managed fields declared by ARObject and its bases, read once in the static
        /// constructor. Every field number in this class is this value plus a local index: with 4
        /// inherited fields, for example, lowerLimit is field 4 and the first embedded maxDiff slot
        /// is field 10.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 10 in the static constructor. That is six registered fields (local 0 to 5) plus
        /// two embedded slots each for maxDiff (6 and 7) and maxGradient (8 and 9).
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Used by OpenAccess. Do not use this constructor.
        /// </summary>
        /// <remarks>
        /// Internal elements are created on demand or automatically,
        /// if <see cref="IBaseElement IBaseElement"/> elements are created.
        /// </remarks>
        [System.Obsolete("Only ORM purposes")]
        protected InternalConstrs()
        {
        }

        /// <summary>
        /// Creates a new instance of AUTOSAR 4.0.3 ASAM HDO Version 2.0 Constraints InternalConstrs.
        /// </summary>
        /// <param name="owner">The element that will own this new element.</param>
        public InternalConstrs(BaseElement owner) : 
                base(owner)
        {
        }

        /// <summary>
        /// Creates a copy of another <see cref="InternalConstrs InternalConstrs" /> element.
        /// </summary>
        /// <param name="source">The element to be copied.</param>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">The object that performs the copy operation on sub-elements and references,
        /// or <c>null</c>, if no sub-elements and no references are to be copied.</param>
        protected InternalConstrs(InternalConstrs source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Backing list for ScaleConstrs. It starts empty so an instance without a state manager
        /// still has a list to fill, and OpenAccessEnhancedReplaceField swaps in the list the state
        /// manager supplies.
        /// </summary>
        private System.Collections.Generic.IList<ScaleConstr> scaleConstrs = new System.Collections.Generic.List<ScaleConstr>();
        
        /// <summary>
        /// Specifies the allowed value range as a formula.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<ILimit> LowerLimit
        {
            // Builds the descriptor on the first call and returns the cached one afterwards. The
            // descriptor does not hold the Limit itself; it reads and writes it through
            // OpenAccessEnhancedGetlowerLimit and OpenAccessEnhancedSetlowerLimit.
            get
            {
                if ((lowerLimitDescriptor == null))
                {
                    // A Checks object with nothing set on it is passed, so no extra validation is
                    // attached to this property here.
                    CreateablePropertyDescriptor<ILimit, Limit>.Checks checks = new CreateablePropertyDescriptor<ILimit, Limit>.Checks();
                    // The factory lambda creates a Limit owned by this instance; ReadFromXml
                    // reaches it through SetNew when no lower limit exists yet.
                    CreateablePropertyDescriptor<ILimit, Limit> descriptor = new CreateablePropertyDescriptor<ILimit, Limit>("LowerLimit", this, ((owner) => OpenAccessEnhancedGetlowerLimit(((InternalConstrs)(owner)))), ((owner, value) => OpenAccessEnhancedSetlowerLimit(((InternalConstrs)(owner)), value)), ((owner) => new Limit(((InternalConstrs)(owner)))), checks, true, false);
                    lowerLimitDescriptor = descriptor;
                }
                return lowerLimitDescriptor;
            }
        }
        
        /// <summary>
        /// Lower limit child. Null means there is none, and WriteToXml then writes no LOWER-LIMIT
        /// element.
        /// </summary>
        private Limit lowerLimit;

        /// <summary>
        /// Cache for the LowerLimit descriptor; it is not among the fields registered in the static
        /// constructor, so it is not persisted.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ILimit> lowerLimitDescriptor;
        
        /// <summary>
        /// Specifies the allowed value range as a formula.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<ILimit> UpperLimit
        {
            // Same build-once-and-cache pattern as LowerLimit, bound to the upperLimit field
            // through OpenAccessEnhancedGetupperLimit and OpenAccessEnhancedSetupperLimit.
            get
            {
                if ((upperLimitDescriptor == null))
                {
                    CreateablePropertyDescriptor<ILimit, Limit>.Checks checks = new CreateablePropertyDescriptor<ILimit, Limit>.Checks();
                    CreateablePropertyDescriptor<ILimit, Limit> descriptor = new CreateablePropertyDescriptor<ILimit, Limit>("UpperLimit", this, ((owner) => OpenAccessEnhancedGetupperLimit(((InternalConstrs)(owner)))), ((owner, value) => OpenAccessEnhancedSetupperLimit(((InternalConstrs)(owner)), value)), ((owner) => new Limit(((InternalConstrs)(owner)))), checks, true, false);
                    upperLimitDescriptor = descriptor;
                }
                return upperLimitDescriptor;
            }
        }
        
        /// <summary>
        /// Upper limit child. Null means there is none, and WriteToXml then writes no UPPER-LIMIT
        /// element.
        /// </summary>
        private Limit upperLimit;

        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ILimit> upperLimitDescriptor;
        
        /// <summary>
        /// Allows to constrain the waveform of a signal.
        /// </summary>
        public ICreateableListDescriptor<IScaleConstr> ScaleConstrs
        {
            // Builds a list descriptor from a getter over the backing list and a factory that
            // creates each ScaleConstr owned by this instance. It is given no setter lambda;
            // ReadFromXml fills the list through Clear and AddNew.
            get
            {
                if ((scaleConstrsDescriptor == null))
                {
                    CreateableListDescriptor<IScaleConstr, ScaleConstr>.Checks checks = new CreateableListDescriptor<IScaleConstr, ScaleConstr>.Checks();
                    CreateableListDescriptor<IScaleConstr, ScaleConstr> descriptor = new CreateableListDescriptor<IScaleConstr, ScaleConstr>("ScaleConstrs", this, ((owner) => OpenAccessEnhancedGetscaleConstrs(((InternalConstrs)(owner)))), ((owner) => new ScaleConstr(((InternalConstrs)(owner)))), checks, true, null, 0, 255);
                    scaleConstrsDescriptor = descriptor;
                }
                return scaleConstrsDescriptor;
            }
        }

        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IScaleConstr> scaleConstrsDescriptor;
        
        /// <summary>
        /// Maximum gradient of a signal.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<System.Nullable<double>> MaxGradient
        {
            // Lazily built descriptor that exposes the stored ORDouble as a nullable double. Null
            // is the unset state: ReadFromXml sets it first, and WriteToXml skips it.
            get
            {
                if ((maxGradientDescriptor == null))
                {
                    PrimitiveDescriptor<System.Nullable<double>>.Checks checks = new PrimitiveDescriptor<System.Nullable<double>>.Checks();
                    PrimitiveDescriptor<System.Nullable<double>> descriptor = new PrimitiveDescriptor<System.Nullable<double>>("MaxGradient", this, ((owner) => OpenAccessEnhancedGetmaxGradient(((InternalConstrs)(owner)))), ((owner, value) => OpenAccessEnhancedSetmaxGradient(((InternalConstrs)(owner)), value)), checks, true, false);
                    maxGradientDescriptor = descriptor;
                }
                return maxGradientDescriptor;
            }
        }
        
        /// <summary>
        /// Stored as an ORDouble that OpenAccess handles as an embedded value with two extra slots
        /// (local 8 and 9). Unset is the ORDouble converted from a null double, which is the value
        /// WriteToXml compares against.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble maxGradient;

        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<double>> maxGradientDescriptor;
        
        /// <summary>
        /// Specifies the maximum difference to the next signal sample.
        ///  tag::RS_AsamHdo_00122[]
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<System.Nullable<double>> MaxDiff
        {
            // Same pattern as MaxGradient, bound to the maxDiff field.
            get
            {
                if ((maxDiffDescriptor == null))
                {
                    PrimitiveDescriptor<System.Nullable<double>>.Checks checks = new PrimitiveDescriptor<System.Nullable<double>>.Checks();
                    PrimitiveDescriptor<System.Nullable<double>> descriptor = new PrimitiveDescriptor<System.Nullable<double>>("MaxDiff", this, ((owner) => OpenAccessEnhancedGetmaxDiff(((InternalConstrs)(owner)))), ((owner, value) => OpenAccessEnhancedSetmaxDiff(((InternalConstrs)(owner)), value)), checks, true, false);
                    maxDiffDescriptor = descriptor;
                }
                return maxDiffDescriptor;
            }
        }
        
        /// <summary>
        /// Embedded like maxGradient but on local slots 6 and 7. That is the base passed to
        /// OpenAccessEnhancedInitEmbedded each time the value is replaced.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble maxDiff;

        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<double>> maxDiffDescriptor;
        
        /// <summary>
        /// Monotony of a signal.
        /// </summary>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum> Monotony
        {
            // Lazily built descriptor over the monotony enum. The state manager stores this value
            // as an Int32, so the accessors cast it in both directions.
            get
            {
                if ((monotonyDescriptor == null))
                {
                    PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum>.Checks checks = new PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum>.Checks();
                    PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum> descriptor = new PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum>("Monotony", this, ((owner) => OpenAccessEnhancedGetmonotony(((InternalConstrs)(owner)))), ((owner, value) => OpenAccessEnhancedSetmonotony(((InternalConstrs)(owner)), value)), checks, true, false);
                    monotonyDescriptor = descriptor;
                }
                return monotonyDescriptor;
            }
        }
        
        /// <summary>
        /// Monotony value. WriteToXml writes MONOTONY only for its five named cases and writes
        /// nothing for any other value.
        /// </summary>
        private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum monotony;

        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum> monotonyDescriptor;

        /// <summary>
        /// Returns a new DoubleFormula over the LowerLimit descriptor on each call; the wrapper is
        /// not cached, but the descriptor it wraps is created here if it did not exist yet.
        /// </summary>
        public IDoubleFormula LowerLimitProxy()
        {
            return new DoubleFormula(LowerLimit);
        }

        /// <summary>
        /// Same as LowerLimitProxy, for the UpperLimit descriptor.
        /// </summary>
        public IDoubleFormula UpperLimitProxy()
        {
            return new DoubleFormula(UpperLimit);
        }
        
        /// <summary>
        /// Returns a copy of the instance.
        /// </summary>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">The object that performs the copy operation on sub-elements and references,
        /// or <c>null</c>, if no sub-elements and no references are to be copied.</param>
        /// <returns>The copy.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Delegates to the protected copy constructor, which passes the source, new owner and
            // copy protocol to the ARObject copy constructor and adds no copying of its own.
            return new InternalConstrs(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads this instance from an <see cref="XmlReader" />.
        /// </summary>
        /// <param name="reader">The reader to be used.</param>
        /// <param name="header">The header with the main data of this instance.</param>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            // The base reads its content first and leaves the reader on the first child that
            // belongs to this class. Each block below tests only the current element, so the
            // blocks must stay in the same order as the elements in the XML and in WriteToXml.
            base.ReadFromXml(reader, header);
            ARObject content;
            // An existing Limit is reused and refilled, and SetNew creates one only when none is
            // present. After the Limit reads its content, SkipOutToNext moves past the element so
            // the UPPER-LIMIT test sees the next sibling.
            if (reader.IsStartElement("LOWER-LIMIT", reader.NamespaceURI))
            {
                content = ((ARObject)(LowerLimit.Value));
                if ((content == null))
                {
                    content = (ARObject)LowerLimit.SetNew();
                }
                content.ReadFromXml(reader);
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // When there is no LOWER-LIMIT element, any lower limit left from earlier content
                // is removed, so reading replaces the state instead of merging into it.
                if ((LowerLimit.Value != null))
                {
                    LowerLimit.Clear();
                }
            }
            // Same reuse-or-create and clear-if-absent handling as LOWER-LIMIT.
            if (reader.IsStartElement("UPPER-LIMIT", reader.NamespaceURI))
            {
                content = ((ARObject)(UpperLimit.Value));
                if ((content == null))
                {
                    content = (ARObject)UpperLimit.SetNew();
                }
                content.ReadFromXml(reader);
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if ((UpperLimit.Value != null))
                {
                    UpperLimit.Clear();
                }
            }
            // The list is emptied before reading so that reading a second time does not append to
            // the entries of the first read.
            this.ScaleConstrs.Clear();
            if (reader.IsStartElement("SCALE-CONSTRS", reader.NamespaceURI))
            {
                // An empty element without attributes, such as <SCALE-CONSTRS/>, has no children;
                // the reader is just moved past it and the list stays empty.
                if ((reader.IsEmptyElement && (reader.HasAttributes == false)))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps inside the wrapper and moves to the first child. Each loop pass adds
                    // one ScaleConstr, lets it read itself and moves to the next sibling, until
                    // the wrapper's end tag is reached. For example, a wrapper with three
                    // SCALE-CONSTR children gives three entries in document order.
                    reader.Read();
                    reader.MoveToContent();
                    while ((reader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        content = ((ARObject)(this.ScaleConstrs.AddNew()));
                        content.ReadFromXml(reader);
                        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Moves past the SCALE-CONSTRS end tag so MAX-GRADIENT is tested on the
                    // element that follows.
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Reset to null first, so an absent or empty MAX-GRADIENT element leaves the value
            // unset.
            this.MaxGradient.Set(default(System.Nullable<double>));
            if (reader.IsStartElement("MAX-GRADIENT", reader.NamespaceURI))
            {
                if ((reader.IsEmptyElement && (reader.HasAttributes == false)))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // The element text is converted by XmlReaderHelper.ReadCustomDouble and stored
                    // through the descriptor.
                    this.MaxGradient.Set(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomDouble(reader));
                }
            }
            // Same reset-then-read handling as MAX-GRADIENT.
            this.MaxDiff.Set(default(System.Nullable<double>));
            if (reader.IsStartElement("MAX-DIFF", reader.NamespaceURI))
            {
                if ((reader.IsEmptyElement && (reader.HasAttributes == false)))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    this.MaxDiff.Set(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomDouble(reader));
                }
            }
            // Reset to the enum default first, so an absent or empty MONOTONY element clears any
            // earlier value.
            this.Monotony.Set(default(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum));
            if (reader.IsStartElement("MONOTONY", reader.NamespaceURI))
            {
                if ((reader.IsEmptyElement && (reader.HasAttributes == false)))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // ReadElementContentAsString consumes the whole element, so the matching cases
                    // return at once without SkipOutToNext. Returning here ends the method, which
                    // works only because MONOTONY is the last element this method reads.
                    switch (reader.ReadElementContentAsString())
                    {
                        case "DECREASING":
                            // Stored through the static setter directly instead of through the
                            // Monotony descriptor; the descriptor's setter lambda calls the same
                            // method.
                            OpenAccessEnhancedSetmonotony(this, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum.DECREASING);
                            return;
                        case "INCREASING":
                            OpenAccessEnhancedSetmonotony(this, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum.INCREASING);
                            return;
                        case "NO-MONOTONY":
                            OpenAccessEnhancedSetmonotony(this, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum.NO_MONOTONY);
                            return;
                        case "STRICTLY-DECREASING":
                            OpenAccessEnhancedSetmonotony(this, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum.STRICTLY_DECREASING);
                            return;
                        case "STRICTLY-INCREASING":
                            OpenAccessEnhancedSetmonotony(this, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum.STRICTLY_INCREASING);
                            return;
                    }
                    // Text that matches none of the five cases, for example "UNKNOWN", falls
                    // through to here and leaves the enum default.
                    this.Monotony.Set(default(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum));
                }
            }
        }
        
        /// <summary>
        /// Writes this instance to an <see cref="XmlWriter" />.
        /// </summary>
        /// <param name="writer">The writer to be used.</param>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // The base writes its content first; the children of this class follow in the order
            // that ReadFromXml expects.
            base.WriteToXml(writer);
            // The raw field is read through the static getter. A null limit writes no element at
            // all, and the Limit writes only its own content inside the wrapper started here.
            if ((OpenAccessEnhancedGetlowerLimit(this) != null))
            {
                writer.WriteStartElement("LOWER-LIMIT");
                ((ARObject)(OpenAccessEnhancedGetlowerLimit(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((OpenAccessEnhancedGetupperLimit(this) != null))
            {
                writer.WriteStartElement("UPPER-LIMIT");
                ((ARObject)(OpenAccessEnhancedGetupperLimit(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // An empty list writes nothing, not an empty SCALE-CONSTRS wrapper. Each entry gets
            // its own SCALE-CONSTR element.
            if ((this.ScaleConstrs.Count > 0))
            {
                writer.WriteStartElement("SCALE-CONSTRS");
                foreach (ScaleConstr child in this.ScaleConstrs)
                {
                    writer.WriteStartElement("SCALE-CONSTR");
                    child.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Unset is detected by comparing with the ORDouble converted from a null double. The
            // text uses the invariant culture, so 2.5 is written as "2.5" even where the current
            // culture uses a decimal comma.
            if ((OpenAccessEnhancedGetmaxGradient(this) != ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(default(System.Nullable<double>)))))
            {
                writer.WriteElementString("MAX-GRADIENT", MaxGradient.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // Same unset test and invariant formatting as MAX-GRADIENT.
            if ((OpenAccessEnhancedGetmaxDiff(this) != ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(default(System.Nullable<double>)))))
            {
                writer.WriteElementString("MAX-DIFF", MaxDiff.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // Maps each named enum value to its XML token, the reverse of the switch in
            // ReadFromXml. Any other value falls through, and no MONOTONY element is written.
            switch (OpenAccessEnhancedGetmonotony(this))
            {
                case torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum.DECREASING:
                    writer.WriteElementString("MONOTONY", "DECREASING");
                    break;
                case torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum.INCREASING:
                    writer.WriteElementString("MONOTONY", "INCREASING");
                    break;
                case torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum.NO_MONOTONY:
                    writer.WriteElementString("MONOTONY", "NO-MONOTONY");
                    break;
                case torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum.STRICTLY_DECREASING:
                    writer.WriteElementString("MONOTONY", "STRICTLY-DECREASING");
                    break;
                case torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum.STRICTLY_INCREASING:
                    writer.WriteElementString("MONOTONY", "STRICTLY-INCREASING");
                    break;
            }
        }

        /// <summary>
        /// Registers the persistent fields of this class with OpenAccess.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static InternalConstrs()
        {
            // Reads the base's managed field count, which is the offset for every field number in
            // this class. It must be set before any accessor computes a field number.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            OpenAccessEnhancedSlotCount = 10;
            // The six entries are in alphabetical order of field name, and each position is the
            // local index used by the accessors and by the replace and provide methods: lowerLimit
            // 0, maxDiff 1, maxGradient 2, monotony 3, scaleConstrs 4, upperLimit 5. Adding or
            // renaming a field shifts these positions, so every hard-coded index would have to
            // change with it.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalConstrs).GetField("lowerLimit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "LowerLimit");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalConstrs).GetField("maxDiff", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, null);
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalConstrs).GetField("maxGradient", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, null);
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalConstrs).GetField("monotony", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Monotony");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalConstrs).GetField("scaleConstrs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ScaleConstrs");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalConstrs).GetField("upperLimit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "UpperLimit");
            // Registers the type with ARObject as its persistent base and with
            // OpenAccessEnhancedCreateInstance as the factory for empty instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(InternalConstrs), null, fields, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Gets the number of persistent fields defined in this class.
        /// Can be used to calculate the number of persistent fields defined in derived classes.
        /// </summary>
        /// <returns>Number of persistent fields defined in this class</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Ten local slots: six registered fields plus two embedded slots each for maxDiff and
            // maxGradient.
            return 10 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Used by OpenAccess.
        /// </summary>
        /// <param name="stateManager">The Telerik.OpenAccess.SPI.dataobjects.StateManager that is being associated with this instance.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // The base attaches the state manager to this instance first. The two embedded
            // ORDouble values then get their slot bases (6 and 8 plus the inherited count) and the
            // same state manager, since the base does not reach them.
            base.OpenAccessEnhancedReplaceStateManager(stateManager);
            InternalConstrs owner = this;
            owner.maxDiff.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
            owner.maxDiff.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
            owner.maxGradient.OpenAccessEnhancedInitEmbedded(8 + OpenAccessEnhancedInheritedFieldCount);
            owner.maxGradient.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
        }
        
        /// <summary>
        /// Used by OpenAccess.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            // Passes this instance's current flags on to both embedded ORDouble values, so their
            // flag state follows the owner's.
            base.OpenAccessEnhancedReplaceFlags();
            maxDiff.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
            maxGradient.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
        }
        
        /// <summary>
        /// Used by OpenAccess.
        /// </summary>
        /// <param name="fieldNumber">Number of the field</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Dispatches on the local index. Any index outside 0 to 9, including a negative one
            // for an inherited field, falls through to the base after the switch. For example,
            // with 4 inherited fields, field 9 gives local 5 and replaces upperLimit.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    lowerLimit = ((Limit)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    // A null from the state manager leaves the current maxDiff untouched.
                    // Otherwise the new value is stored and bound to the state manager, the flags
                    // and slot base 6, as in OpenAccessEnhancedSetmaxDiff.
                    InternalConstrs owner = this;
                    object tempField = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    if ((tempField == null))
                    {
                        return;
                    }
                    owner.maxDiff = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(tempField));
                    owner.maxDiff.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
                    owner.maxDiff.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
                    owner.maxDiff.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
                    return;
                case 2:
                    // Same handling as local 1, but for maxGradient with slot base 8.
                    InternalConstrs owner_1 = this;
                    object tempField_1 = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    if ((tempField_1 == null))
                    {
                        return;
                    }
                    owner_1.maxGradient = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(tempField_1));
                    owner_1.maxGradient.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
                    owner_1.maxGradient.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
                    owner_1.maxGradient.OpenAccessEnhancedInitEmbedded(8 + OpenAccessEnhancedInheritedFieldCount);
                    return;
                case 3:
                    // The state manager holds the enum as an Int32, which is cast back here.
                    monotony = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    return;
                case 4:
                    scaleConstrs = ((System.Collections.Generic.IList<ScaleConstr>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 5:
                    upperLimit = ((Limit)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                // Local 6 and 7 are the embedded slots of maxDiff and are handed to it with the
                // full field number; 8 and 9 go to maxGradient the same way.
                case 6:
                case 7:
                    maxDiff.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
                case 8:
                case 9:
                    maxGradient.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        /// <summary>
        /// Used by OpenAccess.
        /// </summary>
        /// <param name="fieldNumber">Number of the field</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of OpenAccessEnhancedReplaceField: each local index hands the current field
            // value to the state manager, with monotony passed as an Int32. The embedded slots 6
            // to 9 are passed on to the ORDouble that owns them.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, lowerLimit);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, maxDiff);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, maxGradient);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, ((System.Int32)(monotony)));
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, scaleConstrs);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, upperLimit);
                    return;
                case 6:
                case 7:
                    maxDiff.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
                case 8:
                case 9:
                    maxGradient.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        /// <summary>
        /// Factory registered in the static constructor. It calls the protected parameterless
        /// constructor, which is marked for ORM use only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new InternalConstrs();
        }
        
        /// <summary>
        /// Returns lowerLimit, asking the state manager only when one is attached and it reports
        /// local field 0 as not loaded; otherwise the field is read directly. Unlike the ORDouble
        /// and monotony getters, it does not check the flags first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Limit OpenAccessEnhancedGetlowerLimit(InternalConstrs owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((Limit)(stateManager.GetObjectField(owner, fieldNumber, owner.lowerLimit)));
                }
            }
            return owner.lowerLimit;
        }
        
        /// <summary>
        /// With a state manager attached, the change goes through SetObjectField with the old and
        /// the new value, and the field is not assigned here. Without one, the field is set
        /// directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlowerLimit(InternalConstrs owner, Limit value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.lowerLimit, value);
                return;
            }
            owner.lowerLimit = value;
        }
        
        /// <summary>
        /// Asks the state manager only when the flags are positive, one is attached and local field
        /// 1 is not loaded. Whichever value is returned first has its state manager set to null and
        /// its flags to 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetmaxDiff(InternalConstrs owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble returnObject = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(stateManager.GetObjectField(owner, fieldNumber, owner.maxDiff)));
                        returnObject.OpenAccessEnhancedReplaceStateManager(null);
                        returnObject.OpenAccessEnhancedReplaceStructFlags(((System.Int16)(0)));
                        return returnObject;
                    }
                }
            }
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble result = owner.maxDiff;
            result.OpenAccessEnhancedReplaceStateManager(null);
            result.OpenAccessEnhancedReplaceStructFlags(((System.Int16)(0)));
            return result;
        }
        
        /// <summary>
        /// When the flags are non-zero and a state manager is attached, the state manager records
        /// the change and the method returns. Otherwise the value is stored and bound to the
        /// owner's state manager and flags with slot base 6, the same steps
        /// OpenAccessEnhancedReplaceField takes for local 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaxDiff(InternalConstrs owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.maxDiff, value);
                    return;
                }
            }
            owner.maxDiff = value;
            owner.maxDiff.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
            owner.maxDiff.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
            owner.maxDiff.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Same as OpenAccessEnhancedGetmaxDiff, for local field 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetmaxGradient(InternalConstrs owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble returnObject = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(stateManager.GetObjectField(owner, fieldNumber, owner.maxGradient)));
                        returnObject.OpenAccessEnhancedReplaceStateManager(null);
                        returnObject.OpenAccessEnhancedReplaceStructFlags(((System.Int16)(0)));
                        return returnObject;
                    }
                }
            }
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble result = owner.maxGradient;
            result.OpenAccessEnhancedReplaceStateManager(null);
            result.OpenAccessEnhancedReplaceStructFlags(((System.Int16)(0)));
            return result;
        }
        
        /// <summary>
        /// Same as OpenAccessEnhancedSetmaxDiff, for local field 2, binding the value with slot
        /// base 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaxGradient(InternalConstrs owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.maxGradient, value);
                    return;
                }
            }
            owner.maxGradient = value;
            owner.maxGradient.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
            owner.maxGradient.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
            owner.maxGradient.OpenAccessEnhancedInitEmbedded(8 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Asks the state manager only when the flags are positive, one is attached and local field
        /// 3 is not loaded. The Int32 it returns is cast back to the enum.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum OpenAccessEnhancedGetmonotony(InternalConstrs owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum)(stateManager.GetField(owner, fieldNumber, ((System.Int32)(owner.monotony)))));
                    }
                }
            }
            return owner.monotony;
        }
        
        /// <summary>
        /// With non-zero flags and an attached state manager, the change is passed as Int32 old and
        /// new values; otherwise the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmonotony(InternalConstrs owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MonotonyEnum value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, ((System.Int32)(owner.monotony)), ((System.Int32)(value)));
                    return;
                }
            }
            owner.monotony = value;
        }
        
        /// <summary>
        /// Same load check as the limit getters, for local field 4. The ScaleConstrs descriptor
        /// reads its list only through this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ScaleConstr> OpenAccessEnhancedGetscaleConstrs(InternalConstrs owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((System.Collections.Generic.IList<ScaleConstr>)(stateManager.GetObjectField(owner, fieldNumber, owner.scaleConstrs)));
                }
            }
            return owner.scaleConstrs;
        }
        
        /// <summary>
        /// Replaces the whole list, through SetObjectField when a state manager is attached. The
        /// ScaleConstrs descriptor does not call this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetscaleConstrs(InternalConstrs owner, System.Collections.Generic.IList<ScaleConstr> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.scaleConstrs, value);
                return;
            }
            owner.scaleConstrs = value;
        }
        
        /// <summary>
        /// Same as OpenAccessEnhancedGetlowerLimit, for local field 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Limit OpenAccessEnhancedGetupperLimit(InternalConstrs owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((Limit)(stateManager.GetObjectField(owner, fieldNumber, owner.upperLimit)));
                }
            }
            return owner.upperLimit;
        }
        
        /// <summary>
        /// Same as OpenAccessEnhancedSetlowerLimit, for local field 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetupperLimit(InternalConstrs owner, Limit value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.upperLimit, value);
                return;
            }
            owner.upperLimit = value;
        }
    }
}
