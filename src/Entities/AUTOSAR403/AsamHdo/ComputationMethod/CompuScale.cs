/*
 * Models one scale of a computation method as a persisted entity: optional short label and symbol,
 * a description, a bit mask, lower and upper limits, an inverse value, a constant or rational
 * coefficients, and a variation point. Each value sits in a private field that is reached only
 * through static accessor pairs, which go through the OpenAccess state manager when one is
 * attached and use the plain field otherwise. Public properties lazily build descriptor objects
 * around those accessors plus validation checks. ReadFromXml fills the entity through the
 * descriptors in a fixed element order, and WriteToXml reads the accessors to emit that same
 * order.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    
    /// <summary>
    /// CompuScale.
    /// </summary>
    [ContextIDAttribute(101, 700, 361)]
    [Telerik.OpenAccess.Persistent()]
    public class CompuScale : ARObject, ICompuScale
    {
        
        /// <summary>
        /// Backing field for ShortLabel, persisted as local slot 6. Outside the replace/provide
        /// callbacks, this class reads and writes it only through OpenAccessEnhancedGetshortLabel
        /// and OpenAccessEnhancedSetshortLabel, so the state manager sees every change.
        /// </summary>
        [SQLTypeMappingAttribute(torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.SqlDataType.NVarChar, 128)]
        private string shortLabel;
        
        /// <summary>
        /// Cached ShortLabel descriptor. It stays null until the ShortLabel getter first runs and
        /// is then reused. It is not among the fields registered in the static constructor, so it
        /// is not stored.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> shortLabelDescriptor;
        
        /// <summary>
        /// Backing field for Symbol, persisted as local slot 7 and reached through the symbol
        /// accessor pair.
        /// </summary>
        private string symbol;
        
        /// <summary>
        /// Cached Symbol descriptor, built on first access to Symbol and not registered as a
        /// persistent field.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> symbolDescriptor;
        
        /// <summary>
        /// Backing field for Desc, persisted as local slot 3. A null value means no DESC element is
        /// written.
        /// </summary>
        private MultiLanguageOverviewParagraph desc;
        
        /// <summary>
        /// Cached Desc descriptor. Unlike the string descriptors, it carries a factory that creates
        /// a MultiLanguageOverviewParagraph owned by this scale.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descDescriptor;
        
        /// <summary>
        /// Backing field for Mask, persisted as local slot 5. It is nullable so that "no mask"
        /// stays distinct from a mask of 0. Only a non-null value is written to XML.
        /// </summary>
        private System.Nullable<uint> mask;
        
        /// <summary>
        /// Cached Mask descriptor, created on first access to Mask.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> maskDescriptor;
        
        /// <summary>
        /// Backing field for LowerLimit, persisted as local slot 4.
        /// </summary>
        private Limit lowerLimit;
        
        /// <summary>
        /// Cached LowerLimit descriptor, holding a factory that creates a Limit owned by this
        /// scale.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ILimit> lowerLimitDescriptor;
        
        /// <summary>
        /// Backing field for UpperLimit, persisted as local slot 8. It is the same Limit type as
        /// lowerLimit but a separate slot, and nothing in this class compares the two limits.
        /// </summary>
        private Limit upperLimit;
        
        /// <summary>
        /// Cached UpperLimit descriptor, created on first access to UpperLimit.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ILimit> upperLimitDescriptor;
        
        /// <summary>
        /// Backing field for CompuInverseValue, persisted as local slot 1. It shares the CompuConst
        /// type with compuConst but is stored and serialized separately.
        /// </summary>
        private CompuConst compuInverseValue;
        
        /// <summary>
        /// Cached CompuInverseValue descriptor with a CompuConst factory.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ICompuConst> compuInverseValueDescriptor;
        
        /// <summary>
        /// Backing field for CompuConst, persisted as local slot 0. WriteToXml emits it only while
        /// compuRationalCoeffs is null.
        /// </summary>
        private CompuConst compuConst;
        
        /// <summary>
        /// Cached CompuConst descriptor with its own CompuConst factory, independent of the inverse
        /// value descriptor.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ICompuConst> compuConstDescriptor;
        
        /// <summary>
        /// Backing field for CompuRationalCoeffs, persisted as local slot 2. When it is set,
        /// WriteToXml writes it and leaves out any compuConst.
        /// </summary>
        private CompuRationalCoeffs compuRationalCoeffs;
        
        /// <summary>
        /// Cached CompuRationalCoeffs descriptor, created on first access.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ICompuRationalCoeffs> compuRationalCoeffsDescriptor;
        
        /// <summary>
        /// Backing field for VariationPoint, persisted as local slot 9, the last slot of this
        /// class.
        /// </summary>
        private VariationPoint variationPoint;
        
        /// <summary>
        /// Cached VariationPoint descriptor, created on first access.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        
        /// <summary>
        /// Count of managed fields from ARObject and its bases, set once in the static constructor.
        /// Every absolute field number here is this offset plus a local slot from 0 to 9. For
        /// example, if ARObject reported 12, the mask would be field 17 and the variation point
        /// field 21.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Number of persistent fields this class adds. The static constructor sets it to 10,
        /// matching the length of the registered fieldInfos array.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Parameterless constructor used when the mapper creates instances.
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads build
        /// blank objects through it.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected CompuScale()
        {
        }
        
        /// <summary>
        /// Standard constructor.
        /// </summary>
        /// <param name="owner">Owner of this element.</param>
        public CompuScale(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// <para>Copy constructor.</para>
        /// </summary>
        /// <remarks>
        /// <para>Do not call this constructor directly, always use the
        /// <see cref="BaseElement{TBaseElementClass}.CopyInto(IBaseElement,ICopyProtocol)"/>
        /// method for copying elements.</para>
        /// </remarks>
        protected CompuScale(CompuScale source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Reference to the short label (possibly symbolic name) of the CompuScale.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> ShortLabel
        {
            // Creates the descriptor on first call and caches it. The descriptor reads and writes
            // through the static accessors, so a value set through it reaches the state manager
            // when one is attached, not only the raw field.
            get
            {
                if ((shortLabelDescriptor == null))
                {
                    // Checks are collected as expression trees rather than compiled delegates.
                    // Each one takes the owning element and the candidate value and returns an
                    // ElementCheckResult.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();
                    // checked by enum 'IMPLEMENTATION-STRINGS' using regular expression ([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?
                    checks.AddCheckSet((System.Linq.Expressions.Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?")));
                    // string length is checked by its SQLType (NVarChar(128))
                    checks.AddCheckSet((System.Linq.Expressions.Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)));
                    // Passes the name ShortLabel, this entity, getter and setter lambdas that cast
                    // the owner back to CompuScale before calling the static accessors, and the
                    // collected checks. Because of the cast, using the descriptor with an owner of
                    // another type throws InvalidCastException.
                    shortLabelDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("ShortLabel", this, owner => OpenAccessEnhancedGetshortLabel((CompuScale)owner), (owner, value) => OpenAccessEnhancedSetshortLabel((CompuScale)owner, value), checks, true, false);
                }
                // Later calls return the same cached instance, so the checks are fixed when it is
                // first built.
                return shortLabelDescriptor;
            }
        }
        
        /// <summary>
        /// Reference to the symbol that represents this unit in case the constants
        /// must be replaced by symbolic names.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Symbol
        {
            // Builds and caches the Symbol descriptor in the same way as ShortLabel, but with
            // different check values.
            get
            {
                if ((symbolDescriptor == null))
                {
                    // Collects the Symbol checks. Compared with ShortLabel, the pattern allows a
                    // leading underscore and the length limit is 256 rather than 128.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();
                    // checked by enum 'C-IDENTIFIER' using regular expression ([a-zA-Z_][a-zA-Z0-9_]*)?
                    checks.AddCheckSet((System.Linq.Expressions.Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z_][a-zA-Z0-9_]*)?")));
                    // string length is limited in the XSD, we are checking the value as well
                    checks.AddCheckSet((System.Linq.Expressions.Expression<System.Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256)));
                    // The getter and setter lambdas route through OpenAccessEnhancedGetsymbol and
                    // OpenAccessEnhancedSetsymbol, so local slot 7 is involved either way.
                    symbolDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("Symbol", this, owner => OpenAccessEnhancedGetsymbol((CompuScale)owner), (owner, value) => OpenAccessEnhancedSetsymbol((CompuScale)owner, value), checks, true, false);
                }
                // Returns the cached Symbol descriptor.
                return symbolDescriptor;
            }
        }
        
        /// <summary>
        /// Container for a set of elements that describe the content.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            // Builds and caches a creatable descriptor for the description. It exposes Value,
            // SetNew and Clear, which ReadFromXml uses.
            get
            {
                if ((descDescriptor == null))
                {
                    // The check set stays empty, so no validation rule is attached to Desc.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks();
                    // Besides the accessor lambdas, the descriptor gets a factory lambda that
                    // constructs a MultiLanguageOverviewParagraph with this scale as owner. This
                    // is the constructor path this file supplies for a new description child.
                    descDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>("Desc", this, owner => OpenAccessEnhancedGetdesc((CompuScale)owner), (owner, value) => OpenAccessEnhancedSetdesc((CompuScale)owner, value), owner => new MultiLanguageOverviewParagraph((CompuScale)owner), checks, true, false);
                }
                // Returns the cached Desc descriptor.
                return descDescriptor;
            }
        }
        
        /// <summary>
        /// This attribute specifies the mask for the bitwise access of internal integer values.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> Mask
        {
            // Builds and caches the Mask descriptor over a nullable uint, so null can be set and
            // read back as null.
            get
            {
                if ((maskDescriptor == null))
                {
                    // No checks are added for Mask, so its check set is empty.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks();
                    // The descriptor's lambdas call the nullable mask accessors, which use local
                    // slot 5.
                    maskDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>("Mask", this, owner => OpenAccessEnhancedGetmask((CompuScale)owner), (owner, value) => OpenAccessEnhancedSetmask((CompuScale)owner, value), checks, true, false);
                }
                // Returns the cached Mask descriptor.
                return maskDescriptor;
            }
        }
        
        /// <summary>
        /// This is the smallest value to which a conversion must apply.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ILimit> LowerLimit
        {
            // Builds and caches the LowerLimit descriptor. The interface type is ILimit and the
            // concrete type created by its factory is Limit.
            get
            {
                if ((lowerLimitDescriptor == null))
                {
                    // Empty check set, so no rule ties the lower limit to the upper limit.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ILimit, Limit>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ILimit, Limit>.Checks();
                    // The factory creates a Limit owned by this scale; the accessors use local
                    // slot 4.
                    lowerLimitDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ILimit, Limit>("LowerLimit", this, owner => OpenAccessEnhancedGetlowerLimit((CompuScale)owner), (owner, value) => OpenAccessEnhancedSetlowerLimit((CompuScale)owner, value), owner => new Limit((CompuScale)owner), checks, true, false);
                }
                // Returns the cached LowerLimit descriptor.
                return lowerLimitDescriptor;
            }
        }
        
        /// <summary>
        /// This is the highest value to which a conversion must apply.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ILimit> UpperLimit
        {
            // Builds and caches the UpperLimit descriptor, shaped like LowerLimit but bound to
            // local slot 8.
            get
            {
                if ((upperLimitDescriptor == null))
                {
                    // Empty check set, as for LowerLimit.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ILimit, Limit>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ILimit, Limit>.Checks();
                    // The factory gives a new Limit this scale as owner, the same way as for the
                    // lower limit.
                    upperLimitDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ILimit, Limit>("UpperLimit", this, owner => OpenAccessEnhancedGetupperLimit((CompuScale)owner), (owner, value) => OpenAccessEnhancedSetupperLimit((CompuScale)owner, value), owner => new Limit((CompuScale)owner), checks, true, false);
                }
                // Returns the cached UpperLimit descriptor.
                return upperLimitDescriptor;
            }
        }
        
        /// <summary>
        /// Describes the inverse value of the conversion.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ICompuConst> CompuInverseValue
        {
            // Builds and caches the CompuInverseValue descriptor over ICompuConst, bound to local
            // slot 1.
            get
            {
                if ((compuInverseValueDescriptor == null))
                {
                    // No checks are added for the inverse value.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ICompuConst, CompuConst>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ICompuConst, CompuConst>.Checks();
                    // The factory creates a CompuConst owned by this scale. It is a different
                    // instance from any object held in compuConst.
                    compuInverseValueDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ICompuConst, CompuConst>("CompuInverseValue", this, owner => OpenAccessEnhancedGetcompuInverseValue((CompuScale)owner), (owner, value) => OpenAccessEnhancedSetcompuInverseValue((CompuScale)owner, value), owner => new CompuConst((CompuScale)owner), checks, true, false);
                }
                // Returns the cached CompuInverseValue descriptor.
                return compuInverseValueDescriptor;
            }
        }
        
        /// <summary>
        /// Describes constant values.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ICompuConst> CompuConst
        {
            // Builds and caches the CompuConst descriptor, bound to local slot 0.
            get
            {
                if ((compuConstDescriptor == null))
                {
                    // No checks are added, so nothing here prevents CompuConst and
                    // CompuRationalCoeffs from both being set.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ICompuConst, CompuConst>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ICompuConst, CompuConst>.Checks();
                    // The getter and setter lambdas use the compuConst accessors; the factory
                    // creates a CompuConst owned by this scale.
                    compuConstDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ICompuConst, CompuConst>("CompuConst", this, owner => OpenAccessEnhancedGetcompuConst((CompuScale)owner), (owner, value) => OpenAccessEnhancedSetcompuConst((CompuScale)owner, value), owner => new CompuConst((CompuScale)owner), checks, true, false);
                }
                // Returns the cached CompuConst descriptor.
                return compuConstDescriptor;
            }
        }
        
        /// <summary>
        /// Describes the mathematical relation between the internal and physical
        /// world by rational coefficients.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ICompuRationalCoeffs> CompuRationalCoeffs
        {
            // Builds and caches the CompuRationalCoeffs descriptor, bound to local slot 2.
            get
            {
                if ((compuRationalCoeffsDescriptor == null))
                {
                    // No checks are added for the coefficients.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ICompuRationalCoeffs, CompuRationalCoeffs>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ICompuRationalCoeffs, CompuRationalCoeffs>.Checks();
                    // The factory creates a CompuRationalCoeffs owned by this scale.
                    compuRationalCoeffsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ICompuRationalCoeffs, CompuRationalCoeffs>("CompuRationalCoeffs", this, owner => OpenAccessEnhancedGetcompuRationalCoeffs((CompuScale)owner), (owner, value) => OpenAccessEnhancedSetcompuRationalCoeffs((CompuScale)owner, value), owner => new CompuRationalCoeffs((CompuScale)owner), checks, true, false);
                }
                // Returns the cached CompuRationalCoeffs descriptor.
                return compuRationalCoeffsDescriptor;
            }
        }
        
        /// <summary>
        /// A context specific variation value.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            // Builds and caches the VariationPoint descriptor, bound to local slot 9.
            get
            {
                if ((variationPointDescriptor == null))
                {
                    // No checks are added for the variation point.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // The factory creates a VariationPoint owned by this scale.
                    variationPointDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((CompuScale)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((CompuScale)owner, value), owner => new VariationPoint((CompuScale)owner), checks, true, false);
                }
                // Returns the cached VariationPoint descriptor.
                return variationPointDescriptor;
            }
        }
        
        /// <summary>
        /// Creates the target of a copy. It calls the protected copy constructor, which does
        /// nothing beyond passing source, new owner and protocol to the base constructor.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The new instance is typed as CompuScale but returned as BaseElement for the caller's
            // copy logic.
            return new CompuScale(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Restores this end entity from its XML data representation.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first. After it, the reader is expected at the optional
            // children in this order: SHORT-LABEL, SYMBOL, DESC, MASK, LOWER-LIMIT, UPPER-LIMIT,
            // COMPU-INVERSE-VALUE, COMPU-CONST, COMPU-RATIONAL-COEFFS, VARIATION-POINT. This
            // method does not read an element that appears after a later one.
            base.ReadFromXml(reader, header);
            // Resets the label before the element is looked for, so a reused instance ends up with
            // null when SHORT-LABEL is absent instead of keeping an old value.
            ShortLabel.Set(null);
            // IsStartElement first moves to the next content node, then compares the name in the
            // reader's current namespace URI. Children must therefore share the namespace of the
            // node the reader is on.
            if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
            {
                // An empty element with no attributes, such as an empty SHORT-LABEL tag, leaves
                // the value null. Any other form has its text read, and ReadElementContentAsString
                // also moves past the end tag.
                if ((!reader.IsEmptyElement || reader.HasAttributes))
                {
                    ShortLabel.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    // The empty element is not read as content; XmlReaderHelper.SkipOutToNext is
                    // called on it instead.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same reset-then-read sequence as SHORT-LABEL, applied to the symbol.
            Symbol.Set(null);
            // Checked only after SHORT-LABEL, so SYMBOL is found only when it follows SHORT-LABEL
            // or replaces it at that position.
            if (reader.IsStartElement("SYMBOL", reader.NamespaceURI))
            {
                // An empty SYMBOL element without attributes leaves the symbol null.
                if ((!reader.IsEmptyElement || reader.HasAttributes))
                {
                    Symbol.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    // Skips the empty SYMBOL element without reading content.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Child objects are read in place rather than replaced: an existing description is
            // reused, and a new one is created through the descriptor's SetNew only when none
            // exists.
            if (reader.IsStartElement("DESC", reader.NamespaceURI))
            {
                // The cast to ARObject needs the stored description to derive from ARObject, or it
                // throws.
                ARObject childElement = ((ARObject)(Desc.Value));
                if ((childElement == null))
                {
                    // SetNew returns the newly created child, which is then filled from the XML
                    // below.
                    childElement = ((ARObject)(Desc.SetNew()));
                }
                // The child reads its own content from the current DESC element, and SkipOutToNext
                // is called after it.
                childElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((Desc.Value != null))
            {
                // When DESC is absent, any description already held is cleared, so after reading,
                // the object matches the XML rather than keeping earlier state.
                Desc.Clear();
            }
            // Resets to a null uint?, not 0, so a missing MASK element stays distinct from a mask
            // of 0.
            Mask.Set(default(System.Nullable<uint>));
            if (reader.IsStartElement("MASK", reader.NamespaceURI))
            {
                if ((!reader.IsEmptyElement || reader.HasAttributes))
                {
                    // The parsed value is stored through the Mask descriptor. On write, WriteToXml
                    // formats it with invariant culture, for example 255 as the text 255.
                    Mask.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else
                {
                    // An empty MASK element without attributes is skipped and the mask stays null.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // LOWER-LIMIT and the complex children after it follow the DESC sequence: reuse or
            // create the child, read it, skip, otherwise clear.
            if (reader.IsStartElement("LOWER-LIMIT", reader.NamespaceURI))
            {
                ARObject childElement = ((ARObject)(LowerLimit.Value));
                if ((childElement == null))
                {
                    childElement = ((ARObject)(LowerLimit.SetNew()));
                }
                // The Limit instance reads its own content from the current LOWER-LIMIT element.
                childElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((LowerLimit.Value != null))
            {
                // A missing LOWER-LIMIT removes any lower limit already held.
                LowerLimit.Clear();
            }
            // UPPER-LIMIT is looked for only after LOWER-LIMIT has been handled.
            if (reader.IsStartElement("UPPER-LIMIT", reader.NamespaceURI))
            {
                ARObject childElement = ((ARObject)(UpperLimit.Value));
                if ((childElement == null))
                {
                    childElement = ((ARObject)(UpperLimit.SetNew()));
                }
                childElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((UpperLimit.Value != null))
            {
                // A missing UPPER-LIMIT clears the existing upper limit.
                UpperLimit.Clear();
            }
            // The inverse value is read into its own CompuConst, separate from COMPU-CONST.
            if (reader.IsStartElement("COMPU-INVERSE-VALUE", reader.NamespaceURI))
            {
                ARObject childElement = ((ARObject)(CompuInverseValue.Value));
                if ((childElement == null))
                {
                    childElement = ((ARObject)(CompuInverseValue.SetNew()));
                }
                childElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((CompuInverseValue.Value != null))
            {
                // A missing COMPU-INVERSE-VALUE clears any inverse value already held.
                CompuInverseValue.Clear();
            }
            // If both COMPU-CONST and COMPU-RATIONAL-COEFFS appear, both are read. WriteToXml then
            // writes only the coefficients, so such input does not come back unchanged after a
            // write and re-read.
            if (reader.IsStartElement("COMPU-CONST", reader.NamespaceURI))
            {
                ARObject childElement = ((ARObject)(CompuConst.Value));
                if ((childElement == null))
                {
                    childElement = ((ARObject)(CompuConst.SetNew()));
                }
                childElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((CompuConst.Value != null))
            {
                // A missing COMPU-CONST clears the stored constant.
                CompuConst.Clear();
            }
            // Rational coefficients are read after the constant, matching the order in which
            // WriteToXml emits them.
            if (reader.IsStartElement("COMPU-RATIONAL-COEFFS", reader.NamespaceURI))
            {
                ARObject childElement = ((ARObject)(CompuRationalCoeffs.Value));
                if ((childElement == null))
                {
                    childElement = ((ARObject)(CompuRationalCoeffs.SetNew()));
                }
                childElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((CompuRationalCoeffs.Value != null))
            {
                // A missing COMPU-RATIONAL-COEFFS clears the stored coefficients.
                CompuRationalCoeffs.Clear();
            }
            // VARIATION-POINT is the last child this method looks for.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject childElement = ((ARObject)(VariationPoint.Value));
                if ((childElement == null))
                {
                    childElement = ((ARObject)(VariationPoint.SetNew()));
                }
                childElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
                // Returning here ends the method, so the clear below runs only when
                // VARIATION-POINT is absent, as an else branch would.
                return;
            }
            if ((VariationPoint.Value != null))
            {
                // With no VARIATION-POINT element, any existing variation point is removed.
                VariationPoint.Clear();
            }
        }
        
        /// <summary>
        /// Writes this end entity into its XML data representation.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // Base content is written first, then the children in the same fixed order that
            // ReadFromXml expects.
            base.WriteToXml(writer);
            // Values are read through the static accessors, not the descriptors, so no checks run
            // on write. A null or empty label writes nothing; reading it back gives null, so an
            // empty string does not survive a write and re-read.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetshortLabel(this)))
            {
                writer.WriteElementString("SHORT-LABEL", OpenAccessEnhancedGetshortLabel(this));
            }
            // The same rule applies to the symbol: empty and null are both omitted.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsymbol(this)))
            {
                writer.WriteElementString("SYMBOL", OpenAccessEnhancedGetsymbol(this));
            }
            // Each complex child gets its wrapper start and end element here and writes only its
            // inner content inside it.
            if ((OpenAccessEnhancedGetdesc(this) != null))
            {
                writer.WriteStartElement("DESC");
                ((ARObject)(OpenAccessEnhancedGetdesc(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // Only a mask that has a value is written. InvariantInfo keeps the number free of
            // culture-specific formatting.
            if (OpenAccessEnhancedGetmask(this).HasValue)
            {
                writer.WriteElementString("MASK", OpenAccessEnhancedGetmask(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // The lower limit is written only when one exists.
            if ((OpenAccessEnhancedGetlowerLimit(this) != null))
            {
                writer.WriteStartElement("LOWER-LIMIT");
                ((ARObject)(OpenAccessEnhancedGetlowerLimit(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // The upper limit follows the lower limit, as ReadFromXml expects.
            if ((OpenAccessEnhancedGetupperLimit(this) != null))
            {
                writer.WriteStartElement("UPPER-LIMIT");
                ((ARObject)(OpenAccessEnhancedGetupperLimit(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // The inverse value is written before the constant and the coefficients, matching the
            // read order.
            if ((OpenAccessEnhancedGetcompuInverseValue(this) != null))
            {
                writer.WriteStartElement("COMPU-INVERSE-VALUE");
                OpenAccessEnhancedGetcompuInverseValue(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // COMPU-CONST is written only when there are no rational coefficients. With both set,
            // for example a constant of 5 and some coefficients, only COMPU-RATIONAL-COEFFS is
            // output, and after a re-read the missing COMPU-CONST clears the constant.
            if (((OpenAccessEnhancedGetcompuRationalCoeffs(this) == null) 
                        && (OpenAccessEnhancedGetcompuConst(this) != null)))
            {
                writer.WriteStartElement("COMPU-CONST");
                OpenAccessEnhancedGetcompuConst(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // The coefficients are written whenever present, regardless of the constant.
            if ((OpenAccessEnhancedGetcompuRationalCoeffs(this) != null))
            {
                writer.WriteStartElement("COMPU-RATIONAL-COEFFS");
                OpenAccessEnhancedGetcompuRationalCoeffs(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // The variation point is always the last child written.
            if ((OpenAccessEnhancedGetvariationPoint(this) != null))
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)(OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the label from the state manager only when the flags are positive, a state manager
        /// is attached and it reports the field as not loaded. The current field value is passed as
        /// the third argument. In every other case the raw field is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetshortLabel(CompuScale owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber;
                    // Slot 6 must stay in step with fieldInfos[6] and with case 6 in
                    // OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField.
                    fieldNumber = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner.shortLabel);
                    }
                }
            }
            return owner.shortLabel;
        }
        
        /// <summary>
        /// The setter tests flags != 0 while the getter tests &gt; 0. A negative flag value
        /// therefore sends writes to the state manager but reads to the raw field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshortLabel(CompuScale owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // With a state manager attached, the old and new values are handed to it and
                    // the field is not assigned here. In this class the field is otherwise
                    // assigned only in OpenAccessEnhancedReplaceField.
                    stateManager.SetStringField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner.shortLabel, value);
                    return;
                }
            }
            // Without flags or a state manager, the value goes straight into the field.
            owner.shortLabel = value;
        }
        
        /// <summary>
        /// Same read path as the short label, using local slot 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsymbol(CompuScale owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber;
                    // Slot 7 corresponds to fieldInfos[7] and case 7 in both switches.
                    fieldNumber = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner.symbol);
                    }
                }
            }
            return owner.symbol;
        }
        
        /// <summary>
        /// Same write path as the short label, using slot 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsymbol(CompuScale owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Passes the old symbol and the new value to the state manager instead of
                    // assigning the field.
                    stateManager.SetStringField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner.symbol, value);
                    return;
                }
            }
            owner.symbol = value;
        }
        
        /// <summary>
        /// Object-valued accessors like this one skip the flags test used by the string and mask
        /// accessors. They ask the state manager whenever one is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static MultiLanguageOverviewParagraph OpenAccessEnhancedGetdesc(CompuScale owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber;
                // Slot 3 matches fieldInfos[3], the desc entry.
                fieldNumber = (3 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    // The returned object is cast to MultiLanguageOverviewParagraph, so anything
                    // else from the state manager throws.
                    return ((MultiLanguageOverviewParagraph)(stateManager.GetObjectField(owner, fieldNumber, owner.desc)));
                }
            }
            return owner.desc;
        }
        
        /// <summary>
        /// With a state manager attached, the description change is handed to it. Without one, the
        /// field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdesc(CompuScale owner, MultiLanguageOverviewParagraph value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.desc, value);
                return;
            }
            owner.desc = value;
        }
        
        /// <summary>
        /// Uses the nullable state-manager variants so that null and 0 stay distinct values for the
        /// mask.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<uint> OpenAccessEnhancedGetmask(CompuScale owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber;
                    // Slot 5 is the mask entry, fieldInfos[5].
                    fieldNumber = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return stateManager.GetNullableField<uint>(owner, fieldNumber, owner.mask);
                    }
                }
            }
            return owner.mask;
        }
        
        /// <summary>
        /// Writes the nullable mask, going through the state manager only when the flags are
        /// non-zero and a state manager exists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmask(CompuScale owner, System.Nullable<uint> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<uint>(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner.mask, value);
                    return;
                }
            }
            owner.mask = value;
        }
        
        /// <summary>
        /// Reads the lower limit from local slot 4, through the state manager when one is attached
        /// and reports it not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Limit OpenAccessEnhancedGetlowerLimit(CompuScale owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber;
                fieldNumber = (4 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((Limit)(stateManager.GetObjectField(owner, fieldNumber, owner.lowerLimit)));
                }
            }
            return owner.lowerLimit;
        }
        
        /// <summary>
        /// Writes the lower limit, through the state manager when one is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlowerLimit(CompuScale owner, Limit value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.lowerLimit, value);
                return;
            }
            owner.lowerLimit = value;
        }
        
        /// <summary>
        /// The upper limit is slot 8, not next to the lower limit. Slots follow the fieldInfos
        /// order, which is alphabetical by field name: lowerLimit 4, mask 5, shortLabel 6, symbol
        /// 7, upperLimit 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Limit OpenAccessEnhancedGetupperLimit(CompuScale owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber;
                fieldNumber = (8 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((Limit)(stateManager.GetObjectField(owner, fieldNumber, owner.upperLimit)));
                }
            }
            return owner.upperLimit;
        }
        
        /// <summary>
        /// Writes the upper limit through slot 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetupperLimit(CompuScale owner, Limit value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner.upperLimit, value);
                return;
            }
            owner.upperLimit = value;
        }
        
        /// <summary>
        /// Reads the inverse value from slot 1, which is distinct from the compuConst slot 0 even
        /// though both hold a CompuConst.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static CompuConst OpenAccessEnhancedGetcompuInverseValue(CompuScale owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber;
                fieldNumber = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((CompuConst)(stateManager.GetObjectField(owner, fieldNumber, owner.compuInverseValue)));
                }
            }
            return owner.compuInverseValue;
        }
        
        /// <summary>
        /// Writes the inverse value through slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcompuInverseValue(CompuScale owner, CompuConst value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.compuInverseValue, value);
                return;
            }
            owner.compuInverseValue = value;
        }
        
        /// <summary>
        /// Reads the constant from slot 0, the first local slot; its absolute number equals the
        /// inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static CompuConst OpenAccessEnhancedGetcompuConst(CompuScale owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber;
                fieldNumber = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((CompuConst)(stateManager.GetObjectField(owner, fieldNumber, owner.compuConst)));
                }
            }
            return owner.compuConst;
        }
        
        /// <summary>
        /// Writes the constant through slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcompuConst(CompuScale owner, CompuConst value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.compuConst, value);
                return;
            }
            owner.compuConst = value;
        }
        
        /// <summary>
        /// Reads the rational coefficients from slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static CompuRationalCoeffs OpenAccessEnhancedGetcompuRationalCoeffs(CompuScale owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber;
                fieldNumber = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((CompuRationalCoeffs)(stateManager.GetObjectField(owner, fieldNumber, owner.compuRationalCoeffs)));
                }
            }
            return owner.compuRationalCoeffs;
        }
        
        /// <summary>
        /// Writes the rational coefficients through slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcompuRationalCoeffs(CompuScale owner, CompuRationalCoeffs value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.compuRationalCoeffs, value);
                return;
            }
            owner.compuRationalCoeffs = value;
        }
        
        /// <summary>
        /// Reads the variation point from slot 9, the last local slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(CompuScale owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber;
                fieldNumber = (9 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((VariationPoint)(stateManager.GetObjectField(owner, fieldNumber, owner.variationPoint)));
                }
            }
            return owner.variationPoint;
        }
        
        /// <summary>
        /// Writes the variation point through slot 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(CompuScale owner, VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
                return;
            }
            owner.variationPoint = value;
        }
        
        /// <summary>
        /// Receives an absolute field number and subtracts the inherited count to get the local
        /// slot. For example, with an offset of 12, field 18 becomes case 6 and sets shortLabel
        /// from ReplacingStringField. Results outside 0 to 9, including negative values for
        /// inherited fields, go to the base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Object slots cast the replacement to the field's concrete type, so a value
                    // of another type from the state manager throws InvalidCastException.
                    this.compuConst = ((CompuConst)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.compuInverseValue = ((CompuConst)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.compuRationalCoeffs = ((CompuRationalCoeffs)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 3:
                    this.desc = ((MultiLanguageOverviewParagraph)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 4:
                    this.lowerLimit = ((Limit)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 5:
                    // The mask takes the nullable replacement so that null is kept rather than
                    // turned into 0.
                    this.mask = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                    break;
                case 6:
                    // The two string slots, 6 and 7, use the string-specific replacement call.
                    this.shortLabel = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    this.symbol = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    this.upperLimit = ((Limit)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 9:
                    this.variationPoint = ((VariationPoint)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    // Any slot not owned by this class is replaced by ARObject's handling.
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the raw field value for the
        /// requested slot to the state manager. It uses the same slot mapping and falls back to the
        /// base class in the same way.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.compuConst);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.compuInverseValue);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.compuRationalCoeffs);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.desc);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.lowerLimit);
                    break;
                case 5:
                    // The mask is provided through the nullable variant, matching how it is
                    // replaced.
                    OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.mask);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.shortLabel);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.symbol);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.upperLimit);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                default:
                    // Inherited fields are provided by the base class.
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate in the static constructor;
        /// it uses the protected parameterless constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new CompuScale();
        }
        
        /// <summary>
        /// Runs once, before the type is first used. It sets the inherited field count that every
        /// accessor adds to its slot number, then registers the ten fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static CompuScale()
        {
            // Ten local slots, matching the fieldInfos length and cases 0 to 9 of both switches.
            OpenAccessEnhancedSlotCount = 10;
            // Taken from ARObject, so this class's absolute field numbers start directly after the
            // count ARObject reports.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos;
            // The array index of each entry is the local slot used by the accessors and both
            // switches, so reordering entries means changing those numbers too.
            fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
            // Fields are looked up by their private names through reflection. If a field is
            // renamed without updating the string, GetField returns null for that entry.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuScale).GetField("compuConst", (System.Reflection.BindingFlags.NonPublic 
                            | System.Reflection.BindingFlags.Instance)), false, false, false, "CompuConst");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuScale).GetField("compuInverseValue", (System.Reflection.BindingFlags.NonPublic 
                            | System.Reflection.BindingFlags.Instance)), false, false, false, "CompuInverseValue");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuScale).GetField("compuRationalCoeffs", (System.Reflection.BindingFlags.NonPublic 
                            | System.Reflection.BindingFlags.Instance)), false, false, false, "CompuRationalCoeffs");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuScale).GetField("desc", (System.Reflection.BindingFlags.NonPublic 
                            | System.Reflection.BindingFlags.Instance)), false, false, false, "Desc");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuScale).GetField("lowerLimit", (System.Reflection.BindingFlags.NonPublic 
                            | System.Reflection.BindingFlags.Instance)), false, false, false, "LowerLimit");
            // Mask, shortLabel and symbol are registered with the second boolean set to true; the
            // object-valued fields have all three booleans false.
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuScale).GetField("mask", (System.Reflection.BindingFlags.NonPublic 
                            | System.Reflection.BindingFlags.Instance)), false, true, false, "Mask");
            fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuScale).GetField("shortLabel", (System.Reflection.BindingFlags.NonPublic 
                            | System.Reflection.BindingFlags.Instance)), false, true, false, "ShortLabel");
            fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuScale).GetField("symbol", (System.Reflection.BindingFlags.NonPublic 
                            | System.Reflection.BindingFlags.Instance)), false, true, false, "Symbol");
            fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuScale).GetField("upperLimit", (System.Reflection.BindingFlags.NonPublic 
                            | System.Reflection.BindingFlags.Instance)), false, false, false, "UpperLimit");
            fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuScale).GetField("variationPoint", (System.Reflection.BindingFlags.NonPublic 
                            | System.Reflection.BindingFlags.Instance)), false, false, false, "VariationPoint");
            System.Type persistentBaseclass;
            // ARObject is given as the persistent base class.
            persistentBaseclass = typeof(ARObject);
            System.Type notPersistentBaseclass;
            // There is no non-persistent base class to register.
            notPersistentBaseclass = null;
            // Registers the type with its field table, base class information and the creation
            // delegate defined above.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CompuScale), notPersistentBaseclass, fieldInfos, persistentBaseclass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(CompuScale.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Returns this class's ten fields plus the inherited count. For example, with an inherited
        /// count of 12 this returns 22, one past the highest field number (21) used here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (10 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Creates a blank instance, attaches the given state manager and only then refreshes the
        /// flags, so the flags are set up with the manager already in place.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            CompuScale instance;
            instance = new CompuScale();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        /// <summary>
        /// Same steps as the overload above, without the object id parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            CompuScale instance;
            instance = new CompuScale();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        /// <summary>
        /// Leaves the cloning to the base implementation and casts the result to CompuScale.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            CompuScale instance;
            instance = ((CompuScale)(base.OpenAccessEnhancedMemberwiseClone()));
            return instance;
        }
    }
}
