using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.Exceptions;
using torneTec.ZalmeRa.Entities.Properties;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using System;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSetSubtypes;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    [Telerik.OpenAccess.PersistentAttribute]
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 113)]
    public class ApplicationPrimitiveDataType : ApplicationDataType, IApplicationPrimitiveDataType, IApplicationDataType
    {
        public override ElementCheckResult TrySetCategory(string value)
        {
            ElementCheckResult Check = base.TrySetCategory(value);
            // The category-specific side effects depend on the base check succeeding, so an
            // invalid category never creates SwDataDefProps or SwTextProps.
            if (Check)
            {
                switch (value)
                    {
                    // STRING types get ARRAY_SIZE_IDENTICAL_AS_OCCUPIED_SIZE, so the array size
                    // follows the occupied text length. This runs only after the base class has
                    // accepted the category; a rejected value leaves the text props untouched.
                    case "STRING": TrySetArraySizeSemantics(ArraySizeSemanticsEnum.ARRAY_SIZE_IDENTICAL_AS_OCCUPIED_SIZE); break;
                    }
            }
            return Check;
        }

        private void Initialize(string name, BaseElement owner)
        {
            // New elements start as VALUE. Only the public name/owner constructor calls this; the
            // copy and ORM constructors do not.
            Category.Set("VALUE");
        }

        public override string[] GetValidCategories()
        {
            return SoftwareSystemHelper.ApplicationDataTypeInfo.ValidPrimitiveCategories;
        }

        /// <summary>
        /// Gets Computation method which shall be used to describe the semantics of this data type in order to
        /// handle it on a different level as this data type appears in the implementation. This association
        /// is not needed if a ApplicationPrimitiveDataType refers to a CompuMethod with CATEGORY="IDENTICAL".
        /// </summary>
        public ICompuMethod CompuMethod
        {
            get
            {
                ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
                // Reading never creates SwDataDefProps; a type without them has no CompuMethod.
                return (swDataDefProps != null) ? swDataDefProps.CompuMethodRef.Value : null;
            }
        }

        /// <summary>
        /// Checks CompuMethod reference.
        /// </summary>
        /// <returns>Check result</returns>
        public ElementCheckResult CheckCompuMethod()
        {
            ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
            // Without SwDataDefProps there is no reference to validate, so the result is Empty.
            return (swDataDefProps != null) ? swDataDefProps.CheckCompuMethodRef() : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tries to set CompuMethod reference.
        /// </summary>
        /// <param name="value">Target for assignment</param>
        /// <returns>Check result</returns>
        public ElementCheckResult TrySetCompuMethod(ICompuMethod value)
        {
            // CreateOrGetSwDataDefProps creates the props if needed, so setting a value, even
            // null, may leave empty props behind.
            return CreateOrGetSwDataDefProps().TrySetCompuMethodRef(value);
        }

        /// <summary>
        /// Gets Optionally this represents a special value which indicates an invalid value.
        /// </summary>
        public IValueSpecification InvalidValue
        {
            get
            {
                ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
                // Null when no props exist; the getter does not create them.
                return (swDataDefProps != null) ? swDataDefProps.InvalidValue.Value : null;
            }
        }

        /// <summary>
        /// Checks InvalidValue reference.
        /// </summary>
        /// <returns>Check result</returns>
        public ElementCheckResult CheckInvalidValue()
        {
            ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
            return (swDataDefProps != null) ? swDataDefProps.CheckInvalidValue() : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tries to set InvalidValue reference.
        /// </summary>
        /// <param name="value">Target for assignment</param>
        /// <returns>Check result</returns>
        public ElementCheckResult TrySetInvalidValue(string value)
        {
            // Writeability is checked before CreateOrGetSwDataDefProps, so a read-only element
            // does not get new props created as a side effect.
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            return CreateOrGetSwDataDefProps().TrySetInvalidValue(value, this);
        }

        /// <summary>
        /// Gets the data constraints referenced by this data type.
        /// </summary>
        public IDataConstr DataConstr
        {
            get
            {
                ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
                // Null when no SwDataDefProps exist; range checks then accept every numerical
                // value.
                return (swDataDefProps != null) ? swDataDefProps.DataConstrRef.Value : null;
            }
        }

        /// <summary>
        /// Gets Unit of the ApplicationPrimitiveDataType if the unit is not determined via the CompuMethod.
        /// </summary>
        public IUnit Unit
        {
            get
            {
                ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
                if (swDataDefProps == null)
                {
                    return null;
                }
                // A unit set locally takes precedence. Only when it is absent is the CompuMethod's
                // unit used, and null means neither source gives one.
                if (swDataDefProps.UnitRef.Value != null)
                {
                    return swDataDefProps.UnitRef.Value;
                }
                if (swDataDefProps.CompuMethodRef.Value != null)
                {
                    return swDataDefProps.CompuMethodRef.Value.UnitRef.Value;
                }
                return null;
            }
        }

        /// <summary>
        /// Determines and returns the inheritance state of the Unit
        /// </summary>
        /// <returns>The inheritance state of the Unit in a PropertyInheritanceInfo instance</returns>
        public PropertyInheritanceInfo UnitInheritance()
        {
            // Determines via CompuMethod
            if (CompuMethod == null || CompuMethod.UnitRef.Value == null)
            {
                // With no unit on the CompuMethod this reports None, even when a local unit is
                // set.
                return PropertyInheritanceInfo.None;
            }
            if (GetSwDataDefProps() == null || GetSwDataDefProps().UnitRef.Value == null)
            {
                // The CompuMethod has a unit and no local unit overrides it, so the unit is
                // inherited from the CompuMethod.
                return new PropertyInheritanceInfo(PropertyInheritanceEnum.InheritedLocal, Resources.UnitFromCompuMethodInheritance);
            }
            // Both the CompuMethod and the local props carry a unit; the local one wins in Unit
            // and is reported as redefined.
            return new PropertyInheritanceInfo(PropertyInheritanceEnum.Redefined, Resources.UnitAdtRedefine);
        }

        /// <summary>
        /// Checks Unit reference.
        /// </summary>
        /// <returns>Check result</returns>
        public ElementCheckResult CheckUnit()
        {
            ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
            return (swDataDefProps != null) ? swDataDefProps.CheckUnitRef() : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tries to set Unit reference.
        /// </summary>
        /// <param name="value">Target for assignment</param>
        /// <returns>Check result</returns>
        public ElementCheckResult TrySetUnit(IUnit value)
        {
            return CreateOrGetSwDataDefProps().TrySetUnitRef(value);
        }

        /// <summary>
        /// Gets Optionally this represents a size limitation for strings and byteVectors implicitly expressed
        /// by the length of the initialization value.
        /// </summary>
        public IIntegerValueVariationPoint SwMaxTextSize
        {
            get
            {
                ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
                if (swDataDefProps != null)
                {
                    if (swDataDefProps.SwTextProps.Value != null)
                    {
                        // Null when either SwDataDefProps or SwTextProps are missing.
                        return swDataDefProps.SwTextProps.Value.SwMaxTextSize.Value;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Checks SwMaxTextSize formula.
        /// </summary>
        /// <returns>Check result</returns>
        public ElementCheckResult CheckSwMaxTextSize()
        {
            ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                ElementCheckResult check = swDataDefProps.CheckSwTextProps();
                // A failing SwTextProps check is returned before the max size formula is looked
                // at, so that problem is reported first.
                if (!check) { return check; }
                if (swDataDefProps.SwTextProps.Value != null)
                {
                    return swDataDefProps.SwTextProps.Value.SwMaxTextSizeProxy.CheckReadableContent();
                }
            }
            // No props or no SwTextProps means nothing is set, which counts as Empty rather than
            // an error.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tries to set SwMaxTextSize formula.
        /// </summary>
        /// <param name="value">Target for assignment</param>
        /// <returns>Check result</returns>
        public ElementCheckResult TrySetSwMaxTextSize(string value)
        {
            // The writeability check comes first, because the following steps may create
            // SwDataDefProps and SwTextProps on a read-only element.
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            ISwDataDefPropsConditional swDataDefProps = CreateOrGetSwDataDefProps();
            if (swDataDefProps.SwTextProps.Value == null)
            {
                // SwTextProps are created on demand so that the maximum text size has a holder;
                // once created they remain even if setting the value fails.
                swDataDefProps.SwTextProps.SetNew();
            }
            return swDataDefProps.SwTextProps.Value.SwMaxTextSizeProxy.TrySetReadableContent(value);
        }

        /// <summary>
        /// Tries to set ArraySizeSemantics value.
        /// </summary>
        /// <param name="value">Target for assignment</param>
        /// <returns>Check result</returns>
        public ElementCheckResult TrySetArraySizeSemantics(ArraySizeSemanticsEnum value)
        {
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            ISwDataDefPropsConditional swDataDefProps = CreateOrGetSwDataDefProps();
            if (swDataDefProps.SwTextProps.Value == null)
            {
                // SwTextProps are created on demand here too, shared with SwMaxTextSize, so both
                // settings end up in one SwTextProps object.
                swDataDefProps.SwTextProps.SetNew();
            }
            return swDataDefProps.SwTextProps.Value.ArraySizeSemantics.TrySet(value);
        }

        /// <summary>
        /// Checks ArraySizeSemantics.
        /// </summary>
        /// <returns>Check result</returns>
        public ElementCheckResult CheckArraySizeSemantics()
        {
            ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
            // ArraySizeSemantics lives in SwTextProps, so checking it means checking the whole
            // SwTextProps.
            return (swDataDefProps != null) ? swDataDefProps.CheckSwTextProps() : ElementCheckResult.Empty;
        }
        public ArraySizeSemanticsEnum ArraySizeSemantics
        {
            get
            {
                ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
                if (swDataDefProps != null)
                {
                    if (swDataDefProps.SwTextProps.Value != null)
                    {
                        return swDataDefProps.SwTextProps.Value.ArraySizeSemantics.Value;
                    }
                }
                // Without SwDataDefProps or SwTextProps this reports ARRAY_SIZE_FIXED; reading
                // never creates those objects.
                return ArraySizeSemanticsEnum.ARRAY_SIZE_FIXED;
            }
        }

        /// <summary>
        /// Gets Optionally this represents the size of the referred memory block in addressable units (i.e.
        /// bytes in most cases). This should be consistent with the data dictionary representation and
        /// the application code. If no information is given the size is determined by the Basetype.
        /// </summary>
        public INumericalValueVariationPoint BlockSize
        {
            get
            {
                ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
                // Null means no block size is set here.
                return (swDataDefProps != null) ? swDataDefProps.SwValueBlockSize.Value : null;
            }
        }

        /// <summary>
        /// Checks BlockSize formula.
        /// </summary>
        /// <returns>Check result</returns>
        public ElementCheckResult CheckBlockSize()
        {
            ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();
            return (swDataDefProps != null) ? swDataDefProps.CheckSwValueBlockSize() : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tries to set BlockSize formula.
        /// </summary>
        /// <param name="value">Target for assignment</param>
        /// <returns>Check result</returns>
        public ElementCheckResult TrySetBlockSize(string value)
        {
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            // The text is stored as a formula through the proxy; the proxy's result is passed on
            // unchanged.
            return CreateOrGetSwDataDefProps().SwValueBlockSizeProxy.TrySetReadableContent(value);
        }
        /// <summary>
        /// Checks if a constant of this data type can be created.
        /// </summary>
        /// <returns>Enum CanCreateConstantKind</returns>
        public override CanCreateConstantKind CheckCanCreateConstant()
        {
            // Check category
            if (!CheckCategory())
            {
                // A category that fails its check allows only constants that are referenced,
                // whatever the category text is.
                return CanCreateConstantKind.ForReferencedOnly;
            }
            switch (Category.Value)
            {
                case "COM_AXIS":
                case "CURVE":
                case "MAP":
                case "RES_AXIS":
                case "VAL_BLK":
                    // Curve, map, axis and block categories allow constants only at protection
                    // level D1; all other valid categories allow full creation.
                    return CanCreateConstantKind.OnlyOnProtectionLevelD1;
            }
            return CanCreateConstantKind.Full;
        }

        ///  <summary>
        ///  Check if a constant structure has pattern which is consistent with the data type.
        ///  The range test could return a negative check result, therefore two output arguments.
        /// <param name="rangeTest">Range test</param>
        /// <returns>Check result</returns>
        /// </summary>
        public override ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeTest)
        {
            // A reference is replaced by the constant it points to before the type test, so a
            // referenced constant is checked by its target's structure.
            value = ConstantValueHelper.ResolveReference(value);
            // The out parameter is assigned before any early return. It stays Empty unless a range
            // test actually runs.
            rangeTest = ElementCheckResult.Empty;
            IApplicationValueSpecification constantValue = value as IApplicationValueSpecification;
            if (constantValue == null)
            {
                // Non-application value specifications never fit this type, whatever the category.
                return new ElementCheckResult(DomainModelMessage.ConstantDoesNotFitDataTypeMessage, () => { return new ConstantValueException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage()); });
            }
            switch (Category.Value)
            {
                case "VALUE":
                    // A VALUE type accepts only scalar constants.
                    if (ConstantValueHelper.GetPattern(value) != ConstantValuePattern.ScalarConstant)
                    {
                        return new ElementCheckResult(DomainModelMessage.ConstantDoesNotFitDataTypeMessage, () => { return new ConstantValueHelperException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage()); });
                    }
                    double? calculatedValue = constantValue.CalculatedValue();
                    // A scalar without a computable value skips the range test and is still
                    // accepted structurally.
                    if (calculatedValue != null)
                    {
                        rangeTest = CheckNumericalValueRange(calculatedValue.Value);
                    }
                    break;
                case "STRING":
                    // A STRING type accepts only text constants, and their length is then checked
                    // against SwMaxTextSize.
                    if (ConstantValueHelper.GetPattern(value) != ConstantValuePattern.TextConstant)
                    {
                        return new ElementCheckResult(DomainModelMessage.ConstantDoesNotFitDataTypeMessage, () => { return new ConstantValueHelperException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage()); });
                    }
                    rangeTest = CheckTextValueRange(constantValue.TextValue());
                    break;
            }
            // This returns Empty even when rangeTest carries a failure, so callers must inspect
            // rangeTest separately. Categories other than VALUE and STRING get no pattern or range
            // check.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Check if a value fits to DataConstr definitions
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>Check result</returns>
        private ElementCheckResult CheckNumericalValueRange(double value)
        {
            IDataConstr dataConstr = DataConstr;
            if (dataConstr == null) return ElementCheckResult.Empty;
            // The limits are the strongest physical min and max, derived through the CompuMethod,
            // so the value is compared in physical units. Without DataConstr every value fits.
            return ConstantValueHelper.CheckValueFitsConstraints(value, dataConstr.ResultingStrongestPhysMin(CompuMethod), dataConstr.ResultingStrongestPhysMax(CompuMethod));
        }

        /// <summary>
        /// Check if a value fits to local SwTextProps definitions
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>Check result</returns>
        private ElementCheckResult CheckTextValueRange(string value)
        {
            // Null or empty text is never too long, and the formula is evaluated only when
            // SwTextProps define a maximum size.
            if (!string.IsNullOrEmpty(value) && SwMaxTextSize != null)
            {
                int? maxTextSize = SwMaxTextSize.CalculatedValue();
                // A limit counts only if it evaluates to a value and is not negative; a negative
                // result turns the length check off. For example, with a limit of 5, "abcdef"
                // (length 6) fails, while "abcde" and the empty string pass.
                if (maxTextSize != null && value.Length > maxTextSize && maxTextSize.Value >= 0)
                {
                    return new ElementCheckResult(() => { return DomainModelMessage.TextConstantTooLongMessage(value, maxTextSize.Value.ToString()); }, () => { return new ConstantValueHelperException(DomainModelMessage.TextConstantTooLongMessage(value, maxTextSize.Value.ToString())); });
                }
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The structure of a constant value specification could be adapted to fit the
        /// data type properties.
        /// </summary>
        /// <param name="value">Value specification to build</param>
        public override void BuildConstantValueStructure(IValueSpecification value)
        {
            IApplicationValueSpecification valueSpecification = value as IApplicationValueSpecification;
            if (valueSpecification != null)
            {
                // Clearing the scalar formula resets the specification's value before it is used
                // with this type.
                valueSpecification.TrySetScalarFormula(null);
            }
        }
        private static string DefaultName { get { string name = @"ApplicationPrimitiveDataType"; return name; } }
        #region constructor, OnCreated, CreateElementForCopy


        /// <summary>
        /// Used only by the ORM when loading, so Initialize is not run and the category comes from
        /// the stored data.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ApplicationPrimitiveDataType() { }

        /// <summary>
        /// The name is generated from the owner and DefaultName through ElementNameHelper.
        /// </summary>
        public ApplicationPrimitiveDataType(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }
        public ApplicationPrimitiveDataType(string name, BaseElement owner) : base(name, owner)
        {
            Initialize(name, owner);
        }

        /// <summary>
        /// The copy constructor does not call Initialize, so the default category is not set here.
        /// </summary>
        protected ApplicationPrimitiveDataType(ApplicationPrimitiveDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy is built through the copy constructor with the given copy protocol.
            return new ApplicationPrimitiveDataType(this, newOwner, copyProtocol);
        }
        #endregion

        #region mapping

        internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration ApplicationPrimitiveDataTypeMapping()
        {
            // Nothing is added beyond the default mapping for this type.
            var mappingConfiguration = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<ApplicationPrimitiveDataType>();
            return mappingConfiguration;
        }
        #endregion
    }
}
