using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.CodeDom.Compiler;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.Utility.Divers;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 115)]
    public abstract class AutosarDataType : ARElement, IAutosarDataType
    {

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;

        /// <summary>
        /// Checks whether a constant can be created for this data type
        /// </summary>
        /// <returns>The result of the check</returns>
        public abstract CanCreateConstantKind CheckCanCreateConstant();

        /// <summary>
        /// Recursive function for creating the constant value structure
        /// </summary>
        public abstract void BuildConstantValueStructure(IValueSpecification iNumericalValueSpecification);

        /// <summary>
        /// Indicates whether this instance is an autosar data type which can be used as a datatype for a classic data element
        /// </summary>
        public abstract bool IsClassicDataType { get; }

        /// <summary>
        /// Returns whether the type is a primitive data type.
        /// </summary>
        /// <returns><c>true</c> if elementary datatype, <c>false</c> otherwise.</returns>
        public abstract bool IsPrimitive();

        /// <summary>
        /// Returns whether the type is a composite data type.
        /// </summary>
        /// <returns><c>true</c> if composite datatype, <c>false</c> otherwise.</returns>
        public abstract bool IsComposite();

        /// <summary>
        /// Returns the composition kind of a type.
        /// </summary>
        public abstract CompositionKind GetCompositionKind();

        /// <summary>
        /// Returns the child elements with their children indices.
        /// </summary>
        public abstract IList<Tuple<IReferrable, uint?>> GetChildElements();

        /// \copydoc torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IOwnedElement.TrySetCategory(string)
        public override ElementCheckResult TrySetCategory(string value)
        {
            if (value == base.Category.Value)
            {
                return ElementCheckResult.Empty;
            }

            ElementCheckResult result = base.TrySetCategory(value);
            if (result)
            {
                result = FixActiveMultiplicities();
            }

            return result;
        }

        /// <summary>
        /// Checks whether the given value is compatible with this data type
        /// </summary>
        /// <param name="value">The value specification to be checked</param>
        /// <param name="rangeTest">Result for the range test. Can be empty if there was no applicable test.</param>
        /// <param name="props">ISwDataDefPropsHelper to use, if this should be checked against an inherited props.</param>
        /// <returns>The result of the check</returns>
        public virtual ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeTest, ISwDataDefPropsHelper props)
        {
            rangeTest = ElementCheckResult.Empty;

            IValueSpecification originalValue = value;
            value = ConstantValueHelper.ResolveReference(value);

            if (value == null)
            {
                // missing constant reference
                return new ElementCheckResult(
                    () => SoftwareSystemsMessages.MissingConstantReference(originalValue),
                    () => new ConstantValueException(SoftwareSystemsMessages.MissingConstantReference(originalValue)));
            }

            if (value is NotAvailableValueSpecification)
            {
                // usage of not available specification in a constant value
                return new ElementCheckResult(
                () => SoftwareSystemsMessages.NotAvailableValueSpecificationUsage(this, value),
                () => new ConstantValueException(SoftwareSystemsMessages.NotAvailableValueSpecificationUsage(this, value)));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets the result with inheritance of the dataDefProps
        /// </summary>
        /// <returns>The result with inheritance of the dataDefProps</returns>
        public virtual ISwDataDefPropsHelper GetResultingSwDataDefProps()
        {
            return new SwDataDefPropsHelper(GetSwDataDefProps(), this);
        }

        /// <summary>
        /// Checks whether the category is inherited or overwritten by an invalid value
        /// </summary>
        public virtual ElementCheckResult CheckCategoryAndStructure()
        {
            return CheckCategory();
        }


        /// <summary>
        /// Gets the CompuMethod
        /// </summary>
        /// <returns>The CompuMethod</returns>
        public virtual ICompuMethod GetCompuMethod()
        {
            ISwDataDefPropsContent swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null && swDataDefProps.CompuMethodRef.Value != null)
            {
                return swDataDefProps.CompuMethodRef.Value;
            }

            return null;
        }

        /// <summary>
        /// Checks whether the CompuMethod exists
        /// </summary>
        /// <returns>The result of the check</returns>
        public virtual ElementCheckResult CheckCompuMethod()
        {
            ISwDataDefPropsContent swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                return swDataDefProps.CheckCompuMethodRef();
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks if the compu method can be set
        /// </summary>
        /// <param name="value">The compu method</param>
        /// <returns>The result of the check</returns>
        public virtual ElementCheckResult CheckSetCompuMethod(ICompuMethod value)
        {
            if (this.CompuMethodMultiplicity.Max < 1)
            {
                return new ElementCheckResult(
                    SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage,
                    () => new SwDataDefPropNotAllowedException());
            }

            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Try to set the compu method
        /// </summary>
        /// <param name="value">The compu method to set.</param>
        /// <returns>The result of the check.</returns>
        public virtual ElementCheckResult TrySetCompuMethod(ICompuMethod value)
        {
            if (!this.IsWriteable)
            {
                return this.CheckIsWriteable();
            }

            return this.CreateOrGetSwDataDefProps().TrySetCompuMethodRef(value);
        }

        /// <summary>
        /// Gets the invalid value
        /// </summary>
        public IValueSpecification InvalidValue
        {
            get
            {
                return GetInvalidValue();
            }
        }

        /// <summary>
        /// Gets the invalid value
        /// </summary>
        /// <returns>The invalid value</returns>
        public IValueSpecification GetInvalidValue()
        {
            ISwDataDefPropsContent swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                return swDataDefProps.InvalidValue.Value;
            }

            return null;
        }

        /// <summary>
        /// Gets the invalid value proxy
        /// </summary>
        /// <returns>The invalid value proxy</returns>
        public IConstantValueHelper GetInvalidValueProxy()
        {
            var swDataDefProps = GetSwDataDefProps() as SwDataDefPropsContent;
            if (swDataDefProps != null)
            {
                return swDataDefProps.GetInvalidValueProxy();
            }

            return null;
        }

        /// <summary>
        /// Checks the invalid value.
        /// </summary>
        /// <returns>The result of the check</returns>
        public ElementCheckResult CheckInvalidValue()
        {
            ISwDataDefPropsContent swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                return swDataDefProps.CheckInvalidValue();
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Try to set the invalid value.
        /// </summary>
        /// <param name="value">The invalid value to set.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult TrySetInvalidValue(string value)
        {
            if (!this.IsWriteable)
            {
                return this.CheckIsWriteable();
            }

            return this.CreateOrGetSwDataDefProps().TrySetInvalidValue(value);
        }

        /// <summary>
        /// Gets the resulting internal invalid value.
        /// </summary>
        /// <returns>The resulting internal invalid value.</returns>
        public virtual double? GetResultingInternalInvalidValue()
        {
            IValueSpecification invalidValue = GetInvalidValue();

            if (invalidValue != null)
            {
                return invalidValue.GetResultingInternalScalar(GetCompuMethod());
            }

            return null;
        }

        /// <summary>
        /// Gets the DataConstr
        /// </summary>
        /// <returns>The DataConstr</returns>
        public virtual IDataConstr GetDataConstr()
        {
            if (this.GetSwDataDefProps() != null)
            {
                return this.GetSwDataDefProps().DataConstrRef.Value;
            }

            return null;
        }

        /// <summary>
        /// Checks whether the DataConstr exists
        /// </summary>
        /// <returns>The result of the check</returns>
        public ElementCheckResult CheckDataConstr()
        {
            ISwDataDefPropsContent swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                return swDataDefProps.CheckDataConstrRef();
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks if the data constr can be set
        /// </summary>
        /// <param name="value">The data constr</param>
        /// <returns>The result of the check</returns>
        public virtual ElementCheckResult CheckSetDataConstr(IDataConstr value)
        {
            if (this.DataConstrMultiplicity.Max < 1)
            {
                return new ElementCheckResult(
                    SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage,
                    () => new SwDataDefPropNotAllowedException());
            }

            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Try to set the data constr
        /// </summary>
        /// <param name="value">The data constr to set.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult TrySetDataConstr(IDataConstr value)
        {
            if (!this.IsWriteable)
            {
                return this.CheckIsWriteable();
            }

            return this.CreateOrGetSwDataDefProps().TrySetDataConstrRef(value);
        }

        /// <summary>
        /// Adds swDataDefProps content to the swDataDefProps helper
        /// </summary>
        /// <param name="value">The swDataDefProps helper</param>
        public virtual void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
        {
            ISwDataDefPropsContent swDataDefProps = GetSwDataDefProps();

            if (swDataDefProps == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(swDataDefProps.AdditionalNativeTypeQualifier.Value) && this.AdditionalNativeTypeQualifierMultiplicity.Max > 0)
            {
                value.AdditionalNativeTypeQualifier = swDataDefProps.AdditionalNativeTypeQualifier.Value;
            }

            if (this.AnnotationMultiplicity.Max > 0)
            {
                value.Annotations.AddRange(swDataDefProps.Annotations);
            }

            if (swDataDefProps.BaseTypeRef.Value != null && this.BaseTypeMultiplicity.Max > 0)
            {
                value.BaseTypeRef = swDataDefProps.BaseTypeRef.Value;
            }

            if (swDataDefProps.CompuMethodRef.Value != null && this.CompuMethodMultiplicity.Max > 0)
            {
                value.CompuMethodRef = swDataDefProps.CompuMethodRef.Value;
            }

            if (swDataDefProps.DataConstrRef.Value != null && this.DataConstrMultiplicity.Max > 0)
            {
                value.DataConstrRef = swDataDefProps.DataConstrRef.Value;
            }

            if (!string.IsNullOrEmpty(swDataDefProps.DisplayFormat.Value) && this.DisplayFormatMultiplicity.Max > 0)
            {
                value.DisplayFormat = swDataDefProps.DisplayFormat.Value;
            }

            if (swDataDefProps.ImplementationDataTypeRef.Value != null && this.ImplementationDataTypeMultiplicity.Max > 0)
            {
                value.ImplementationDataTypeRef = swDataDefProps.ImplementationDataTypeRef.Value as IImplementationDataType;
            }

            if (swDataDefProps.InvalidValue.Value != null && this.InvalidValueMultiplicity.Max > 0)
            {
                value.InvalidValue = swDataDefProps.InvalidValue.Value;
            }

            if (swDataDefProps.StepSize.Value.HasValue && this.StepSizeMultiplicity.Max > 0)
            {
                value.StepSize = swDataDefProps.StepSize.Value;
            }

            if (swDataDefProps.SwAddrMethodRef.Value != null && this.SwAddrMethodMultiplicity.Max > 0)
            {
                value.SwAddrMethodRef = swDataDefProps.SwAddrMethodRef.Value;
            }

            if (swDataDefProps.SwAlignment.Value.HasValue && this.SwAlignmentMultiplicity.Max > 0)
            {
                value.SwAlignment = swDataDefProps.SwAlignment.Value;
            }

            if (swDataDefProps.SwCalibrationAccess.Value != SwCalibrationAccessEnum.INVALID && this.SwCalibrationAccessMultiplicity.Max > 0)
            {
                value.SwCalibrationAccess = swDataDefProps.SwCalibrationAccess.Value;
            }

            if (swDataDefProps.SwCalprmAxisSet.Value != null && this.SwCalprmAxisSetMultiplicity.Max > 0)
            {
                value.SwCalprmAxisSet = swDataDefProps.SwCalprmAxisSet.Value;
            }

            if (value.SwImplPolicy == SwImplPolicyEnum.INVALID && swDataDefProps.SwImplPolicy.Value != SwImplPolicyEnum.INVALID && this.SwImplPolicyMultiplicity.Max > 0)
            {
                value.SwImplPolicy = swDataDefProps.SwImplPolicy.Value;
            }

            if (swDataDefProps.SwIntendedResolution.Value.HasValue && this.SwIntendedResolutionMultiplicity.Max > 0)
            {
                value.SwIntendedResolution = swDataDefProps.SwIntendedResolution.Value.Value;
            }

            if (swDataDefProps.SwInterpolationMethod.Value != null && this.SwInterpolationMethodMultiplicity.Max > 0)
            {
                value.SwInterpolationMethod = swDataDefProps.SwInterpolationMethod.Value;
            }

            if (swDataDefProps.SwIsVirtual.Value.HasValue && this.SwIsVirtualMultiplicity.Max > 0)
            {
                value.SwIsVirtual = swDataDefProps.SwIsVirtual.Value;
            }

            if (swDataDefProps.SwPointerTargetProps.Value != null && this.SwPointerTargetPropsMultiplicity.Max > 0)
            {
                value.SwPointerTargetProps = swDataDefProps.SwPointerTargetProps.Value;
            }

            if (swDataDefProps.SwRecordLayoutRef.Value != null && this.SwRecordLayoutMultiplicity.Max > 0)
            {
                value.SwRecordLayoutRef = swDataDefProps.SwRecordLayoutRef.Value;
            }

            if (swDataDefProps.SwRefreshTiming.Value != null && this.SwRefreshTimingMultiplicity.Max > 0)
            {
                value.SwRefreshTiming = swDataDefProps.SwRefreshTiming.Value;
            }

            if (swDataDefProps.SwTextProps.Value != null && this.SwTextPropsMultiplicity.Max > 0)
            {
                value.SwTextProps = swDataDefProps.SwTextProps.Value;
            }

            if (swDataDefProps.SwValueBlockSize.Value != null && this.SwValueBlockSizeMultiplicity.Max > 0)
            {
                value.SwValueBlockSize = swDataDefProps.SwValueBlockSize.Value;
                value.SwValueBlockSizeProxy = new DoubleFormula(swDataDefProps.SwValueBlockSize);
            }

            if (this.UnitMultiplicity.Max > 0)
            {
                if (swDataDefProps.UnitRef.Value != null)
                {
                    value.UnitRef = swDataDefProps.UnitRef.Value;
                }
                else if (swDataDefProps.CompuMethodRef.Value != null)
                {
                    // If the unit of the compu method is known use it.
                    value.UnitRef = swDataDefProps.CompuMethodRef.Value.UnitRef.Value;
                }
            }

            if (swDataDefProps.ValueAxisDataTypeRef.Value != null && this.ValueAxisDataTypeMultiplicity.Max > 0)
            {
                value.ValueAxisDataTypeRef = swDataDefProps.ValueAxisDataTypeRef.Value;
            }
        }

        /// <summary>
        /// Checks all multiplicities and returns invalid messages (if any exist)
        /// </summary>
        /// <returns>All invalid multiplicity messages</returns>
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Removes invalid swDataDefProps
        /// </summary>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult FixActiveMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.FixMultiplicities(this.GetSwDataDefProps());
        }

        /// <summary>
        /// Gets the sw data def props
        /// </summary>
        /// <returns>The sw data def props</returns>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            return SwDataDefProps.Value?.GetConditional();
        }

        /// <summary>
        /// Creates the sw data def props
        /// </summary>
        /// <returns>The sw data def props</returns>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            if (this.SwDataDefProps.Value == null)
            {
                return this.SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew();
            }
            else
            {
                return this.SwDataDefProps.Value.GetOrCreateDefault();
            }
        }

        // Allow everything if the data type is in an invalid or undefined category,
        // otherwise prohibit the prop unless it is explicitly overridden.
        private SwDataDefPropsMultiplicity AllOrNothingMultiplicity()
        {
            if (!IsCategoryValid())
            {
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
            else
            {
                return new SwDataDefPropsMultiplicity(0, 0);
            }
        }

        /// <summary>
        /// Gets the AdditionalNativeTypeQualifier multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the AdditionalNativeTypeQualifier
        /// </summary>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the Annotation multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue); // 0..* always allowed
            }
        }

        /// <summary>
        /// Checks the Annotation
        /// </summary>
        public bool CheckAnnotationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the BaseType multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the BaseType
        /// </summary>
        public bool CheckBaseTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the CompuMethod multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the CompuMethod
        /// </summary>
        public bool CheckCompuMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the Constraints multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the Constraints
        /// </summary>
        public bool CheckDataConstrMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the DisplayFormat multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the DisplayFormat
        /// </summary>
        public bool CheckDisplayFormatMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the ImplementationDataTypeRef multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the ImplementationDataTypeRef
        /// </summary>
        public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the InvalidValue multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Gets the StepSize multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the StepSize
        /// </summary>
        public bool CheckStepSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks the InvalidValue
        /// </summary>
        public bool CheckInvalidValueMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwAddrMethodRef multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwAddrMethodRef
        /// </summary>
        public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwAlignment multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwAlignment
        /// </summary>
        public bool CheckSwAlignmentMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwBitRepresentation multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwBitRepresentation
        /// </summary>
        public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwCalibrartionAccess multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwCalibrationAccess
        /// </summary>
        public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwCalprmAxisSetRef multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwCalprmAxisSetRef
        /// </summary>
        public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwComparisonVariable multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwComparisonVariable
        /// </summary>
        public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwDataDependency multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwDataDependency
        /// </summary>
        public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwHostVariable multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwHostVariable
        /// </summary>
        public bool CheckSwHostVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwImplPolicy multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwImplPolicy
        /// </summary>
        public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwIntendedResolution multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwIntendedResolution
        /// </summary>
        public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwInterpolationMethod multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwInterpolationMethod
        /// </summary>
        public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwIsVirtual multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwIsVirtual
        /// </summary>
        public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwPointerTargetProps multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwPointerTargetProps
        /// </summary>
        public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwPointerTargetProps.SwDataDefProps multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwPointerTargetProps.SwDataDefProps
        /// </summary>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwPointerTargetProps.FunctionPointerSignature  multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwPointerTargetProps.FunctionPointerSignature 
        /// </summary>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwRecordLayout multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwRecordLayout
        /// </summary>
        public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwRefreshTiming multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwRefreshTiming
        /// </summary>
        public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwTextProps multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwTextProps
        /// </summary>
        public bool CheckSwTextPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the SwValueBlockSize multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the SwValueBlockSize
        /// </summary>
        public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the Unit multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the Unit
        /// </summary>
        public bool CheckUnitMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the ValueAxisDataType multiplicity
        /// </summary>
        public virtual SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return AllOrNothingMultiplicity();
            }
        }

        /// <summary>
        /// Checks the ValueAxisDataType
        /// </summary>
        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks if the data type is a UInt8 array
        /// </summary>
        /// <returns>Flag</returns>
        public virtual bool IsUInt8Array()
        {
            return false;
        }

        /// <summary>
        /// Checks if the data type is a variable size array
        /// </summary>
        /// <returns>Flag</returns>
        public virtual bool IsVariableSizeArray()
        {
            return false;
        }

        /// <summary>
        /// Determines whether the element is defined in a cyclic way.
        /// </summary>
        /// <param name="visited">Types that have been visited.</param>
        /// <returns>True if circular; false otherwise.</returns>
        public virtual bool IsCirculary(HashSet<IAutosarDataType> visited)
        {
            return false;
        }

        /// <summary>
        /// Gets the SwDataDefProps
        /// </summary>
        internal virtual void GatherDefProps()
        {
            // Dummy method for overriding available in subclasses
        }

        /// <summary>
        /// Gets all non-composite elements of this data type with their paths.
        /// </summary>
        /// <param name="prefix">Prefix that is put in front of each path.</param>
        /// <returns>Pairs of element path and element type.</returns>
        public IEnumerable<Tuple<string, IAutosarDataTypeCommonBase>> GetCompositeElements(string prefix = null)
        {
            return GetCompositeElements(this, prefix);
        }

        /// <summary>
        /// Gets all non-composite elements of the given data type with their paths.
        /// </summary>
        /// <param name="dataType">The data type to search.</param>
        /// <param name="prefix">Prefix that is put in front of each path.</param>
        /// <returns>Pairs of element path and element type.</returns>
        internal static IEnumerable<Tuple<string, IAutosarDataTypeCommonBase>> GetCompositeElements(IAutosarDataTypeCommonBase dataType, string prefix = null)
        {
            foreach (KeyValuePair<string, ICompositeElementRef> element in dataType.GetCompositeElementRefs(prefix))
            {
                IAutosarDataTypeCommonBase elementType = element.Value.GetTargetType();
                if (elementType == null || !elementType.IsComposite())
                {
                    yield return new Tuple<string, IAutosarDataTypeCommonBase>(element.Key, elementType);
                }
            }
        }

        /// <summary>
        /// Gets the references to all composite elements of this data type by their paths.
        /// </summary>
        /// <param name="prefix">Prefix that is put in front of each path.</param>
        /// <returns>The element references by path.</returns>
        public IDictionary<string, ICompositeElementRef> GetCompositeElementRefs(string prefix = null)
        {
            return GetCompositeElementRefs(this, prefix);
        }

        /// <summary>
        /// Gets the references to all composite elements of the given data type by their paths.
        /// </summary>
        /// <param name="dataType">The data type to search.</param>
        /// <param name="prefix">Prefix that is put in front of each path.</param>
        /// <returns>The element references by path.</returns>
        internal static IDictionary<string, ICompositeElementRef> GetCompositeElementRefs(IAutosarDataTypeCommonBase dataType, string prefix = null)
        {
            Dictionary<string, ICompositeElementRef> result = new Dictionary<string, ICompositeElementRef>();
            foreach (IList<Tuple<IReferrable, uint?>> nodes in dataType.GetCompositeElementsWithNodes())
            {
                CompositeElementRef elementRef = new CompositeElementRef(nodes);
                string path = prefix + elementRef.GetPath();
                result[path] = elementRef;
            }

            return result;
        }

        /// <summary>
        /// Gets the composite element of this data type with the given path.
        /// </summary>
        /// <param name="elementPath">The path of the element.</param>
        /// <returns>The element reference or <c>null</c> if not found.</returns>
        public ICompositeElementRef GetCompositeElement(string elementPath)
        {
            return GetCompositeElement(this, elementPath);
        }

        /// <summary>
        /// Gets the composite element of the given data type with the given path.
        /// </summary>
        /// <param name="dataType">The data type to search.</param>
        /// <param name="elementPath">The path of the element.</param>
        /// <returns>The element reference or <c>null</c> if not found.</returns>
        internal static ICompositeElementRef GetCompositeElement(IAutosarDataTypeCommonBase dataType, string elementPath)
        {
            if (elementPath == null)
            {
                return null;
            }

            string prefix = null;
            Match match = Regex.Match(elementPath, @"([^\[\.]+)?[\[\.].*");
            if (match.Success && match.Groups.Count == 2 && match.Groups[1].Success)
            {
                prefix = match.Groups[1].Value;
            }

            ICompositeElementRef result;
            dataType.GetCompositeElementRefs(prefix).TryGetValue(elementPath, out result);
            return result;
        }

        /// <summary>
        /// Gets the path of the element of this data type that matches the given element of the source type.
        /// </summary>
        /// <param name="source">The source data type.</param>
        /// <param name="elementRef">The path of the element in the source data type.</param>
        /// <returns>The path of the matching element or <c>null</c> if there is none.</returns>
        public string GetMatchingCompositeElement(IAutosarDataTypeCommonBase source, string elementRef)
        {
            return GetMatchingCompositeElement(this, source, elementRef);
        }

        /// <summary>
        /// Gets the path of the element of the target type that matches the given element of the source type.
        /// </summary>
        /// <param name="target">The target data type.</param>
        /// <param name="source">The source data type.</param>
        /// <param name="elementPath">The path of the element in the source data type.</param>
        /// <returns>The path of the matching element or <c>null</c> if there is none.</returns>
        internal static string GetMatchingCompositeElement(IAutosarDataTypeCommonBase target, IAutosarDataTypeCommonBase source, string elementPath)
        {
            ICompositeElementRef sourceElement = source != null ? source.GetCompositeElement(elementPath) : null;
            ICompositeElementRef targetElement = target != null ? target.GetMatchingCompositeElement(source, sourceElement) : null;
            if (targetElement == null)
            {
                return null;
            }

            return targetElement.GetPath();
        }

        /// <summary>
        /// Gets the element of this data type that matches the given element of the source type.
        /// </summary>
        /// <param name="source">The source data type.</param>
        /// <param name="elementRef">The element in the source data type.</param>
        /// <returns>The matching element or <c>null</c> if there is none.</returns>
        public ICompositeElementRef GetMatchingCompositeElement(IAutosarDataTypeCommonBase source, ICompositeElementRef elementRef)
        {
            return GetMatchingCompositeElement(this, source, elementRef);
        }

        /// <summary>
        /// Gets the element of the target type that matches the given element of the source type.
        /// Children are matched by position if both types have the same number of children, otherwise by short name.
        /// </summary>
        /// <param name="target">The target data type.</param>
        /// <param name="source">The source data type.</param>
        /// <param name="elementRef">The element in the source data type.</param>
        /// <returns>The matching element or <c>null</c> if there is none.</returns>
        internal static ICompositeElementRef GetMatchingCompositeElement(IAutosarDataTypeCommonBase target, IAutosarDataTypeCommonBase source, ICompositeElementRef elementRef)
        {
            if (elementRef == null)
            {
                return null;
            }

            CompositeElementRef result = new CompositeElementRef();
            foreach (Tuple<IReferrable, uint?> sourceRef in elementRef)
            {
                if (source == null || target == null)
                {
                    return null;
                }

                CompositionKind sourceKind = source.GetCompositionKind();
                CompositionKind targetKind = target.GetCompositionKind();
                if (sourceKind == CompositionKind.None || targetKind == CompositionKind.None || sourceKind != targetKind)
                {
                    return null;
                }

                IList<Tuple<IReferrable, uint?>> sourceChildren = source.GetChildElements();
                IList<Tuple<IReferrable, uint?>> targetChildren = target.GetChildElements();
                if (sourceChildren == null || targetChildren == null)
                {
                    return null;
                }

                Tuple<IReferrable, uint?> targetRef;
                if (sourceChildren.Count == targetChildren.Count)
                {
                    int index = sourceChildren.IndexOf(sourceRef);
                    if (index == -1)
                    {
                        return null;
                    }

                    targetRef = targetChildren[index];
                }
                else if (!sourceRef.Item2.HasValue)
                {
                    targetRef = targetChildren.FirstOrDefault(x => x.Item1.ShortName.Value == sourceRef.Item1.ShortName.Value);
                    if (targetRef == null)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }

                result.Add(targetRef);
                source = CompositeElementRef.GetElementType(sourceRef.Item1);
                target = CompositeElementRef.GetElementType(targetRef.Item1);
            }

            return result;
        }

        /// <summary>
        /// Gets all composite elements of this data type as lists of their nodes.
        /// </summary>
        /// <returns>The node lists; empty if the type is defined in a cyclic way.</returns>
        public IList<IList<Tuple<IReferrable, uint?>>> GetCompositeElementsWithNodes()
        {
            IList<IList<Tuple<IReferrable, uint?>>> result = new List<IList<Tuple<IReferrable, uint?>>>();
            if (IsCirculary(new HashSet<IAutosarDataType>()))
            {
                return result;
            }

            GetCompositeElementsWithNodesImpl(result, new List<Tuple<IReferrable, uint?>>());
            return result;
        }

        /// <summary>
        /// Fills the list with the node lists of all composite elements.
        /// </summary>
        /// <param name="result">List of node lists on return to be completed.</param>
        /// <param name="current">Nodes of the current element.</param>
        internal virtual void GetCompositeElementsWithNodesImpl(IList<IList<Tuple<IReferrable, uint?>>> result, IList<Tuple<IReferrable, uint?>> current)
        {
            // Dummy method for overriding available in subclasses
        }

        /// <summary>
        /// Gets all leaf elements of this data type.
        /// </summary>
        /// <returns>The leaf elements; empty if the type is defined in a cyclic way.</returns>
        public IList<ICompositeElementRef> GetCompositeLeafElements()
        {
            IList<ICompositeElementRef> result = new List<ICompositeElementRef>();
            if (IsCirculary(new HashSet<IAutosarDataType>()))
            {
                return result;
            }

            GetCompositeLeafElementsImpl(result, new CompositeElementRef());
            return result;
        }

        /// <summary>
        /// Fills the list with all leaf elements of a composite element.
        /// </summary>
        /// <param name="result">List of leaf elements on return to be completed.</param>
        /// <param name="current">Current leaf element with all indices.</param>
        internal virtual void GetCompositeLeafElementsImpl(IList<ICompositeElementRef> result, ICompositeElementRef current)
        {
            // Dummy method for overriding available in subclasses
        }

        /// <summary>
        /// Checks if the property sets of two types are compatible.
        /// </summary>
        /// <param name="thisProps">Property set of this instance.</param>
        /// <param name="receiver">Property set of the given receiver element.</param>
        /// <param name="result">Findings if the caller requests it.</param>
        /// <param name="allowDegradation">Allowed degradations when converting application data types to others.</param>
        /// <param name="allowConversion"> Allows more conversions of instance data to application data types, if possible.</param>
        /// <param name="forIdt">True if compatibility shall be checked for an IDT.</param>
        /// <returns>True if a signal with the given DataType can reach a Receiver with the given DataType, false otherwise.</returns>
        internal static bool CheckDefPropsAreCompatible(ISwDataDefPropsHelper thisProps, ISwDataDefPropsHelper receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion, bool forIdt)
        {
            // check unit
            if (!CheckUnitIsCompatible(thisProps.UnitRef, receiver.UnitRef, result, allowConversion) && result == null)
            {
                return false;
            }

            // check CompuMethod
            if (!CheckCompuMethodIsCompatible(thisProps.CompuMethodRef, receiver.CompuMethodRef, result, allowDegradation, allowConversion) && result == null)
            {
                return false;
            }

            if (allowConversion)
            {
                return result == null || result.Count == 0;
            }

            IValueSpecification leftInvalidValue = thisProps.InvalidValue;
            IValueSpecification rightInvalidValue = receiver.InvalidValue;

            // check invalid value
            if (!CheckInvalidValueIsCompatible(leftInvalidValue, rightInvalidValue, thisProps.CompuMethodRef, result) && result == null)
            {
                return false;
            }

            IDataConstr leftDataConstr = thisProps.DataConstrRef;
            IDataConstr rightDataConstr = receiver.DataConstrRef;

            // check data constraints
            if (!CheckDataConstrIsCompatible(leftDataConstr, rightDataConstr, result, allowDegradation, forIdt) && result == null)
            {
                return false;
            }

            ISwRecordLayout leftSwRl = thisProps.SwRecordLayoutRef;
            ISwRecordLayout rightSwRl = receiver.SwRecordLayoutRef;

            if (!CheckRecordLayoutIsCompatible(leftSwRl, rightSwRl, result) && result == null)
            {
                return false;
            }

            ISwTextProps leftTextProps = thisProps.SwTextProps;
            ISwTextProps rightTextProps = receiver.SwTextProps;

            if (!CheckSwTextPropsIsCompatible(leftTextProps, rightTextProps, result) && result == null)
            {
                return false;
            }

            INumericalValueVariationPoint leftBlockSize = thisProps.SwValueBlockSize;
            INumericalValueVariationPoint rightBlockSize = receiver.SwValueBlockSize;

            if (!CheckSwBlockSizeIsCompatible(leftBlockSize, rightBlockSize, result) && result == null)
            {
                return false;
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Checks whether value block sizes that are given as formulas are compatible.
        /// </summary>
        /// <param name="leftBlockSize">The value block size of this data type.</param>
        /// <param name="rightBlockSize">The value block size of the compatibility parter.</param>
        /// <param name="result">The result messages on exit.</param>
        /// <returns>True, if the calculated values of the block sizes match.</returns>
        private static bool CheckSwBlockSizeIsCompatible(INumericalValueVariationPoint leftBlockSize, INumericalValueVariationPoint rightBlockSize, IList<RawMessage> result)
        {
            if (leftBlockSize == rightBlockSize)
            {
                return true;
            }

            if (leftBlockSize == null)
            {
                // Receiving signal has SW value block size set but the sender does not
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.BlockSizeIncompatibleMessage(string.Empty, rightBlockSize.ReadableContent()));
                }

                return false;
            }

            if (rightBlockSize == null)
            {
                // Signal has SW value block size set but the receiver does not
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.BlockSizeIncompatibleMessage(leftBlockSize.ReadableContent(), string.Empty));
                }

                return false;
            }

            double? leftValue = leftBlockSize.CalculatedValue(null);
            double? rightValue = rightBlockSize.CalculatedValue(null);

            // Check if the calculated values match
            if (leftValue != rightValue)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.BlockSizeIncompatibleMessage(leftBlockSize.ReadableContent(), rightBlockSize.ReadableContent()));
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks whether SwTextProps' ArraySizeSemantics are compatible.
        /// </summary>
        /// <param name="leftTextProps">The SwTextProps of this type.</param>
        /// <param name="rightTextProps">The SwTextProps of the counterpart.</param>
        /// <param name="result">The result messages on exit.</param>
        /// <returns>True, if the text props are compatible; false otherwise.</returns>
        private static bool CheckSwTextPropsIsCompatible(ISwTextProps leftTextProps, ISwTextProps rightTextProps, IList<RawMessage> result)
        {
            if (leftTextProps != null && leftTextProps.SwMaxTextSize.Value != null)
            {
                if (rightTextProps == null || rightTextProps.SwMaxTextSize.Value == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.SenderSwTextPropsMissingMessage());
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (leftTextProps == null || leftTextProps.SwMaxTextSize.Value == null)
            {
                if (rightTextProps != null && rightTextProps.SwMaxTextSize.Value != null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ReceiverSwTextPropsMissingMessage());
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (rightTextProps != null && leftTextProps != null && leftTextProps.SwMaxTextSize.Value != null && rightTextProps.SwMaxTextSize.Value != null)
            {
                if (leftTextProps.SwMaxTextSize.Value.CalculatedValue(null) != rightTextProps.SwMaxTextSize.Value.CalculatedValue(null))
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.DifferentMaxTextSizeMessage(leftTextProps.SwMaxTextSize.Value.ReadableContent(), rightTextProps.SwMaxTextSize.Value.ReadableContent()));
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            /* Check "Strings with text semantic" */
            if (leftTextProps != null && leftTextProps.ArraySizeSemantics.Value != ArraySizeSemanticsEnum.FIXED_SIZE)
            {
                if (rightTextProps == null || rightTextProps.ArraySizeSemantics.Value == ArraySizeSemanticsEnum.FIXED_SIZE)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ArraySizeSemanticsIncompatibleMessage(leftTextProps.ArraySizeSemantics.Value.ToString(), ArraySizeSemanticsEnum.FIXED_SIZE.ToString()));
                    }

                    return false;
                }
            }

            if (rightTextProps != null && rightTextProps.ArraySizeSemantics.Value != ArraySizeSemanticsEnum.FIXED_SIZE)
            {
                if (leftTextProps == null || leftTextProps.ArraySizeSemantics.Value == ArraySizeSemanticsEnum.FIXED_SIZE)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ArraySizeSemanticsIncompatibleMessage(ArraySizeSemanticsEnum.FIXED_SIZE.ToString(), rightTextProps.ArraySizeSemantics.Value.ToString()));
                    }

                    return false;
                }
            }

            if (rightTextProps != null && leftTextProps != null && rightTextProps.ArraySizeSemantics.Value != leftTextProps.ArraySizeSemantics.Value)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ArraySizeSemanticsIncompatibleMessage(leftTextProps.ArraySizeSemantics.Value.ToString(), rightTextProps.ArraySizeSemantics.Value.ToString()));
                }

                return false;
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Checks whether SwRecordLayout is compatible.
        /// </summary>
        /// <param name="leftRl">The SwRecordLayout of this type.</param>
        /// <param name="rightRl">The SwRecordLayout of the counterpart.</param>
        /// <param name="result">The result messages on exit.</param>
        /// <returns>True, if the layouts are compatible; false otherwise.</returns>
        private static bool CheckRecordLayoutIsCompatible(ISwRecordLayout leftRl, ISwRecordLayout rightRl, IList<RawMessage> result)
        {
            if (leftRl != null && rightRl == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ReceiverRecordLayoutMissing(leftRl));
                }
                else
                {
                    return false;
                }
            }
            else if (leftRl == null && rightRl != null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.SenderRecordLayoutMissing(rightRl));
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks whether two data constraints are compatible with each other regarding the transition of a signal from one data type to another data type.
        /// </summary>
        /// <param name="leftDataConstr">The data constraint of this type.</param>
        /// <param name="rightDataConstr">The data constraint of the counterpart.</param>
        /// <param name="result">The result messages on exit.</param>
        /// <param name="allowDegradation">True, if information loss is allowed (for example going from int to uint), false otherwise.</param>
        /// <param name="forIdt">True if compatibility shall be checked for an IDT.</param>
        /// <returns>True, if for each internal value of <paramref name="leftDataConstr"/>, there is a syntactical equivalent in <paramref name="rightDataConstr"/>; false otherwise.</returns>
        internal static bool CheckDataConstrIsCompatible(IDataConstr leftDataConstr, IDataConstr rightDataConstr, IList<RawMessage> result, bool allowDegradation, bool forIdt)
        {
            if (forIdt)
            {
                if (leftDataConstr == null || rightDataConstr == null)
                {
                    return true;
                }
            }

            // sender data constr is null but receiver is not
            if (leftDataConstr == null && rightDataConstr != null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.OnlySenderWithDataConstrMessage(rightDataConstr));
                }

                return false;
            }

            if (leftDataConstr != null)
            {
                return leftDataConstr.CheckIsCompatible(rightDataConstr, result, null, false, !allowDegradation) && (result == null || result.Count == 0);
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Checks whether two invalid value are compatible with each other regarding the transition of a signal from one data type to another data type.
        /// </summary>
        /// <param name="leftInvalidValue">The invalid value of this type.</param>
        /// <param name="rightInvalidValue">The invalid value of the counterpart.</param>
        /// <param name="cm">The compu method that is used for the internal calculations.
        /// This may be <code>null</code>, if no such calculation is required.</param>
        /// <param name="result">The result messages on exit.</param>
        /// <returns>True, if both values are compatible; false otherwise.</returns>
        internal static bool CheckInvalidValueIsCompatible(IValueSpecification leftInvalidValue, IValueSpecification rightInvalidValue, ICompuMethod cm, IList<RawMessage> result)
        {
            if (leftInvalidValue == rightInvalidValue)
            {
                return true;
            }

            // One of both value is null and the other is not
            if (leftInvalidValue != null && rightInvalidValue == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ReceiverInvalidValueMissing(leftInvalidValue));
                }

                return false;
            }

            if (leftInvalidValue == null && rightInvalidValue != null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.SenderInvalidValueMissing(rightInvalidValue));
                }

                return false;
            }

            double? leftIv = leftInvalidValue.GetResultingInternalScalar(cm);
            double? rightIv = rightInvalidValue.GetResultingInternalScalar(cm);

            // Check if invalid values are not equal
            if (leftIv != rightIv)
            {
                // Check if calculation failed
                if (result != null)
                {
                    if (leftIv == null)
                    {
                        result.Add(SoftwareSystemsMessages.CalculationFailedMessage(leftInvalidValue.ReadableString(), leftInvalidValue, leftInvalidValue.ReadableString(), rightIv.ToString()));
                    }
                    else if (rightIv == null)
                    {
                        result.Add(SoftwareSystemsMessages.CalculationFailedMessage(rightInvalidValue.ReadableString(), rightInvalidValue, leftIv.ToString(), rightInvalidValue.ReadableString()));
                    }
                    else
                    {
                        result.Add(SoftwareSystemsMessages.DifferentInvalidValueMessage(leftIv.ToString(), rightIv.ToString()));
                    }
                }
                else
                {
                    return false;
                }
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Checks whether two compu methods are compatible with each other regarding the transition of a signal from one data type to another data type.
        /// </summary>
        /// <param name="leftCompuMethod">The compu method of this type.</param>
        /// <param name="rightCompuMethod">The compu method of the counterpart.</param>
        /// <param name="result">The result messages on exit.</param>
        /// <param name="allowDegradation">True, if information loss is allowed (for example going from int to uint), false otherwise.</param>
        /// <param name="allowConversion">True, if conversion which is not possible with the compu methods's factor and offset, is allowed; false otherwise.</param>
        /// <returns>True, if for each internal value of <paramref name="leftCompuMethod"/>, there is a syntactical equivalent in <paramref name="rightCompuMethod"/>; false otherwise.</returns>
        private static bool CheckCompuMethodIsCompatible(ICompuMethod leftCompuMethod, ICompuMethod rightCompuMethod, IList<RawMessage> result, bool allowDegradation, bool allowConversion)
        {
            if (leftCompuMethod != null && rightCompuMethod == null)
            {
                if (!allowConversion || !((CompuMethod)leftCompuMethod).CheckIsConvertibleByFactor())
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ReceiverCompuMethodMissing(leftCompuMethod));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (leftCompuMethod == null && rightCompuMethod != null)
            {
                if (!allowConversion || !((CompuMethod)rightCompuMethod).CheckIsConvertibleByFactor())
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.SenderCompuMethodMissing(rightCompuMethod));
                    }

                    return false;
                }
            }
            else if (leftCompuMethod != null)
            {
                return leftCompuMethod.CheckIsCompatible(rightCompuMethod, result, allowDegradation, allowConversion) && (result == null || result.Count == 0);
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Checks whether two units are compatible with each other regarding the transition of a signal from one data type to another data type.
        /// </summary>
        /// <param name="leftUnit">The unit of this type.</param>
        /// <param name="rightUnit">The unit of the counterpart.</param>
        /// <param name="result">The result messages on exit.</param>
        /// <param name="allowConversion">True, if conversion which is not possible with the compu methods's factor and offset, is allowed; false otherwise.</param>
        /// <returns>True, if for each internal value of <paramref name="leftUnit"/>, there is a semantic equivalent in <paramref name="rightUnit"/>; false otherwise.</returns>
        private static bool CheckUnitIsCompatible(IUnit leftUnit, IUnit rightUnit, IList<RawMessage> result, bool allowConversion)
        {
            if (leftUnit != null && rightUnit == null)
            {
                if (allowConversion)
                {
                    return true;
                }

                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ReceiverUnitMissing(leftUnit));
                }
                else
                {
                    return false;
                }
            }
            else if (leftUnit == null && rightUnit != null)
            {
                if (allowConversion)
                {
                    return result == null || result.Count == 0;
                }

                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.SenderUnitMissing(rightUnit));
                }
                else
                {
                    return false;
                }
            }
            else if (leftUnit != null)
            {
                return leftUnit.CheckIsCompatible(rightUnit, result, allowConversion) && (result == null || result.Count == 0);
            }

            return result == null || result.Count == 0;
        }

        /// <summary>Initializes a new instance of the <see cref="AutosarDataType" />
        /// class with the specified <paramref name="owner" /> as parent.</summary>
        /// <param name="owner">The element that contains a property of the type\
        /// <see cref="AutosarDataType"/>.</param>
        [GeneratedCode("AR", "")]
        public AutosarDataType(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "AutosarDataType";
            }
        }

        [GeneratedCode("AR", "")]
        public AutosarDataType(string name, BaseElement owner)
          : base(name, owner)
        {
        }
        [GeneratedCode("AR", "")]
        protected AutosarDataType(AutosarDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
           : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                swDataDefPropsDescriptor = swDataDefPropsDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
                if (!swDataDefPropsDescriptor.IsInitialized) swDataDefPropsDescriptor.Initialize(this, SwDataDefPropsStatic, () => new SwDataDefProps(this), valueIsSplitKey: true);
                return swDataDefPropsDescriptor;
            }
        }


        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwDataDefPropsStatic
        {
            get
            {
                return AutosarDataTypeStatic.SwDataDefProps
                    ?? (AutosarDataTypeStatic.SwDataDefProps = new PropertyDescriptorStatic("SwDataDefProps"));
            }
        }

        #region Splittables


        /// <summary>
        /// See <see cref="ISplitCarrier.GetSplittables" />
        /// </summary>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (this.IsSplitable)
            {
                foreach (ISplittable splittable in base.GetSplittables())
                {
                    yield return splittable;
                }

                if (SwDataDefProps.Value != null) yield return SwDataDefProps.Value;
            }
        }

        #endregion

        #region read xml


        /// <summary>
        /// See <see cref="ISplitCarrier.ReadFromXml" />
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement swDataDefPropsNode;
            if ((swDataDefPropsNode = node.Element(node.Name.Namespace + "SW-DATA-DEF-PROPS")) != null)
            {
                string swDataDefPropsKey = SwDataDefProps.Value?.SplitKey();
                if (SwDataDefProps.Value == null) SwDataDefProps.SetNew(false);
                SwDataDefProps.Value.ReadFromXml(swDataDefPropsNode, ref atElement, protocol, true);
                protocol.ReportSinglePropertyMultiplicity(swDataDefPropsKey, SwDataDefProps.Value, SwDataDefProps.PropertyName);
            }
            else if (!protocol.ImportMode() && IsSplitable)
            {
                if (SwDataDefProps.Value != null)
                {
                    SwDataDefProps.Clear();   // delete split
                }
            }
        }


        #endregion

        #region write xml


        /// <summary>
        /// See <see cref="ISplitCarrier.WriteToXml" />
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (SwDataDefProps.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null
                       || SwDataDefProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("SW-DATA-DEF-PROPS");
                    SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }


        #endregion

    }
}
