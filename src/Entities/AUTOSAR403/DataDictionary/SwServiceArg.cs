namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
    using torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.ComponentModel;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using Telerik.OpenAccess;

#region CLASS sw - service - arg

    /// <summary>
    /// Descriptor for SwServiceArg
    /// ASAM SysML Name: sw - service - arg
    /// Autosar StandardName: SWSERVICEARG
    /// Type: MetaClass
    /// Context: DataDictionary
    /// Package: DataDictionaryForSoftwareComposition
    /// </summary>
    [Persistent]
    [ContextID(101, 700, 244)]
    public class SwServiceArg : Identifiable , ISwServiceArg, IHasSwDataDefProps
    {
        #region ARXMLMETHODS

        /// <summary>
        /// These are the only categories GetValidCategories reports for this element. The
        /// multiplicity switches below also handle other category names.
        /// </summary>
        private static readonly string[] validCategories = new string[] { "DATA_REFERENCE", "FUNCTION_REFERENCE", "TYPE_REFERENCE" };

        /// <summary>
        /// Returns the categories that are valid for this element.
        /// </summary>
        public override string[] GetValidCategories()
        {
            // The shared static array is returned directly, so callers must not modify it.
            return validCategories;
        }

        #region Constructors

        /// <summary>
        /// Default Constructor. Only for ORM purposes. ORM will disregard this attribute in code-generation.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwServiceArg()
        {
        }


        /// <summary>
        /// Constructor. Creates a new instance of SwServiceArg. This is the constructor to be used
        /// for element construction in user code.
        /// </summary>
        /// <param name="owner">Owner of this instance. Must not be null.</param>
        public SwServiceArg(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
                return "SwServiceArg";
            }
        }

        /// <summary>
        /// Constructor. Creates a new instance of SwServiceArg with the 
        /// given name.
        /// </summary>
        /// <param name="name">Name used by the new instance.</param>
        /// <param name="owner">Owner of this instance. Must not be null.</param>
        public SwServiceArg(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy Constructor. Copies the source object.
        /// </summary>
        /// <param name="source">SwServiceArg to copy from.</param>
        protected SwServiceArg(SwServiceArg source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {

        }
        #endregion

        #region Copy methods

        /// <summary>
        /// Creates a new instance in the CopyProtocol and invokes the default copy method of the 
        /// class. The reference properties are not copied.
        /// This is the typical way to copy any object in a method different then CreateElementForCopy.
        /// </summary>
        /// <returns>The copy of the source object.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor delegates to the base class only. The fields declared here are
            // not assigned in it.
            return new SwServiceArg(this, newOwner, copyProtocol);
        }
        #endregion

        #region Properties

        /// <summary>
        /// ASAM SysML Name: direction
        /// Autosar StandardName: DIRECTION
        /// Domain Name: argument direction enum
        /// Autosar Type: ArgumentDirectionEnum
        /// Type: Primitive
        /// Multi Type: PrimitivePropertyDescriptor
        /// Attribute Kind: explicitAttr
        /// Lower Multiplicity: None
        /// Upper Multiplicity: None
        /// Null Type: Not Null
        /// Read Only: False
        /// Is Ordered: False
        /// Is Union: False
        /// Destroys Sub Tree: Always
        /// Aggregation Kind: notSpecified
        /// Is computed: False
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ArgumentDirectionEnum> Direction
        {
            get
            {
                // The descriptor is created lazily on first access and cached. Repeated calls
                // return the same instance, bound to this owner through the accessor lambdas.
                if (directionDescriptor == null)
                {
                    PrimitiveDescriptor<ArgumentDirectionEnum>.Checks checks = new PrimitiveDescriptor<ArgumentDirectionEnum>.Checks();
                    // The getter and setter lambdas go through the owner cast, so the descriptor
                    // reads and writes the private field and never holds the value itself.
                    PrimitiveDescriptor<ArgumentDirectionEnum> localDescriptor = new PrimitiveDescriptor<ArgumentDirectionEnum>("Direction", this,
                        (owner) => ((SwServiceArg)owner).direction, (owner, value) => ((SwServiceArg)owner).direction = value, checks, true, false);
                    directionDescriptor = localDescriptor;
                }
                return directionDescriptor;
            }
        }
        private ArgumentDirectionEnum direction;
        private IPrimitiveDescriptor<ArgumentDirectionEnum> directionDescriptor;

        /// <summary>
        /// ASAM SysML Name: sw - arraysize
        /// Autosar StandardName: SW-ARRAYSIZE
        /// Domain Name: sw - vectors
        /// Autosar Type: ValueList
        /// Type: Aggregation
        /// Multi Type: CreateablePropertyDescriptor
        /// Attribute Kind: elementAggr  local
        /// Lower Multiplicity: 0
        /// Upper Multiplicity: 1
        /// Null Type: Nullable
        /// Read Only: False
        /// Is Ordered: False
        /// Is Union: False
        /// Destroys Sub Tree: Always
        /// Aggregation Kind: aggregated
        /// Is computed: False
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IValueList> SwArraysize
        {
            get
            {
                if (swArraysizeDescriptor == null)
                {
                    CreateablePropertyDescriptor<IValueList, ValueList>.Checks checks = new CreateablePropertyDescriptor<IValueList, ValueList>.Checks();
                    // The factory lambda lets SetNew create a ValueList owned by this element when
                    // the array size is absent.
                    CreateablePropertyDescriptor<IValueList, ValueList> localDescriptor = new CreateablePropertyDescriptor<IValueList, ValueList>("SwArraysize", this,
                        (owner) => ((SwServiceArg)owner).swArraysize, (owner, value) => ((SwServiceArg)owner).swArraysize = value, (owner) => new ValueList(owner), checks, true, false);
                    swArraysizeDescriptor = localDescriptor;
                }
                return swArraysizeDescriptor;
            }
        }
        private ValueList swArraysize;
        private ICreateablePropertyDescriptor<IValueList> swArraysizeDescriptor;

        /// <summary>
        /// ASAM SysML Name: sw - data - def - props
        /// Autosar StandardName: SW-DATA-DEF-PROPS
        /// Domain Name: data specification
        /// Autosar Type: SwDataDefProps
        /// Type: Aggregation
        /// Multi Type: CreateablePropertyDescriptor
        /// Attribute Kind: elementAggr  local
        /// Lower Multiplicity: 0
        /// Upper Multiplicity: 1
        /// Null Type: Nullable
        /// Read Only: False
        /// Is Ordered: False
        /// Is Union: False
        /// Destroys Sub Tree: Always
        /// Aggregation Kind: aggregated
        /// Is computed: False
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                if (swDataDefPropsDescriptor == null)
                {
                    CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks checks = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks();
                    // The factory lambda lets SetNew create a SwDataDefProps owned by this
                    // element. CreateOrGetSwDataDefProps relies on it.
                    CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> localDescriptor = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>("SwDataDefProps", this,
                        (owner) => ((SwServiceArg)owner).swDataDefProps, (owner, value) => ((SwServiceArg)owner).swDataDefProps = value, (owner) => new SwDataDefProps(owner), checks, true, false);
                    swDataDefPropsDescriptor = localDescriptor;
                }
                return swDataDefPropsDescriptor;
            }
        }
        private SwDataDefProps swDataDefProps;
        private ICreateablePropertyDescriptor<ISwDataDefProps> swDataDefPropsDescriptor;

        /// <summary>
        /// Additional method from class HasSwDataDefProps
        /// </summary>
        public ElementCheckResult FixActiveMultiplicities()
        {
            // GetSwDataDefProps may return null when no properties exist, and that null is passed
            // on to the helper as is.
            return SwDataDefPropsHelper.FixMultiplicities(GetSwDataDefProps());
        }

        /// <summary>
        /// Additional method from class HasSwDataDefProps
        /// </summary>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            // Returns null instead of creating anything, so reading never adds a SW-DATA-DEF-PROPS
            // element to the model.
            if (SwDataDefProps.Value == null)
                return null;
            return SwDataDefProps.Value.GetConditional();
        }

        /// <summary>
        /// Additional method from class HasSwDataDefProps
        /// </summary>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            // When no properties exist, this creates the container and a first variant in one
            // step, so a caller always gets a conditional to fill.
            if (SwDataDefProps.Value == null)
                return SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew();
            return SwDataDefProps.Value.GetOrCreateDefault();
        }
 
        /// <summary>
        /// Returns all association multiplicities that are not fulfilled.
        /// </summary>
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            // Collects all failed multiplicity checks for the current category. The result is
            // empty when every rule is met.
            return SwDataDefPropsHelper.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Association multiplicity sw-additional-native-type-qualifier:SW-ADDITIONAL-NATIVE-TYPE-QUALIFIER.
        /// </summary>
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                // The (0, 1) bounds are passed to the helper, which derives the multiplicity from
                // them and the category.
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 1);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwAdditionalNativeTypeQualifier is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        /// <summary>
        /// Association multiplicity sw-annotation:SW-ANNOTATION.
        /// </summary>
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                // Annotations are allowed for every category, from zero up to uint.MaxValue.
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwAnnotation is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckAnnotationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckAnnotationMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-base-type:SW-BASE-TYPE.
        /// </summary>
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                // Each category allows or requires a base type. Only VALUE requires exactly one.
                // Any category not listed here, including an unset one, imposes no limit
                // (0..uint.MaxValue).
                switch (Category.Value)
                {
                    case "VALUE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwBaseType is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckBaseTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckBaseTypeMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-compu-method:SW-COMPU-METHOD.
        /// </summary>
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                // A compu method is optional (0..1) for VALUE and TYPE_REFERENCE and forbidden for
                // the other listed categories.
                switch (Category.Value)
                {
                    case "VALUE":
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwCompuMethod is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckCompuMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckCompuMethodMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-data-constr:SW-DATA-CONSTR.
        /// </summary>
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                // A data constraint is optional only for VALUE. It is forbidden for the reference
                // and composite categories.
                switch (Category.Value)
                {
                    case "VALUE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwDataConstr is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckDataConstrMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckDataConstrMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-display-format:SW-DISPLAY-FORMAT.
        /// </summary>
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                // Same helper as the other implementation-type properties, here with bounds (0,
                // 0).
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwDisplayFormat is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckDisplayFormatMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckDisplayFormatMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity of the implementation data type.
        /// </summary>
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                // TYPE_REFERENCE requires exactly one implementation data type. Every other listed
                // category forbids it.
                switch (Category.Value)
                {
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "VALUE":
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwImplementationDataType is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckImplementationDataTypeMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-invalid-value:SW-INVALID-VALUE.
        /// </summary>
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwInvalidValue is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckInvalidValueMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckInvalidValueMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-mc-function:SW-MC-FUNCTION.
        /// </summary>
        public SwDataDefPropsMultiplicity McFunctionMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwMcFunction is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckMcFunctionMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckMcFunctionMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-addr-method:SW-ADDR-METHOD.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwAddrMethod is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwAddrMethodMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-alignment:SW-ALIGNMENT.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwAlignment is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwAlignmentMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwAlignmentMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-bit-representation:SW-BIT-REPRESENTATION.
        /// </summary>
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwBitRepresentation is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwBitRepresentationMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-calibration-access:SW-CALIBRATION-ACCESS.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwCalibrationAccess is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwCalibrationAccessMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-calprm-axis-set:SW-CALPRM-AXIS-SET.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwCalprmAxisSet is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-comparison-variable:SW-COMPARISON-VARIABLE.
        /// </summary>
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwComparisonVariable is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwComparisonVariableMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-data-dependency:SW-DATA-DEPENDENCY.
        /// </summary>
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwDataDependency is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwDataDependencyMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-host-variable:SW-HOST-VARIABLE.
        /// </summary>
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwHostVariable is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwHostVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwHostVariableMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-impl-policy:SW-IMPL-POLICY.
        /// </summary>
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                // Like AdditionalNativeTypeQualifier, this property passes (0, 1) to the helper.
                // Most others pass (0, 0).
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 1);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwImplPolicy is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwImplPolicyMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-intended-resolution:SW-INTENDED-RESOLUTION.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwIntendedResolution is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwIntendedResolutionMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-interpolation-method:SW-INTERPOLATION-METHOD.
        /// </summary>
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwInterpolationMethod is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwInterpolationMethodMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-is-virtual:SW-IS-VIRTUAL.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwIsVirtual is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwIsVirtualMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-pointer-target-props:SW-POINTER-TARGET-PROPS.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                // Both pointer categories require exactly one SwPointerTargetProps. Its inner
                // content is then constrained separately, by the two properties below.
                switch (Category.Value)
                {
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "VALUE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwPointerTargetProps is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-data-def-props:SW-DATA-DEF-PROPS.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                // Inside the pointer target, nested SwDataDefProps are required only for
                // DATA_REFERENCE. For FUNCTION_REFERENCE they are forbidden.
                switch (Category.Value)
                {
                    case "DATA_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "VALUE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwPointerTargetProps_SwDataDefProps is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-function-pointer-signature:SW-FUNCTION-POINTER-SIGNATURE.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                // A function pointer signature is required only for FUNCTION_REFERENCE. Together
                // with the rule above, this makes the two pointer kinds mutually exclusive.
                switch (Category.Value)
                {
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "VALUE":
                    case "DATA_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwPointerTargetProps_FunctionPointerSignature is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-record-layout:SW-RECORD-LAYOUT.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwRecordLayout is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwRecordLayoutMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-refresh-timing:SW-REFRESH-TIMING.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                // Refresh timing is optional for VALUE and the composite categories and forbidden
                // for the three reference categories.
                switch (Category.Value)
                {
                    case "VALUE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwRefreshTiming is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwRefreshTimingMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-text-props:SW-TEXT-PROPS.
        /// </summary>
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwTextProps is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwTextPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwTextPropsMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity sw-value-block-size:SW-VALUE-BLOCK-SIZE.
        /// </summary>
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of SwValueBlockSize is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwValueBlockSizeMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity unit:UNIT.
        /// </summary>
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of Unit is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckUnitMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckUnitMultiplicity(out message, this);
        }


        /// <summary>
        /// Association multiplicity value-axis-data-type:VALUE-AXIS-DATA-TYPE.
        /// </summary>
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Checks whether the multiplicity of ValueAxisDataType is fulfilled.
        /// </summary>
        /// <param name="message">If not null, this message contains output text in SysTextId (CommonMessages.nodelist), SysArg0 (count) and SysArg1 (requiredMinCount).</param>
        /// <returns>True if the multiplicity is not larger than the maximum and smaller than the minimum.</returns>
        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckValueAxisDataTypeMultiplicity(out message, this);
        }

        #endregion

        /// <summary>
        /// Reads the content of a XmlReader into this instance. This method 
        /// assumes that the identifiable was already read in and will read on from here.
        /// </summary>
        /// <param name="reader">XmlReader that is open at the correct read position.</param>
        /// <param name="header"></param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Direction is reset to UNDEFINED before reading so that an element reused for a
            // second read does not keep the previous direction when the DIRECTION element is
            // absent or empty.
            this.Direction.Set(ArgumentDirectionEnum.UNDEFINED);
            if (reader.IsStartElement("DIRECTION", reader.NamespaceURI))
            {
                // An empty DIRECTION element with no attributes carries no value, so it is skipped
                // and the direction stays UNDEFINED.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // ReadElementContentAsString consumes the whole DIRECTION element and leaves
                    // the reader on the next sibling, so no further skip is needed in this branch.
                    switch (reader.ReadElementContentAsString())
                    {
                        case "IN":
                            // The known values are written to the field directly and bypass the
                            // descriptor's Set, which is used only for the UNDEFINED reset.
                            this.direction = ArgumentDirectionEnum.IN;
                            break;
                        case "INOUT":
                            this.direction = ArgumentDirectionEnum.INOUT;
                            break;
                        case "OUT":
                            this.direction = ArgumentDirectionEnum.OUT;
                            break;
                        // Any unrecognised text, including an empty string with attributes
                        // present, maps to UNDEFINED rather than failing the read.
                        default:
                            this.Direction.Set(ArgumentDirectionEnum.UNDEFINED);
                            break;
                    }
                }
            }



            // Child elements are matched strictly in schema order: DIRECTION, then SW-ARRAYSIZE,
            // then SW-DATA-DEF-PROPS. An element that appears out of this order is not recognised
            // by these checks.
            ARObject currentElement;
              // An existing ValueList is reused and filled in place. If the element is absent, any
              // previous array size is cleared so the instance matches the XML exactly.
              if (reader.IsStartElement("SW-ARRAYSIZE", reader.NamespaceURI))
            {
                // The cast to ARObject exposes the reader-based ReadFromXml overload used below.
                currentElement = (ARObject)this.SwArraysize.Value;
                if (currentElement == null)
                    currentElement = (ARObject)this.SwArraysize.SetNew();
                // Unlike SW-DATA-DEF-PROPS, the ValueList reader expects to start on the first
                // child, so the reader steps inside the wrapper first. For an empty element it
                // stays on the wrapper.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                currentElement.ReadFromXml(reader);
                // Moves past the closing SW-ARRAYSIZE tag so the next check starts on the
                // following sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.SwArraysize.Value != null)
                this.SwArraysize.Clear();

            // The SwDataDefProps reader is given the wrapper element itself, without stepping
            // inside. An absent element clears any previously held properties.
            if (reader.IsStartElement("SW-DATA-DEF-PROPS", reader.NamespaceURI))
            {
                currentElement = (ARObject)this.SwDataDefProps.Value;
                if (currentElement == null)
                    currentElement = (ARObject)this.SwDataDefProps.SetNew();
                // Reads the content of the SW-DATA-DEF-PROPS element into the reused or newly
                // created instance.
                currentElement.ReadFromXml(reader);
                // Leaves the reader after SW-DATA-DEF-PROPS so that the caller continues at the
                // next element.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.SwDataDefProps.Value != null)
                this.SwDataDefProps.Clear();

        }


        /// <summary>
        /// Writes the content of this instance to the given XmlWriter.
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteToXml(XmlWriter writer)
        {

            // The base writes the identifiable header first. The children follow in the same order
            // ReadFromXml expects them, so a write-read round trip preserves them.
            base.WriteToXml(writer);

            // UNDEFINED and any other value write no DIRECTION element, which reads back as
            // UNDEFINED.
            switch (direction)
            {
                case ArgumentDirectionEnum.IN:
                    writer.WriteElementString("DIRECTION", "IN");
                    break;
                case ArgumentDirectionEnum.INOUT:
                    writer.WriteElementString("DIRECTION", "INOUT");
                    break;
                case ArgumentDirectionEnum.OUT:
                    writer.WriteElementString("DIRECTION", "OUT");
                    break;
            }
            // Null aggregations are omitted entirely. On reading, that absence clears the
            // property, so null round-trips as null.
            if (swArraysize != null)
            {
                // The wrapper element is written here, and the child writes only its content
                // inside it.
                writer.WriteStartElement("SW-ARRAYSIZE");
                swArraysize.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (swDataDefProps != null)
            {
                writer.WriteStartElement("SW-DATA-DEF-PROPS");
                swDataDefProps.WriteToXml(writer);
                writer.WriteEndElement();
            }

        }
        #endregion
    }

    #endregion
}
