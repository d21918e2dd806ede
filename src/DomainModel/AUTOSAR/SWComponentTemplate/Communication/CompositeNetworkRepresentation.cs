namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
    using torneTec.ZalmeRa.DomainModel.Utility.Divers;
    using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Provides access to the composite NetworkRepresentation element.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 403)]
    //<codegenerator>BaseClass(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject);false;torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ICompositeNetworkRepresentation</codegenerator>
    //<codegenerator>UsingOverride(Context);torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes</codegenerator>
    public partial class CompositeNetworkRepresentation : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ICompositeNetworkRepresentation
    {
        /// <summary>
        /// Always returns null, so callers must treat this element as having no category.
        /// </summary>
        public string GetCategory()
        {
            //<codegenerator>
            return null;
            //</codegenerator>
        }

        /// <summary>
        /// Adds SwDataDefPropsContent to given SwDataDefPropsHelper.
        /// </summary>
        /// <param name="value">The SwDataDefPropsHelper to which the content is added.</param>
        public virtual void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
        {
            // Uses the active conditional only. With no network representation, or none active,
            // the helper is left untouched.
            var content = this.GetSwDataDefProps();
            if (content == null)
            {
                return;
            }

            // Empty strings count as unset here, so an empty qualifier never replaces one already
            // in the helper.
            if (!string.IsNullOrEmpty(content.AdditionalNativeTypeQualifier.Value)
                && this.AdditionalNativeTypeQualifierMultiplicity.Max > 0)
            {
                value.AdditionalNativeTypeQualifier = content.AdditionalNativeTypeQualifier.Value;
            }

            // Every multiplicity in this class is 0 to uint.MaxValue, so each Max > 0 guard in
            // this method currently passes. The guards only take effect if a multiplicity is
            // narrowed.
            if (this.AnnotationMultiplicity.Max > 0)
            {
                // Annotations are appended, not replaced. Calling this twice on the same helper
                // adds them twice. Unlike the other properties, there is no check for an empty
                // source.
                value.Annotations.AddRange(content.Annotations);
            }

            if (content.BaseTypeRef.Value != null
                && this.BaseTypeMultiplicity.Max > 0)
            {
                value.BaseTypeRef = content.BaseTypeRef.Value;
            }

            if (content.CompuMethodRef.Value != null
                && this.CompuMethodMultiplicity.Max > 0)
            {
                value.CompuMethodRef = content.CompuMethodRef.Value;
            }

            if (content.DataConstrRef.Value != null
                && this.DataConstrMultiplicity.Max > 0)
            {
                value.DataConstrRef = content.DataConstrRef.Value;
            }

            // An empty display format is treated as unset, the same as for the native type
            // qualifier.
            if (!string.IsNullOrEmpty(content.DisplayFormat.Value)
                && this.DisplayFormatMultiplicity.Max > 0)
            {
                value.DisplayFormat = content.DisplayFormat.Value;
            }

            // The pattern match skips both a null reference and a value of some other type, so
            // only a real implementation data type reaches the helper.
            if (content.ImplementationDataTypeRef.Value is IImplementationDataType effectiveImplementationDataType
                && this.ImplementationDataTypeMultiplicity.Max > 0)
            {
                value.ImplementationDataTypeRef = effectiveImplementationDataType;
            }

            if (content.InvalidValue.Value != null
                && this.InvalidValueMultiplicity.Max > 0)
            {
                value.InvalidValue = content.InvalidValue.Value;
            }

            if (content.SwAddrMethodRef.Value != null
                && this.SwAddrMethodMultiplicity.Max > 0)
            {
                value.SwAddrMethodRef = content.SwAddrMethodRef.Value;
            }

            if (content.SwAlignment.Value != null
                && this.SwAlignmentMultiplicity.Max > 0)
            {
                value.SwAlignment = content.SwAlignment.Value;
            }

            // NotSet marks an unset enum value, so it is never copied over a value already
            // present.
            if (content.SwCalibrationAccess.Value != SwCalibrationAccessEnum.NotSet
                && this.SwCalibrationAccessMultiplicity.Max > 0)
            {
                value.SwCalibrationAccess = content.SwCalibrationAccess.Value;
            }

            if (content.SwCalprmAxisSet.Value != null
                && this.SwCalprmAxisSetMultiplicity.Max > 0)
            {
                value.SwCalprmAxisSet = content.SwCalprmAxisSet.Value;
            }

            // Unlike the other properties, the implementation policy is copied only when the
            // target has none yet, so a policy already in the helper wins over this element's
            // value. All other properties overwrite what the helper holds.
            if (value.SwImplPolicy == SwImplPolicyEnum.NotSet
                && content.SwImplPolicy.Value != SwImplPolicyEnum.NotSet
                && this.SwImplPolicyMultiplicity.Max > 0)
            {
                value.SwImplPolicy = content.SwImplPolicy.Value;
            }

            if (content.SwIntendedResolution.Value != null
                && this.SwIntendedResolutionMultiplicity.Max > 0)
            {
                value.SwIntendedResolution = content.SwIntendedResolution.Value;
            }

            if (content.SwInterpolationMethod.Value != null
                && this.SwInterpolationMethodMultiplicity.Max > 0)
            {
                value.SwInterpolationMethod = content.SwInterpolationMethod.Value;
            }

            if (content.SwIsVirtual.Value != null
                && this.SwIsVirtualMultiplicity.Max > 0)
            {
                value.SwIsVirtual = content.SwIsVirtual.Value;
            }

            if (content.SwPointerTargetProps.Value != null
                && this.SwPointerTargetPropsMultiplicity.Max > 0)
            {
                value.SwPointerTargetProps = content.SwPointerTargetProps.Value;
            }

            if (content.SwRecordLayoutRef.Value != null
                && this.SwRecordLayoutMultiplicity.Max > 0)
            {
                value.SwRecordLayoutRef = content.SwRecordLayoutRef.Value;
            }

            if (content.SwRefreshTiming.Value != null
                && this.SwRefreshTimingMultiplicity.Max > 0)
            {
                value.SwRefreshTiming = content.SwRefreshTiming.Value;
            }

            if (content.SwTextProps.Value != null
                && this.SwTextPropsMultiplicity.Max > 0)
            {
                value.SwTextProps = content.SwTextProps.Value;
            }

            if (content.SwValueBlockSize.Value != null
                && this.SwValueBlockSizeMultiplicity.Max > 0)
            {
                value.SwValueBlockSize = content.SwValueBlockSize.Value;
                // A formula proxy is built from the whole property as well as its plain value, so
                // the helper keeps both the resolved number and its formula source.
                value.SwValueBlockSizeProxy = new DoubleFormula(content.SwValueBlockSize);
            }

            // When no unit is given directly, the unit of the referenced computation method is
            // used instead. An explicit UnitRef always takes precedence.
            if (this.UnitMultiplicity.Max > 0)
            {
                if (content.UnitRef.Value != null)
                {
                    value.UnitRef = content.UnitRef.Value;
                }
                else if (content.CompuMethodRef.Value != null)
                {
                    // This may still assign null if the computation method itself carries no unit.
                    value.UnitRef = content.CompuMethodRef.Value.UnitRef.Value;
                }
            }

            if (content.ValueAxisDataTypeRef.Value != null
                && this.ValueAxisDataTypeMultiplicity.Max > 0)
            {
                value.ValueAxisDataTypeRef = content.ValueAxisDataTypeRef.Value;
            }
        }

        /// <summary>
        /// Checks the multiplicities of all elements.
        /// </summary>
        /// <returns>The consistency check result.</returns>
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            // Checks are delegated with this element as context, so the results reflect the
            // multiplicity properties declared below.
            return SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Fixes multiplicities for elements of all active SwDataDefProps.
        /// </summary>
        /// <returns>The result of the consistency check.</returns>
        public ElementCheckResult FixActiveMultiplicities()
        {
            // Passes null on through when no network representation exists; how null is handled
            // rests with the helper.
            return SwDataDefPropsMultiplicityChecks.FixMultiplicities(this.GetSwDataDefProps());
        }

        /// <summary>
        /// Gets the active SwDataDefPropsConditional element.
        /// </summary>
        /// <returns>The active SwDataDefPropsConditional element.</returns>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            // Null when no network representation is set. Otherwise the conditional that the
            // properties choose as active.
            return this.NetworkRepresentation.Value?.GetConditional();
        }

        /// <summary>
        /// Gets the active SwDataDefPropsConditional element. Creates a new default element if no element is available.
        /// </summary>
        /// <returns>The active SwDataDefPropsConditional element.</returns>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            // With no network representation yet, one is created along with a first variant, so
            // callers always get a non-null conditional back.
            if (this.NetworkRepresentation.Value == null)
            {
                // Both SetNew and AddNew are called with true here. ReadFromXml uses SetNew(false)
                // instead.
                return this.NetworkRepresentation.SetNew(true).SwDataDefPropsVariants.AddNew(true);
            }

            // The existing properties supply their active conditional, or create a default one if
            // none exists.
            return this.NetworkRepresentation.Value.GetOrCreateDefault();
        }

        /// <summary>
        /// Gets the multiplicity of additionalNativeTypeQualifier.
        /// </summary>
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            // Zero to unbounded, which allows any number of occurrences. The same range is used
            // for every property below.
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of additionalNativeTypeQualifier.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of annotation.
        /// </summary>
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of annotation.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckAnnotationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of baseTypeRef.
        /// </summary>
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of baseTypeRef.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckBaseTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of compuMethodRef.
        /// </summary>
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of compuMethodRef.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckCompuMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of dataConstrRef.
        /// </summary>
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of dataConstrRef.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckDataConstrMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of displayFormat.
        /// </summary>
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of displayFormat.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckDisplayFormatMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of implementationDataTypeRef.
        /// </summary>
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of implementationDataTypeRef.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of invalidValue.
        /// </summary>
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of invalidValue.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckInvalidValueMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of stepSize.
        /// </summary>
        public SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of stepSize.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckStepSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swAddrMethodRef.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swAddrMethodRef.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swAlignment.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swAlignment.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwAlignmentMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swBitRepresentation.
        /// </summary>
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swBitRepresentation.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swCalibrationAccess.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swCalibrationAccess.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swCalprmAxisSet.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swCalprmAxisSet.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swComparisonVariable.
        /// </summary>
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swComparisonVariable.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swDataDependency.
        /// </summary>
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swDataDependency.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swHostVariable.
        /// </summary>
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swHostVariable.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwHostVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swImplPolicy.
        /// </summary>
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swImplPolicy.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swIntendedResolution.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swIntendedResolution.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swInterpolationMethod.
        /// </summary>
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swInterpolationMethod.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swIsVirtual.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swIsVirtual.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swPointerTargetProps.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swPointerTargetProps.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swPointerTargetProps.swDataDefProps.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swPointerTargetProps.swDataDefProps.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swPointerTargetProps.functionPointerSignature.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swPointerTargetProps.functionPointerSignature.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swRecordLayoutRef.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swRecordLayoutRef.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swRefreshTiming.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swRefreshTiming.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swTextProps.
        /// </summary>
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swTextProps.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwTextPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of swValueBlockSize.
        /// </summary>
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of swValueBlockSize.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of unitRef.
        /// </summary>
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of unitRef.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckUnitMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of valueAxisDataTypeRef.
        /// </summary>
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }

        /// <summary>
        /// Checks the multiplicity of valueAxisDataTypeRef.
        /// </summary>
        /// <param name="message">The result of the consistency check.</param>
        /// <returns>True if the check has been successful; otherwise false.</returns>
        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
        }

        //<codegenerator>Constructor</codegenerator>
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeNetworkRepresentation"/> class.
        /// </summary>
        #pragma warning disable 1591 // suppress warning CS1591: Missing XML documentation for publicly visible type or member
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public CompositeNetworkRepresentation(BaseElement owner) : base(owner)
        {
            // generated
        }
        #pragma warning restore 1591

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected CompositeNetworkRepresentation(CompositeNetworkRepresentation source, IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
            // generated
        }
        #endregion

        //<codegenerator>BareDescriptor</codegenerator>
        #region Attributes

        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IApplicationCompositeElementInPortInterfaceInstanceRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRef> leafElementIrefDescriptor;

        /// <summary>
        /// Gets the leaf element/data element iRef defined for the network representation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef> LeafElementIref
        {
            get
            {
                // The descriptor is created lazily and initialized on first access. This also
                // covers instances whose field was left null by deserialization, since
                // constructors do not run then.
                this.leafElementIrefDescriptor = this.leafElementIrefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef, ApplicationCompositeElementInPortInterfaceInstanceRef>();
                if (!this.leafElementIrefDescriptor.IsInitialized)
                {
                    // The factory lambda creates the instance reference with this element as its
                    // owner. It is used when the value is created through the descriptor.
                    this.leafElementIrefDescriptor.Initialize(this, CompositeNetworkRepresentation.LeafElementIrefStatic, () => new ApplicationCompositeElementInPortInterfaceInstanceRef(this), true);
                }

                return this.leafElementIrefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for LeafElementIref
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic LeafElementIrefStatic
        {
            // The static descriptor is cached in a shared static slot and created on first use.
            // Every instance then refers to the same descriptor object.
            get { return CompositeNetworkRepresentationStatic.LeafElementIref = CompositeNetworkRepresentationStatic.LeafElementIref ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("LeafElementIref"); }
        }

        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefProps, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefProps> networkRepresentationDescriptor;

        /// <summary>
        /// Gets the information about the network representation of the referenced data element or component property via the .LeafElementIref attribute. The value set for swDataDefProps is relevant for all subordinate components that are part of the composite.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefProps> NetworkRepresentation
        {
            get
            {
                // Lazily created for the same reason as LeafElementIref, including after
                // deserialization.
                this.networkRepresentationDescriptor = this.networkRepresentationDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefProps, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefProps>();
                if (!this.networkRepresentationDescriptor.IsInitialized)
                {
                    // New properties are created with this element as owner. GetSplittables and
                    // the XML writer treat that value as a split part of its own.
                    this.networkRepresentationDescriptor.Initialize(this, CompositeNetworkRepresentation.NetworkRepresentationStatic, () => new SwDataDefProps(this), true);
                }

                return this.networkRepresentationDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for NetworkRepresentation
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic NetworkRepresentationStatic
        {
            get { return CompositeNetworkRepresentationStatic.NetworkRepresentation = CompositeNetworkRepresentationStatic.NetworkRepresentation ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("NetworkRepresentation"); }
        }

        /// <summary>
        /// The Order value places the project file bookkeeping after the other serialized members.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>
        /// Descriptor for <see cref="IAutosarProjectFile"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                // Holds the project files that this element is assigned to when split across
                // files.
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, CompositeNetworkRepresentation.AutosarProjectFileRefsStatic, true);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for <see cref="CompositeNetworkRepresentation.AutosarProjectFileRefs" />.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get { return CompositeNetworkRepresentationStatic.AutosarProjectFileRefs = CompositeNetworkRepresentationStatic.AutosarProjectFileRefs ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("AutosarProjectFileRefs"); }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <summary>
        /// Descriptor for <see cref="IAutosarProjectFile"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    // The setter guard makes every assignment go through
                    // CheckSetActiveSplitCarrierRef.
                    this.activeSplitCarrierRefDescriptor.Initialize(this, CompositeNetworkRepresentation.ActiveSplitCarrierRefStatic, false, false, checkSet: this.CheckSetActiveSplitCarrierRef);
                }

                return this.activeSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for <see cref="CompositeNetworkRepresentation.ActiveSplitCarrierRef" />.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get { return CompositeNetworkRepresentationStatic.ActiveSplitCarrierRef = CompositeNetworkRepresentationStatic.ActiveSplitCarrierRef ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("ActiveSplitCarrierRef"); }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Descriptor for <see cref="IAutosarProjectFile"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    // Assignments are guarded by CheckSetMainSplitCarrierRef. WriteToXml compares
                    // this value with the target file to decide whether non-split data is written.
                    this.mainSplitCarrierRefDescriptor.Initialize(this, CompositeNetworkRepresentation.MainSplitCarrierRefStatic, false, false, checkSet: this.CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for <see cref="CompositeNetworkRepresentation.MainSplitCarrierRef" />.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get { return CompositeNetworkRepresentationStatic.MainSplitCarrierRef = CompositeNetworkRepresentationStatic.MainSplitCarrierRef ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("MainSplitCarrierRef"); }
        }

        /// <summary>
        /// Transient, so the key is recomputed instead of stored. The notification getter lets
        /// listeners know when the key changes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// Descriptor for <see cref="string"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string>();
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                {
                    this.readableSplitKeyDescriptor.Initialize(this, CompositeNetworkRepresentation.ReadableSplitKeyStatic, this.InternalReadableSplitKey, notificationDescriptorsGetter: this.InternalReadableSplitKeyNotificationDescriptors);
                }

                return this.readableSplitKeyDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for <see cref="CompositeNetworkRepresentation.ReadableSplitKey" />.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get { return CompositeNetworkRepresentationStatic.ReadableSplitKey = CompositeNetworkRepresentationStatic.ReadableSplitKey ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"); }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// Descriptor for <see cref="bool"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    // The value is computed on every read from the current project file refs, so
                    // it never goes stale.
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile());
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for <see cref="CompositeNetworkRepresentation.UniqueAutosarProjectFileAssignment" />.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            // This uses the slot on CollectableElementStatic, so the descriptor is shared with
            // CollectableElement, and the instance property above initializes against that shared
            // static.
            get { return torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"); }
        }
        #endregion

        /// <summary>
        /// Gets the splittables from this element.
        /// </summary>
        /// <returns>All splittables from this element.</returns>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            // <codegenerator>SplittablesOfThis</codegenerator>
            if (!this.IsSplitable)
            {
                // This is an iterator, so the IsSplitable check runs only when the sequence is
                // enumerated, not when the method is called.
                yield break;
            }

            // Inherited splittables come first, then the network representation.
            foreach(var obj in base.GetSplittables())
            {
                yield return obj;
            }

            // Only the network representation is a splittable child. LeafElementIref is handled as
            // non-split data instead.
            if (this.NetworkRepresentation.Value != null)
            {
                yield return this.NetworkRepresentation.Value;
            }
            // </codegenerator>
        }

        //<codegenerator>DeepCopyCompleteContainer</codegenerator>
        #region Copy

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // The copy constructor passes through to the base. Project file refs are reset later,
            // in InitializeAfterDeepCopy.
            return new CompositeNetworkRepresentation(this, newOwner, copyProtocol);
        }
        #endregion

        //<codegenerator>DataReaderV2</codegenerator>
        #region Read from XML

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The incoming clearNonSplits argument is overridden. The protocol decides from the
            // node whether this file carries the non-split data for this element.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            // Inherited content is read first, with the same clearNonSplits decision.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);// read inherited

            // Child names are resolved in the node's own namespace, so files with different
            // namespaces still match.
            var child = node.Element(node.Name.Namespace + "LEAF-ELEMENT-IREF");
            if (child != null)
            {
                if (this.LeafElementIref.Value == null)
                {
                    // Created without the extra flag used by CreateOrGetSwDataDefProps, then
                    // filled from the XML below.
                    this.LeafElementIref.SetNew(false);
                }
                ((ARObject)this.LeafElementIref.Value).ReadFromXml(child, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.LeafElementIref.Value != null)
            {
                // A missing LEAF-ELEMENT-IREF clears the value only when this file carries the
                // non-split data. Otherwise a split file without it would erase data read from
                // another file.
                this.LeafElementIref.Clear();
            }

            child = node.Element(node.Name.Namespace + "NETWORK-REPRESENTATION");
            if (child != null)
            {
                // The previous split key is captured before reading, so the protocol can compare
                // it with the new value and report a property that occurs more than once across
                // files.
                var nonSplitsKeys = this.NetworkRepresentation.Value?.SplitKey();
                if (this.NetworkRepresentation.Value == null)
                {
                    this.NetworkRepresentation.SetNew(false);
                }
                ((ARObject)this.NetworkRepresentation.Value).ReadFromXml(child, ref atElement, protocol, true);
                // Reported after reading, with both the old key and the new value.
                protocol.ReportSinglePropertyMultiplicity(nonSplitsKeys, this.NetworkRepresentation.Value, this.NetworkRepresentation.PropertyName);
            }
            else if (protocol.ImportMode() || !this.IsSplitable)
            {
                // Clearing happens only when a value exists.
                if (this.NetworkRepresentation.Value != null)
                {
                    this.NetworkRepresentation.Clear();
                }
            }
        }
        #endregion

        //<codegenerator>DataWriterV2</codegenerator>
        #region Write to XML

        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The incoming writeNonSplits is recomputed. Non-split data is written when there is
            // no target file, when the target is the main split carrier, or when the element
            // cannot be split.
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            // The splitKeyList argument is replaced by a fresh set filled from this element, so
            // the caller's set is neither read nor changed.
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      // write inherited
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList); 

            if (this.LeafElementIref.Value != null)
            {
                // LeafElementIref is non-split data. It goes to the main file, or to a file whose
                // split key list names it.
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LeafElementIref)))
                {
                    writer.WriteStartElement("LEAF-ELEMENT-IREF");
                    // Gets the recomputed writeNonSplits value, not the incoming one.
                    this.LeafElementIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }

            if (this.NetworkRepresentation.Value != null)
            {
                // The network representation is a splittable of its own and is written only to the
                // files it belongs to. With no target file, or when not splittable, it is always
                // written.
                if (!this.IsSplitable || autosarProjectFile == null || ((ISplittable)this.NetworkRepresentation.Value).BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("NETWORK-REPRESENTATION");
                    // Nested content gets the same writeNonSplits decision.
                    this.NetworkRepresentation.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
        }
        #endregion

        //<codegenerator>CollectableImpl</codegenerator>
        #region Collectable

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // Own file refs are used when present or when the element cannot be split. Otherwise
            // the refs come from the base, so an unassigned splittable element reports the files
            // of its context.
            return this.AutosarProjectFileRefs.Any() || !this.IsSplitable ? this.AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            // True only if the refs name a single project file. The rule itself lives in the
            // extension method.
            return AutosarProjectFileRefs.HasUniqueAutosarProjectFile();
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            // Uses the effective refs from GetAutosarProjectFileRefs, so an element without its
            // own refs can still belong to files through the base.
            return GetAutosarProjectFileRefs().Contains(file);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            // The cast assumes this element implements ISplitCarrier.
            Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
        }

        /// <inheritdoc cref="ISplittable.CanMoveToAutosarProjectFile" />
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            // Unlike its neighbours, this casts to ISplittable rather than ISplitCarrier.
            return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            // Passes null and Guid.Empty for the last two arguments of the helper.
            Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, Guid.Empty);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
        }

        /// <summary>
        /// Null when the owner is missing or is not a split carrier.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier => this.Owner as ISplitCarrier;

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            // Bare setters change the ref list directly, without the move checks of the
            // Splittables helpers.
            this.AutosarProjectFileRefs.Add(target);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            // Removes the ref without notifying any project file.
            this.AutosarProjectFileRefs.Remove(target);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            // Returns only the element's own refs, with no fallback to the base.
            return this.AutosarProjectFileRefs;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // Elements that cannot be split get no project file assignment.
            if (!this.IsSplitable)
            {
                return;
            }

            // Called only for splittable elements, because of the guard above.
            this.InitSplitAutosarProjectFile(suppressEvent);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            // Each assigned file is told about the removal before the base deletes the element,
            // while its refs can still be read.
            foreach(var autosarProjectFile in this.GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }

            // The base runs after the file notifications.
            base.DeleteElement();
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            // Refs are cleared after the base copy, so a copy does not claim the project files of
            // its source.
            this.AutosarProjectFileRefs.Clear();
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // Split state is stored before the owner changes, but only when an owner already
            // exists and the element is splittable, since IsSplitable depends on the current
            // owner.
            if (this.Owner != null && this.IsSplitable)
            {
                this.StoreForMove();
            }

            // The base decides whether the owner change succeeds. Split state was already stored
            // before the call.
            return base.TrySetOwner(value);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            // Elements that cannot be split send no structure change to project files.
            if (!this.IsSplitable)
            {
                return;
            }

            this.FireStructureChangedToAutosarProjectFiles();
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Base non-split properties are cleared first.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // LeafElementIref is cleared unless the split key list names its descriptor.
            if (!splitKeyList.Contains(this.LeafElementIref))
            {
                this.LeafElementIref.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                // Non-split data found in the base is enough to return true.
                return true;
            }

            // Compared by XML element name here, where the other overload compares by descriptor.
            // The two overloads must use matching keys.
            return !splitKeyList.Contains("LEAF-ELEMENT-IREF") && node.Element(node.Name.Namespace + "LEAF-ELEMENT-IREF") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                // Inherited non-split data short-circuits the check.
                return true;
            }

            // A value that is set but not listed as a split key counts as non-split data.
            return !splitKeyList.Contains(this.LeafElementIref) && this.LeafElementIref.Value != null;
        }

        /// <summary>
        /// Splittability comes only from the owner. Without an owner the element is never
        /// splittable.
        /// </summary>
        public override bool IsSplitable => this.Owner != null && this.Owner.IsSplitable;
        #endregion
    }

    //<codegenerator>ParseIndependentOfSplitableCode</codegenerator>

    partial class CompositeNetworkRepresentation
    {
        /// <summary>
        /// Parses the split key from XML node.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="node">The XML node.</param>
        /// <returns>The split key.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Every instance has the same constant key, whatever the node, so the owner and node
            // are not used. It must stay equal to SplitKey.
            return "CompositeNetworkRepresentation";
        }

        /// <summary>
        /// Gets the split key of this instance.
        /// </summary>
        /// <returns>Split key of this instance.</returns>
        public override string SplitKey()
        {
            // The same constant as ParseSplitKey, so keys parsed from XML match keys taken from
            // instances.
            return "CompositeNetworkRepresentation";
        }
    }
}
