namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
    using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;

    /// <summary>
    /// SwPointerTargetProps
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute( 101,700,379)]
    public class SwPointerTargetProps : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ISwPointerTargetProps, IHasSwDataDefProps, ISplitCarrier
    {
        #region Property Descriptors
        #region structure generate members
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> targetCategoryBlueprintValueDescriptor;
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> targetCategoryNamePatternDescriptor;
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> targetCategoryDescriptor;
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<IBswModuleEntry> functionPointerSignatureRefDescriptor;
        #endregion
        #endregion


        /// <summary>
        /// Generic validation member for all necessary multiplicity checks.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Sets the missing element (if any) according to <see cref="CheckAllMultiplicities"/>
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public ElementCheckResult FixActiveMultiplicities()
        {
            // Fixing works on the conditional data definition properties. This may pass null when
            // none exist.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.FixMultiplicities(this.GetSwDataDefProps());
        }

        /// <summary>
        /// Get SwDataDefProps or null.
        /// </summary>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            // Returns null when no data definition properties exist, so no empty container is
            // created just to read.
            if (this.SwDataDefProps.Value == null)
            {
                return null;
            }
            return this.SwDataDefProps.Value.GetConditional();
        }

        /// <summary>
        /// Get the TargetCategory (helper).
        /// </summary>
        public string GetCategory()
        {
            return this.TargetCategory.Value;
        }

        /// <summary>
        /// Create or get SwDataDefProps object.
        /// </summary>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            if (this.SwDataDefProps.Value == null)
            {
                // On first use this creates both the container and its first variant, and returns
                // that variant.
                return this.SwDataDefProps.SetNew(true).SwDataDefPropsVariants.AddNew(true);
            }
            else
            {
                // When the container exists, its default variant is returned or created, so
                // repeated calls do not add variants.
                return this.SwDataDefProps.Value.GetOrCreateDefault();
            }
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="AdditionalNativeTypeQualifierMultiplicity">AdditionalNativeTypeQualifier</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="AnnotationMultiplicity">Annotation</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckAnnotationMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="BaseTypeMultiplicity">BaseType</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckBaseTypeMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="CompuMethodMultiplicity">CompuMethod</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckCompuMethodMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="DataConstrMultiplicity">DataConstr</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckDataConstrMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="DisplayFormatMultiplicity">DisplayFormat</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckDisplayFormatMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="ImplementationDataTypeMultiplicity">ImplementationDataType</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="InvalidValueMultiplicity">InvalidValue</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckInvalidValueMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Check the multiplicity of descriptor <see cref="StepSizeMultiplicity">StepSize</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckStepSizeMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwAddrMethodMultiplicity">SwAddrMethod</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwAlignmentMultiplicity">SwAlignment</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwAlignmentMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwBitRepresentationMultiplicity">SwBitRepresentation</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwCalibrationAccessMultiplicity">SwCalibrationAccess</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwCalprmAxisSetMultiplicity">SwCalprmAxisSet</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwComparisonVariableMultiplicity">SwComparisonVariable</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwDataDependencyMultiplicity">SwDataDependency</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwHostVariableMultiplicity">SwHostVariable</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwHostVariableMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwImplPolicyMultiplicity">SwImplPolicy</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwIntendedResolutionMultiplicity">SwIntendedResolution</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwInterpolationMethodMultiplicity">SwInterpolationMethod</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwIsVirtualMultiplicity">SwIsVirtual</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwPointerTargetPropsMultiplicity">SwPointerTargetProps</see> (aggregation).
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwPointerTargetProps_SwDataDefPropsMultiplicity">SwPointerTargetProps_SwDataDefProps</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwPointerTargetProps_FunctionPointerSignatureMultiplicity">SwPointerTargetProps_FunctionPointerSignature</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwRecordLayoutMultiplicity">SwRecordLayout</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwRefreshTimingMultiplicity">SwRefreshTiming</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwTextPropsMultiplicity">SwTextProps</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwTextPropsMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwValueBlockSizeMultiplicity">SwValueBlockSize</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="UnitMultiplicity">Unit</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckUnitMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
        }

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="ValueAxisDataTypeMultiplicity">ValueAxisDataType</see>.
        /// Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        /// <returns>
        /// The validation result.
        /// </returns>
        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
        }




        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="AdditionalNativeTypeQualifier"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                // The helper decides by category, with 0 and 1 as the bounds it is given, for this
                // and the other helper-based multiplicities.
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 1);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="Annotation"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                // Annotations are unbounded for every category, and uint.MaxValue stands for no
                // upper limit.
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="BaseType"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                // Categories: VALUE needs exactly one base type, the listed structural or
                // reference categories forbid it, and any other or null category is unconstrained
                // (0..max).
                switch (this.TargetCategory.Value)
                {
                    case "VALUE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "UNION":
                    case "ARRAY":
                    case "DATA_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    // An unknown or null category never raises a multiplicity error. Every
                    // property is then allowed 0..max.
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="CompuMethod"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                switch (this.TargetCategory.Value)
                {
                    // A compu method is optional (0..1) only for VALUE and TYPE_REFERENCE.
                    case "VALUE":
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "UNION":
                    case "ARRAY":
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="DataConstr"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                switch (this.TargetCategory.Value)
                {
                    // A data constraint is optional for VALUE, ARRAY and TYPE_REFERENCE and
                    // forbidden for the other listed categories.
                    case "VALUE":
                    case "ARRAY":
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "UNION":
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="DisplayFormat"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="ImplementationDataType"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                switch (this.TargetCategory.Value)
                {
                    // TYPE_REFERENCE requires exactly one implementation data type. All other
                    // listed categories forbid it.
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "DATA_REFERENCE":
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="InvalidValue"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                switch (this.TargetCategory.Value)
                {
                    // STRUCTURE allows an invalid value here, unlike the base type or compu method
                    // rules.
                    case "VALUE":
                    case "ARRAY":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "UNION":
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="StepSize"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            get
            {
                // A step size is forbidden for every category, including an unknown one.
                return new SwDataDefPropsMultiplicity(0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwAddrMethod"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 1);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwAlignment"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwBitRepresentation"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwCalibrationAccess"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwCalprmAxisSet"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwComparisonVariable"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwDataDependency"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwHostVariable"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwImplPolicy"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 1);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwIntendedResolution"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwInterpolationMethod"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwIsVirtual"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the optional multiplicity for property <see cref="SwPointerTargetProps_FunctionPointerSignature"/>.
        /// </summary>
        /// <remarks>Implement the companion Check method as follows:
        /// CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity()</remarks>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                switch (this.TargetCategory.Value)
                {
                    // FUNCTION_REFERENCE allows any number of signatures, the same as the default
                    // case. Only the listed non-function categories forbid it.
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "DATA_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwPointerTargetProps_SwDataDefProps"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                switch (this.TargetCategory.Value)
                {
                    // DATA_REFERENCE requires exactly one nested data definition property set, and
                    // every other listed category forbids it.
                    case "DATA_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "TYPE_REFERENCE":
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwPointerTargetProps"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                switch (this.TargetCategory.Value)
                {
                    // A nested pointer target is required for DATA_REFERENCE, unbounded for
                    // FUNCTION_REFERENCE, and forbidden for the value-like categories.
                    case "DATA_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    case "TYPE_REFERENCE":
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwRecordLayout"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwRefreshTiming"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                switch (this.TargetCategory.Value)
                {
                    // Refresh timing is optional for value and aggregate categories and forbidden
                    // for all reference categories.
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "DATA_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwTextProps"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwValueBlockSize"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="Unit"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="ValueAxisDataType"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0, 0);

            }
        }



        /// <summary>
        /// Add new SwDataDefProps to container. Not implemented for this entity.
        /// </summary>
        public void AddSwDataDefPropsToContainer(torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps.ISwDataDefPropsHelper value)
        {
        }


        #region Constructor

        /// <summary>
        /// Empty constructor used to create entity instances at runtime, including the registration of events and the initialization of all candidates.
        /// Not intended for public use.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public SwPointerTargetProps(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Clone constructor used to create copies at instance creation during copy operations.
        /// Not intended for public use.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected SwPointerTargetProps(SwPointerTargetProps source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Target category description used for the <see cref="TargetCategory"/>.(Multiplicity: 0..1)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> TargetCategoryBlueprintValue { get { targetCategoryBlueprintValueDescriptor = targetCategoryBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>(); if (!targetCategoryBlueprintValueDescriptor.IsInitialized) { targetCategoryBlueprintValueDescriptor.Initialize(this, TargetCategoryBlueprintValueStatic); } return targetCategoryBlueprintValueDescriptor; } }
        /// <summary>
        /// Static descriptor for <see cref="TargetCategoryBlueprintValue"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TargetCategoryBlueprintValueStatic { get { return SwPointerTargetPropsStatic.TargetCategoryBlueprintValue ?? (SwPointerTargetPropsStatic.TargetCategoryBlueprintValue = new PrimitiveDescriptorStatic("TargetCategoryBlueprintValue")); } }



        /// <summary>
        /// Convention for generating target category name used for the <see cref="TargetCategory"/>.(Multiplicity: 0..1)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> TargetCategoryNamePattern { get { targetCategoryNamePatternDescriptor = targetCategoryNamePatternDescriptor ?? new PrimitiveDescriptor<string>(); if (!targetCategoryNamePatternDescriptor.IsInitialized) { targetCategoryNamePatternDescriptor.Initialize(this, TargetCategoryNamePatternStatic); } return targetCategoryNamePatternDescriptor; } }
        /// <summary>
        /// Static descriptor for <see cref="TargetCategoryNamePattern"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TargetCategoryNamePatternStatic { get { return SwPointerTargetPropsStatic.TargetCategoryNamePattern ?? (SwPointerTargetPropsStatic.TargetCategoryNamePattern = new PrimitiveDescriptorStatic("TargetCategoryNamePattern")); } }



        /// <summary>
        /// Category of the pointer target.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> TargetCategory { get { targetCategoryDescriptor = targetCategoryDescriptor ?? new PrimitiveDescriptor<string>(); if (!targetCategoryDescriptor.IsInitialized) { targetCategoryDescriptor.Initialize(this, TargetCategoryStatic, checkSet: delegate(string value) { return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z][a-zA-Z0-9_]*)?") && global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128); }); } return targetCategoryDescriptor; } }
        /// <summary>
        /// Static descriptor for <see cref="TargetCategory"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TargetCategoryStatic { get { return SwPointerTargetPropsStatic.TargetCategory ?? (SwPointerTargetPropsStatic.TargetCategory = new PrimitiveDescriptorStatic("TargetCategory")); } }


        /// <summary>
        /// CAUTION: ADDITIONAL ELEMENT (VALIDATION) NEEDED! If Multiplicity applies, cast the desired type to handle the variant,
        /// e.g. 'as ISwXyzConditional'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get { swDataDefPropsDescriptor = swDataDefPropsDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>(); if (!swDataDefPropsDescriptor.IsInitialized) { swDataDefPropsDescriptor.Initialize(this, SwDataDefPropsStatic, delegate { return new SwDataDefProps(this); }); } return swDataDefPropsDescriptor; } }
        /// <summary>
        /// Static descriptor for <see cref="SwDataDefProps"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwDataDefPropsStatic { get { return SwPointerTargetPropsStatic.SwDataDefProps ?? (SwPointerTargetPropsStatic.SwDataDefProps = new PropertyDescriptorStatic("SwDataDefProps")); } }



        /// <summary>
        /// Reference to a function pointer signature that is used for all
        /// targets of the pointer. This attribute shall be present for
        /// variables of type &apos;FUNCTION-REFERENCE&apos;, it shall not be used in
        /// all other
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IBswModuleEntry> FunctionPointerSignatureRef { get { functionPointerSignatureRefDescriptor = functionPointerSignatureRefDescriptor ?? new ARPropertyDescriptor<IBswModuleEntry>(); if (!functionPointerSignatureRefDescriptor.IsInitialized) { functionPointerSignatureRefDescriptor.Initialize(this, FunctionPointerSignatureRefStatic); } return functionPointerSignatureRefDescriptor; } }
        /// <summary>
        /// Static descriptor for <see cref="FunctionPointerSignatureRef"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic FunctionPointerSignatureRefStatic { get { return SwPointerTargetPropsStatic.FunctionPointerSignatureRef ?? (SwPointerTargetPropsStatic.FunctionPointerSignatureRef = new PropertyDescriptorStatic("FunctionPointerSignatureRef")); } }


        #endregion


        #region Methods
        /// <summary>
        /// Return objects considered relevant for calculation of readable split key.
        /// If <see cref="Splittables.HasUniqueAutosarProjectFile"/> is true, these objects together with all non-split properties
        /// shall be written to this AUTOSAR project file.
        /// 
        /// Overrides <see cref="ARObject.GetSplittables"/>.
        /// </summary>
        /// <returns>
        /// Iterator of splittable objects.
        /// </returns>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            // Non-splittable elements report no splittables at all, including those of the base
            // class.
            if (!IsSplitable)
                yield break;
                
            foreach (var i in base.GetSplittables())
                yield return i;

            // Only existing data definition properties are reported. A missing one adds nothing to
            // the split key calculation.
            if (this.SwDataDefProps.Value != null)
                yield return this.SwDataDefProps.Value;
        }

        /// <summary>
        /// Create a new instance of this element for a copy operation.
        /// Not intended for public use.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copies go through the protected clone constructor so the base class can record the
            // copy in the protocol.
            return new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwPointerTargetProps(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Fills the corresponding entity by importing the corresponding element from node <see cref="XElement"/> in an XmlArPackages.
        /// This procedure is used for each descendend element generated in the constructor as well.
        /// As an overridden member, this procedure will be progagated automatically to the embedded entities and usually does not
        /// have to be implemented explicitly by the means of application engineering.
        /// If the parameter <paramref name="clearNonSplits"/> is false, the entities are merged during import to
        /// avoid loss of non-split properties.
        /// Sets up the references hence the actual import of all skeletons of referenced elements is finished.
        /// </summary>
        /// <param name="node">
        /// The XML data to import from.
        /// </param>
        /// <param name="atElement">
        /// The element index of package file while importing.
        /// </param>
        /// <param name="protocol">
        /// Container for arguments needed during the import process.
        /// </param>
        /// <param name="clearNonSplits">
        /// Optional parameter to indicate that all non-split properties are to be cleared.
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
           // HandleMainSplitCarrier decides whether non-split properties are cleared or merged, so
           // the caller's clearNonSplits argument is always replaced before it is used.
           clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
    
        
            // The base class is read first so inherited properties are set before the target
            // category and data definition properties that depend on this element.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            // BLUEPRINT-VALUE and NAME-PATTERN are accepted both on this node and on the
            // TARGET-CATEGORY child. When both carry them, the child's values win because they are
            // read later.
            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                TargetCategoryBlueprintValue.Set((string)attribute);
            }
            else if(clearNonSplits)
            {
                TargetCategoryBlueprintValue.Set(null);
            }
            if ((attribute = node.Attribute("NAME-PATTERN")) != null)
            {
                TargetCategoryNamePattern.Set((string)attribute);
            }
            else if(clearNonSplits)
            {
                TargetCategoryNamePattern.Set(null);
            }
            XElement element;
            if ((element = node.Element((XNamespace)node.Name.Namespace + "TARGET-CATEGORY")) != null)
            {
                if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    TargetCategoryBlueprintValue.Set((string)attribute);
                }
                else if(clearNonSplits)
                {
                    TargetCategoryBlueprintValue.Set(null);
                }
                if ((attribute = element.Attribute("NAME-PATTERN")) != null)
                {
                    TargetCategoryNamePattern.Set((string)attribute);
                }
                else if(clearNonSplits)
                {
                    TargetCategoryNamePattern.Set(null);
                }
                // An empty TARGET-CATEGORY element is stored as null rather than an empty string,
                // so the multiplicity switches fall to their default case instead of matching no
                // category.
                TargetCategory.Set(element.Value == string.Empty ? null : element.Value);
            } 
            else if(clearNonSplits)
            {
                TargetCategory.Set(null);
            }
            if ((element = node.Element((XNamespace)node.Name.Namespace + "SW-DATA-DEF-PROPS")) != null)
            {
                // The split key of any existing data definition properties is captured before
                // reading, so the protocol can report a second SW-DATA-DEF-PROPS merged into the
                // same single-valued property.
                string singlePropertyMultiplicityKey = ((IARObject) this.SwDataDefProps.Value)?.SplitKey();
                if (this.SwDataDefProps.Value == null)
                {
                    // The existing data definition properties are reused when present, so a split
                    // import merges into them instead of replacing them.
                    this.SwDataDefProps.SetNew(false);
                }
                ((ARObject)this.SwDataDefProps.Value).ReadFromXml(element, ref atElement, protocol);
                protocol.ReportSinglePropertyMultiplicity(singlePropertyMultiplicityKey, this.SwDataDefProps.Value, this.SwDataDefProps.PropertyName);
            }
            else if (protocol.ImportMode() || !IsSplitable)
            {
                if (this.SwDataDefProps.Value != null)
                {
	                this.SwDataDefProps.Clear();
                }
            }
            if ((element = node.Element((XNamespace)node.Name.Namespace + "FUNCTION-POINTER-SIGNATURE-REF")) != null)
            {
                string refName, refPathOrId;
                uint? atElementOfReferenceTarget;
                string refKind;
                // The reference is stored by name and path so it can be resolved after all
                // referenced skeletons are imported. The target object need not exist yet.
                FunctionPointerSignatureRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out refName, out refPathOrId, out atElementOfReferenceTarget, out refKind), refName, refPathOrId, atElementOfReferenceTarget, refKind);
            }
            else if(clearNonSplits && FunctionPointerSignatureRef.Value != null) 
            {
                FunctionPointerSignatureRef.Clear();
            }
        }

        /// <summary>
        /// Exports the corresponding entity to node within an XmlArPackages.
        /// This procedure is used for each descendend element generated in the constructor as well.
        /// Writes all non split properties and all members that have a IsAutosarFileCarrierUnique attribute.
        /// </summary>
        /// <param name="writer">
        /// The XML writer offering the export target.
        /// </param>
        /// <param name="autosarProjectFile">
        /// An object implementing the IAutosarProjectFile interface.
        /// If set this method writes a part of the diff data and only the contents of the given IAutosarProjectFile is written.
        /// </param>
        /// <param name="writeNonSplits">
        /// This parameter allows a hint to write also non split members.
        /// </param>
        /// <param name="splitKeyList">
        /// Container for the splits that are to be considered. If null, all splits are considered.
        /// </param>
        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The caller's writeNonSplits is recomputed. Non-split properties are written for a
            // full export, for the main split carrier's file, or when this element cannot be
            // split.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The split key list is always rebuilt from this element, so any list passed in by the
            // caller is ignored.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits || (splitKeyList?.Contains(TargetCategory) ?? false))
            {
                // With a blueprint value or name pattern, TARGET-CATEGORY is written with
                // attributes even if the category itself is empty. Otherwise it is written only
                // when the category is non-empty.
                if (!string.IsNullOrEmpty(TargetCategoryBlueprintValue.Value) || !string.IsNullOrEmpty(TargetCategoryNamePattern.Value))
                {
                    // The element is skipped entirely when the helper rejects the value and
                    // attribute combination, so an invalid category never reaches the file.
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(TargetCategory, @"[a-zA-Z][a-zA-Z0-9_]*", TargetCategoryBlueprintValue, TargetCategoryNamePattern))
                    {
                        writer.WriteStartElement("TARGET-CATEGORY");
                        if (!string.IsNullOrEmpty(TargetCategoryBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", TargetCategoryBlueprintValue.Value);
                        }

                        if (!string.IsNullOrEmpty(TargetCategoryNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", TargetCategoryNamePattern.Value);
                        }
                        writer.WriteString(TargetCategory.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(TargetCategory.Value))
                {
                    writer.WriteElementString("TARGET-CATEGORY", TargetCategory.Value);
                }
            }
            // Data definition properties are written whenever they belong to the target file,
            // independent of writeNonSplits, because they are a splittable of their own.
            if (this.SwDataDefProps.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || ((ISplittable)this.SwDataDefProps.Value).BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("SW-DATA-DEF-PROPS");
                    // A null split key list lets the child compute its own split keys.
                    this.SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            // The reference is written only when its exported path is set. An unresolved reference
            // with no path is omitted.
            if (!string.IsNullOrEmpty(FunctionPointerSignatureRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList?.Contains(FunctionPointerSignatureRef) ?? false))
                {
                     XmlReaderHelper.WriteObjectReference( writer, FunctionPointerSignatureRef.AUTOSARReference, "FUNCTION-POINTER-SIGNATURE-REF");
                }
            }
        }
        #endregion

        #region Internas


        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        /// <summary>
        /// Structure-related member of AUTOSAR project files where the element is stored in. 
        /// This property is a helper property to watch the AUTOSAR project files the element belongs to regarding splitability.
        /// If the element is a split, the AUTOSAR project file is calculated, otherwise this collection has multiplicity 0 or 1 as the element belongs only to one
        /// AUTOSAR project file.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs {
            get
            {
                // The descriptor is created and initialised on first access, after deserialization
                // or construction, which is why each accessor checks IsInitialized.
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>(); 
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic); 
                } 
                return autosarProjectFileRefsDescriptor; 
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic { get { return SwPointerTargetPropsStatic.AutosarProjectFileRefs ?? (SwPointerTargetPropsStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs")); } }


        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        /// <summary>
        /// AUTOSAR project file where the element is stored in. 
        /// This is a helper property to watch and to handle the AUTOSAR project file of a selected split.
        /// If the element is a split, property AutosarProjectFileRefs holds the AUTOSAR project files.
        /// Setting of this property changes the element from AUTOSAR project file to another. Additionally, the element is watched
        /// to be set to a split.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>(); 
                if (!activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    // CheckSetActiveSplitCarrierRef validates every assignment of the active split
                    // carrier before it is applied.
                    activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef); 
                } 
                return activeSplitCarrierRefDescriptor; 
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic { get { return SwPointerTargetPropsStatic.ActiveSplitCarrierRef ?? (SwPointerTargetPropsStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef")); } }


        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        /// <summary>
        /// The first AUTOSAR project file that contained this element. 
        /// NULL EMPTY if the element is not split. Might be NULL if it was not written to any AUTOSAR project file so far.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>(); 
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    // Main split carrier assignments are validated by the base class check.
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, base.CheckSetMainSplitCarrierRef); 
                } 
                return mainSplitCarrierRefDescriptor; 
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic { get { return SwPointerTargetPropsStatic.MainSplitCarrierRef ?? (SwPointerTargetPropsStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); } }


        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
		/// <summary>
        /// Returns a readable unique split key that is used in queries.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>(); 
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    // The split key is computed on demand and raises change notifications through
                    // the given descriptor delegate. It is transient and not serialized.
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, getter: InternalReadableSplitKey, notificationDescriptorsGetter: InternalReadableSplitKeyNotificationDescriptors); 
                } 
                return readableSplitKeyDescriptor; 
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic { get { return SwPointerTargetPropsStatic.ReadableSplitKey ?? (SwPointerTargetPropsStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")); } }


		[global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		/// <summary>
        /// Indicator whether the element is assigned to a unique AUTOSAR project file.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>(); 
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    // Evaluated on each read from the current project file references, so it is
                    // transient and never serialized.
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile()); 
                } 
                return uniqueAutosarProjectFileAssignmentDescriptor; 
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic { get { return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")); } }




        /// <summary>
        /// List of AUTOSAR project files containing this element. If the element is not split or not yet committed, this is a list with zero or one element.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // A non-splittable element uses its own list even when it is empty. A splittable one
            // with no entries falls back to the base class, which can derive the files from its
            // owner.
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
                return AutosarProjectFileRefs;   
            return base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// Returns true iff this is part of exactly one AUTOSAR project file.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            // Uses the raw reference list, not the base fallback in GetAutosarProjectFileRefs, so
            // an empty list is judged as it stands.
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }
	
        /// <summary>
        /// Check if this part of the given AUTOSAR project file.
        /// </summary>
        /// <param name="file">AUTOSAR project file to check.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile file)
        {
            // Uses the fallback-aware list, so a splittable element without its own entries is
            // matched against the files derived by the base class.
            return GetAutosarProjectFileRefs().Contains(file);
        }
        /// <summary>
        /// Move this element from source AUTOSAR project file to the target AUTOSAR project file.
        /// </summary>
        /// <param name="source">Old Autosar project file </param>
        /// <param name="target">New Autosar project file</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Check if this element can be move from source AUTOSAR project file to the target AUTOSAR project file.
        /// </summary>
        /// <param name="source">Old Autosar project file </param>
        /// <param name="target">New Autosar project file</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Move this element and every underlying entity to the target AUTOSAR project file, remove old one.
        /// </summary>
        /// <param name="target">target AUTOSAR project file to be moved to</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        /// <summary>
        /// Check if this element can be move to the target AUTOSAR project file, remove old one.
        /// </summary>
        /// <param name="target">target AUTOSAR project file to be moved to</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }


        /// <summary>
        /// Add the elements to an AUTOSAR project file, that already exist in another AUTOSAR file.
        /// </summary>
        /// <param name="target">The AUTOSAR project file the element is to be added to.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }
        /// <summary>
        /// Check if the elements can be add to an AUTOSAR project file, that already exist in another AUTOSAR project file.
        /// </summary>
        /// <param name="target">The AUTOSAR project file the element is to be added to.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }


        /// <summary>
        /// Get an AUTOSAR project file for a new split that is an AUTOSAR project file this element in.
        /// </summary>
        /// <returns>An IAutosarProjectFile or null if this is not part of an AUTOSAR project file.</returns>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// Get owner from internal property collection. Unlike <see cref="IBaseElement.Owner"/> this property never returns null
        /// while this split carrier or another one is pinned or persistently deleted but this split carrier still knows the owner.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier {
            get {
                // Null when the owner is missing or is not a split carrier.
                return Owner as ISplitCarrier;
            }
        }

        /// <summary>
        /// Internal no-checks setter of autosar project file reference. Do not use manually.
        /// </summary>
        /// <param name="target">New autosar project file.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) { AutosarProjectFileRefs.Add(target); }

        /// <summary>
        /// Internal no-checks remover of autosar project file reference. Do not use manually.
        /// </summary>
        /// <param name="target">The autosar project file to remove.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) { AutosarProjectFileRefs.Remove(target); }

        /// <summary>
        /// Internal getter of autosar project file references. Do not use manually.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() { return AutosarProjectFileRefs; }

        /// <summary>
        /// Splits the element into an AUTOSAR project file related element. Usually called right after copy of element.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // Elements that cannot be split are left unassigned after a copy.
            if (IsSplitable)
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }

        /// <summary>
        /// Unbinding/removes elements when it gets deleted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            // Each project file is told about the removal before base deletion, while the file
            // references are still readable.
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs()) {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        /// <summary>
        /// Initializations on the copied element needed after deep copy.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            // A deep copy must not keep the source's project file assignments. The copy starts
            // with none and is assigned afterwards.
            AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Setting the owner of an element. Overloading implies extra actions during the set operation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // The current placement is stored before the owner changes, so the split assignment
            // can follow the move. Elements without an owner have nothing to store.
            if (Owner != null && IsSplitable)
                Splittables.StoreForMove(this);
            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Splits this entity into a skeleton and properties and only reports the properties in the TrackChangedAutosarProjectFile.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
             // Non-splittable elements send no structure notifications to project files.
             if (IsSplitable)
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
        }

        /// <summary>
        /// Internal method to delete non-split properties during the export of ZalmeRa system files.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            
            // During system file export, the category and the function pointer reference are
            // removed unless they are listed as split keys.
            if (!splitKeyList.Contains(TargetCategory))
            {
                TargetCategory.Set(null);
            }
            if (!splitKeyList.Contains(FunctionPointerSignatureRef))
            {
                FunctionPointerSignatureRef.Clear();

            }
        }

        /// <summary>
        /// Checks whether the manager contains no-split properties that possibly have to be transported into an AUTOSAR project file to import.
        /// </summary>
        /// <param name="node">Import data.</param>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Base non-split properties are checked first, and any hit ends the check.
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            // The import check uses XML element names as split keys, while the descriptor overload
            // uses descriptor objects.
            if(!splitKeyList.Contains("TARGET-CATEGORY") &&  node.Element((XNamespace)node.Name.Namespace + "TARGET-CATEGORY") != null)
            {
                return true;
            }
            if(!splitKeyList.Contains("FUNCTION-POINTER-SIGNATURE-REF") &&  node.Element((XNamespace)node.Name.Namespace + "FUNCTION-POINTER-SIGNATURE-REF") != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks whether the manager contains no-split properties that possibly have to be transported into an AUTOSAR project file.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            // A null category or reference never counts as a non-split that must be transported.
            if(!splitKeyList.Contains(TargetCategory) && TargetCategory.Value != null)
            {
                return true;
            }
            if(!splitKeyList.Contains(FunctionPointerSignatureRef) && FunctionPointerSignatureRef.Value != null)
            {
                return true;
            }
            return false;
        }

        #endregion
		#region New split handling methods

		/// <summary>
		/// Check if this is splitable, i.&#160;e. has an owner to determine the split key.
		/// </summary>
        public override bool IsSplitable {
            get {
                // Splittability is inherited from the owner. A detached element is never
                // splittable.
                return Owner != null && Owner.IsSplitable;
                }
        }

		/// <summary>
		/// Parse the split key for this element.
		/// </summary>
		/// <param name="owner">Parent element containing this element.</param>
		/// <param name="node">Node to read from.</param>
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
            // The split key is constant, so all instances under one owner share the key
            // "SwPointerTargetProps".
            return "SwPointerTargetProps";
        }
		/// <summary>
		/// Returns the split key of this element.
		/// </summary>
		public override string SplitKey()
		{
			return "SwPointerTargetProps";
		}
		#endregion
    }
}
