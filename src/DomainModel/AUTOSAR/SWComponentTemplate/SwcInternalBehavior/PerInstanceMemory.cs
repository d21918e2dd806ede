using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
using System.Xml.Linq;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Instance of a  nv-memory area that can have different values per instance of the software-component. The typical use case for this is the representation of the Autosar 2.x "calibration-component". Refer to chapter 10.7.2 for details.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [ContextID(101, 700, 276)]
    public partial class PerInstanceMemory : Identifiable, IPerInstanceMemory, IHasSwDataDefProps
    {
        /// <summary>
        /// Type requested by the blueprint. This might contain template tags identifying artifacts the actual type has to be built from.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.String> typeBlueprintValueDescriptor;
        /// <summary>
        /// Type predefined in the prototype specification. This might contain template tags identifying artifacts the actual type has to be built from.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.String> typeNamePatternDescriptor;
        /// <summary>
        /// Default initial value for data in the memory.
        /// <br />Underlying xml type is xs:string.
        /// <br />Multiplicity is 0..*.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.String> initValueDescriptor;
        /// <summary>
        /// This aggregation defines the meta information like compu-method, data-constraint etc. for the software component. This includes mapping to memory areas further detailing the properties of those memory areas as well as alignment constraints for these memory areas.
        /// <br />
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;
        /// <summary>
        /// Name of the type: This name can be represented by CDATA or by an Reference to data-type-name. E.g. boolean.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.String> typeDescriptor;
        /// <summary>
        /// Optional full definition of the type.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.String> typeDefinitionDescriptor;
        /// <summary>
        /// This represents the variation point on this Autosar element in the complete AutosarModel.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        // PerInstanceMemory is completely multiplicity-checked and fixable.

        /// <summary>
        /// Returns all multiplicity checks of PerInstanceMemory.
        /// </summary>
        public System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.Core.RawMessage> CheckAllMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Tries to fix all multiplicities of PerInstanceMemory.
        /// </summary>
        public ElementCheckResult FixActiveMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.FixMultiplicities(this.GetSwDataDefProps());
        }

        /// <summary>
        /// Gets the conditional SwDataDefProps.
        /// <br />Underlying xml type is SwDataDefProps.
        /// <br />Multiplicity is 0..1.
        /// </summary>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            if (SwDataDefProps.Value == null)
            {
                return null;
            }
            
            return SwDataDefProps.Value.GetConditional();
        }

        /// <summary>
        /// Creates or gets the conditional SwDataDefProps.
        /// <br />Underlying xml type is SwDataDefProps.
        /// <br />Multiplicity is 0..1.
        /// </summary>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            if (SwDataDefProps.Value == null)
            {
                return SwDataDefProps.SetNew(true).SwDataDefPropsVariants.AddNew(true);
            }

            return SwDataDefProps.Value.GetOrCreateDefault();
        }

        /// <summary>
        /// Returns the allowed multiplicity of AdditionalNativeTypeQualifier.
        /// </summary>
        /// <value>
        /// Allowed range is 0..*.
        /// </value>
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if AdditionalNativeTypeQualifier is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of Annotation.
        /// </summary>
        /// <value>
        /// Allowed range is 0..*.
        /// </value>
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if Annotation is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckAnnotationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of BaseType.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if BaseType is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckBaseTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of CompuMethod.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if CompuMethod is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckCompuMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of DataConstr.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if DataConstr is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckDataConstrMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of DisplayFormat.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if DisplayFormat is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckDisplayFormatMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of ImplementationDataType.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if ImplementationDataType is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckImplementationDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of InvalidValue.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if InvalidValue is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckInvalidValueMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of StepSize.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if StepSize is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckStepSizeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwAddrMethod.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1u);
            }
        }

        /// <summary>
        /// Checks if SwAddrMethod is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwAddrMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwAlignment.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwAlignment is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwAlignmentMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwBitRepresentation.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwBitRepresentation is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwBitRepresentationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwCalibrationAccess.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwCalibrationAccess is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwCalibrationAccessMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwCalprmAxisSet.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwCalprmAxisSet is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwCalprmAxisSetMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwComparisonVariable.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwComparisonVariable is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwComparisonVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwDataDependency.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwDataDependency is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwDataDependencyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwHostVariable.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwHostVariable is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwHostVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwImplPolicy.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwImplPolicy is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwImplPolicyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwIntendedResolution.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwIntendedResolution is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwIntendedResolutionMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwInterpolationMethod.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwInterpolationMethod is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwInterpolationMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwIsVirtual.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwIsVirtual is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwIsVirtualMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwPointerTargetProps.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwPointerTargetProps is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwPointerTargetPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwPointerTargetProps_SwDataDefProps.
        /// </summary>
        /// <value>
        /// Allowed range is 0..*.
        /// </value>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, System.UInt32.MaxValue);
            }
        }

        /// <summary>
        /// Checks if SwPointerTargetProps_SwDataDefProps is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwPointerTargetProps_FunctionPointerSignature.
        /// </summary>
        /// <value>
        /// Allowed range is 0..*.
        /// </value>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, System.UInt32.MaxValue);
            }
        }

        /// <summary>
        /// Checks if SwPointerTargetProps_FunctionPointerSignature is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwRecordLayout.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwRecordLayout is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwRecordLayoutMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwRefreshTiming.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwRefreshTiming is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwRefreshTimingMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwTextProps.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwTextProps is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwTextPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of SwValueBlockSize.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if SwValueBlockSize is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckSwValueBlockSizeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of Unit.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if Unit is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckUnitMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
        }

        /// <summary>
        /// Returns the allowed multiplicity of ValueAxisDataType.
        /// </summary>
        /// <value>
        /// Allowed range is 0..1.
        /// </value>
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 0u);
            }
        }

        /// <summary>
        /// Checks if ValueAxisDataType is contained at least as often as stated in its multiplicity.
        /// </summary>
        /// <param name="message">Contains information about the lower multiplicity violation if any.</param>
        public bool CheckValueAxisDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
        }

        /// <exclude />
        /// <summary>
        /// Adds SwDataDefProps to its containing container.
        /// </summary>
        public void AddSwDataDefPropsToContainer(torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps.ISwDataDefPropsHelper value)
        {
            ISwDataDefPropsContent source = this.GetSwDataDefProps();
            if (source == null)
            {
                return;
            }
            value.Annotations.AddRange(source.Annotations);
            if (source.DataConstrRef.Value != null)
            {
                value.DataConstrRef = source.DataConstrRef.Value; 
            }
            if (!string.IsNullOrEmpty(source.DisplayFormat.Value))
            {
                value.DisplayFormat = source.DisplayFormat.Value;
            }
            if (source.SwAddrMethodRef.Value != null)
            {
                value.SwAddrMethodRef = source.SwAddrMethodRef.Value; 
            }
            if (source.SwAlignment.Value.HasValue)
            {
                value.SwAlignment = source.SwAlignment.Value; 
            }
            if (source.SwCalibrationAccess.Value != SwCalibrationAccessEnum.UNDEFINED)
            {
                value.SwCalibrationAccess = source.SwCalibrationAccess.Value; 
            }
            value.SwDataDependency = source.SwDataDependency.Value; 
            if (value.SwImplPolicy == SwImplPolicyEnum.UNDEFINED && source.SwImplPolicy.Value != SwImplPolicyEnum.UNDEFINED)
            {
                value.SwImplPolicy = source.SwImplPolicy.Value; 
            }
            if (source.SwInterpolationMethod.Value != null)
            {
                value.SwInterpolationMethod = source.SwInterpolationMethod.Value; 
            }
            value.SwIsVirtual = source.SwIsVirtual.Value; 
            if (source.SwRefreshTiming.Value != null)
            {
                value.SwRefreshTiming = source.SwRefreshTiming.Value; 
            }
        }
        /// <summary>
        /// Creates a new instance of <see cref="PerInstanceMemory"/> with a
        /// default name.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public PerInstanceMemory(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName { get { return "PerInstanceMemory"; } }

        /// <summary>
        /// Creates a new instance of <see cref="PerInstanceMemory"/>. 
        /// <para>
        /// For management purposes, a name can be specified. Note
        /// that this argument supports the root default namespace and therefore unnamed elements.
        /// You can set the empty string to create elements that are bound to the root default namespace.
        /// </para>
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">The owner.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public PerInstanceMemory(System.String name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PerInstanceMemory"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected PerInstanceMemory(PerInstanceMemory source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #region Element TypeBlueprintValue

        /// <summary>
        /// Gets the type blueprint value.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> TypeBlueprintValue
        {
            get
            {
                typeBlueprintValueDescriptor = typeBlueprintValueDescriptor ?? new PrimitiveDescriptor<System.String>();
                
                if (!typeBlueprintValueDescriptor.IsInitialized)
                {
                    typeBlueprintValueDescriptor.Initialize(this, TypeBlueprintValueStatic, true);
                }
                return typeBlueprintValueDescriptor;
            }
        }

        /// <summary>
        /// Gets the type blueprint value for static use.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TypeBlueprintValueStatic
        {
            get
            {
                return PerInstanceMemoryStatic.TypeBlueprintValue ?? (PerInstanceMemoryStatic.TypeBlueprintValue = new PrimitiveDescriptorStatic("TypeBlueprintValue"));
            }
        }

        #endregion

        #region Element TypeNamePattern

        /// <summary>
        /// Gets the type name pattern.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> TypeNamePattern
        {
            get
            {
                typeNamePatternDescriptor = typeNamePatternDescriptor ?? new PrimitiveDescriptor<System.String>();
                
                if (!typeNamePatternDescriptor.IsInitialized)
                {
                    typeNamePatternDescriptor.Initialize(this, TypeNamePatternStatic, true);
                }
                return typeNamePatternDescriptor;
            }
        }

        /// <summary>
        /// Gets the type name pattern for static use.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TypeNamePatternStatic
        {
            get
            {
                return PerInstanceMemoryStatic.TypeNamePattern ?? (PerInstanceMemoryStatic.TypeNamePattern = new PrimitiveDescriptorStatic("TypeNamePattern"));
            }
        }

        #endregion

        #region Element InitValue

        /// <summary>
        /// Gets the init value.
        /// <br />Underlying xml type is xs:string.
        /// <br />Multiplicity is 0..*.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> InitValue
        {
            get
            {
                initValueDescriptor = initValueDescriptor ?? new PrimitiveDescriptor<System.String>();
                
                if (!initValueDescriptor.IsInitialized)
                {
                    initValueDescriptor.Initialize(this, InitValueStatic, true);
                }
                return initValueDescriptor;
            }
        }

        /// <summary>
        /// Gets the init value for static use.
        /// <br />Underlying xml type is xs:string.
        /// <br />Multiplicity is 0..*.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic InitValueStatic
        {
            get
            {
                return PerInstanceMemoryStatic.InitValue ?? (PerInstanceMemoryStatic.InitValue = new PrimitiveDescriptorStatic("InitValue"));
            }
        }

        #endregion

        #region Element SwDataDefProps
        /// <summary>
        /// Gets the SwDataDefProps.
        /// <br />Underlying xml type is SwDataDefProps.
        /// <br />Multiplicity is 0..1.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                swDataDefPropsDescriptor = swDataDefPropsDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();

                if (!swDataDefPropsDescriptor.IsInitialized)
                {
                    swDataDefPropsDescriptor.Initialize(this, SwDataDefPropsStatic, () => new SwDataDefProps(this), true);
                }
                return swDataDefPropsDescriptor;
            }
        }

        /// <summary>
        /// Gets the SwDataDefProps for static use.
        /// <br />Underlying xml type is SwDataDefProps.
        /// <br />Multiplicity is 0..1.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwDataDefPropsStatic
        {
            get
            {
                return PerInstanceMemoryStatic.SwDataDefProps ?? (PerInstanceMemoryStatic.SwDataDefProps = new PropertyDescriptorStatic("SwDataDefProps"));
            }
        }

        #endregion

        #region Element Type

        /// <summary>
        /// Gets the type.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> Type
        {
            get
            {
                typeDescriptor = typeDescriptor ?? new PrimitiveDescriptor<System.String>();
                
                if (!typeDescriptor.IsInitialized)
                {
                    typeDescriptor.Initialize(this, TypeStatic, true, false, (value) => value.StringConfirmsPattern(@"([a-zA-Z_][a-zA-Z0-9_]*)?"));
                }
                return typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type for static use.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TypeStatic
        {
            get
            {
                return PerInstanceMemoryStatic.Type ?? (PerInstanceMemoryStatic.Type = new PrimitiveDescriptorStatic("Type"));
            }
        }

        #endregion

        #region Element TypeDefinition

        /// <summary>
        /// Gets the type definition.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> TypeDefinition
        {
            get
            {
                typeDefinitionDescriptor = typeDefinitionDescriptor ?? new PrimitiveDescriptor<System.String>();
                
                if (!typeDefinitionDescriptor.IsInitialized)
                {
                    typeDefinitionDescriptor.Initialize(this, TypeDefinitionStatic, true);
                }
                return typeDefinitionDescriptor;
            }
        }

        /// <summary>
        /// Gets the type definition for static use.
        /// <br />Underlying xml type is xs:string.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TypeDefinitionStatic
        {
            get
            {
                return PerInstanceMemoryStatic.TypeDefinition ?? (PerInstanceMemoryStatic.TypeDefinition = new PrimitiveDescriptorStatic("TypeDefinition"));
            }
        }

        #endregion

        #region Element VariationPoint
        /// <summary>
        /// Gets the variation point.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();

                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true);
                }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the variation point for static use.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return PerInstanceMemoryStatic.VariationPoint ?? (PerInstanceMemoryStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }

        #endregion

        #region Splitting and Xml

        /// <summary>
        /// Gets all splittable elements contained in this element.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }

            foreach (var splittable in base.GetSplittables())
            {
                yield return splittable;
            }

            if (SwDataDefProps.Value != null)
            {
                yield return SwDataDefProps.Value;
            }
        }

        /// <summary>
        /// Creates the element used as the target of a copy.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PerInstanceMemory(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this element from the given xml node.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XAttribute attribute;
            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                TypeBlueprintValue.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                TypeBlueprintValue.Set(null);
            }

            if ((attribute = node.Attribute("NAME-PATTERN")) != null)
            {
                TypeNamePattern.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                TypeNamePattern.Set(null);
            }

            XElement element;
            if ((element = node.Element(node.Name.Namespace + "INIT-VALUE")) != null)
            {
                InitValue.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                InitValue.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "SW-DATA-DEF-PROPS")) != null)
            {
                string previousSplitKey = SwDataDefProps.Value?.SplitKey();
                if (SwDataDefProps.Value == null)
                {
                    SwDataDefProps.SetNew(false);
                }
                ((ARObject)SwDataDefProps.Value).ReadFromXml(element, ref atElement, protocol, true);
                protocol.ReportSinglePropertyMultiplicity(previousSplitKey, (ISplitCarrier)SwDataDefProps.Value, SwDataDefProps.PropertyName);
            }
            else if (protocol.ImportMode() || !IsSplitable)
            {
                if (SwDataDefProps.Value != null)
                {
                    SwDataDefProps.Clear();
                }
            }

            if ((element = node.Element(node.Name.Namespace + "TYPE")) != null)
            {
                if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    TypeBlueprintValue.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    TypeBlueprintValue.Set(null);
                }

                if ((attribute = element.Attribute("NAME-PATTERN")) != null)
                {
                    TypeNamePattern.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    TypeNamePattern.Set(null);
                }

                Type.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                Type.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "TYPE-DEFINITION")) != null)
            {
                TypeDefinition.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                TypeDefinition.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes this element to the given xml writer.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new System.Collections.Generic.HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(InitValue.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(InitValue)))
                {
                    writer.WriteElementString("INIT-VALUE", InitValue.Value);
                }
            }

            if (SwDataDefProps.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || SwDataDefProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("SW-DATA-DEF-PROPS");
                    SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Type)))
            {
                if (!string.IsNullOrEmpty(TypeBlueprintValue.Value) || !string.IsNullOrEmpty(TypeNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Type, "[a-zA-Z_][a-zA-Z0-9_]*", new IBaseDescriptor[] { TypeBlueprintValue, TypeNamePattern }))
                    {
                        writer.WriteStartElement("TYPE");
                        if (!string.IsNullOrEmpty(TypeBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", TypeBlueprintValue.Value);
                        }
                        if (!string.IsNullOrEmpty(TypeNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", TypeNamePattern.Value);
                        }
                        writer.WriteString(Type.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(Type.Value))
                {
                    writer.WriteElementString("TYPE", Type.Value);
                }
            }

            if (!string.IsNullOrEmpty(TypeDefinition.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TypeDefinition)))
                {
                    writer.WriteElementString("TYPE-DEFINITION", TypeDefinition.Value);
                }
            }

            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <exclude />
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(InitValue))
            {
                InitValue.Set(null);
            }
            if (!splitKeyList.Contains(Type))
            {
                Type.Set(null);
            }
            if (!splitKeyList.Contains(TypeDefinition))
            {
                TypeDefinition.Set(null);
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        /// <exclude />
        protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("INIT-VALUE") && node.Element(node.Name.Namespace + "INIT-VALUE") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("TYPE") && node.Element(node.Name.Namespace + "TYPE") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("TYPE-DEFINITION") && node.Element(node.Name.Namespace + "TYPE-DEFINITION") != null)
            {
                return true;
            }
            return !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
        }

        /// <exclude />
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(InitValue) && InitValue.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(Type) && Type.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(TypeDefinition) && TypeDefinition.Value != null)
            {
                return true;
            }
            return !splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null;
        }

        /// <summary>
        /// Gets whether this element can be split; this is the case when its owner can be split.
        /// </summary>
        public override bool IsSplitable
        {
            get
            {
                return Owner != null && ((BaseElement)Owner).IsSplitable;
            }
        }

        /// <exclude />
        protected override void FillSplitKeyList(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>
        /// Builds the split key from the short name and the short label of the variation point in the given xml node.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }
            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey + "," + shortLabel;
            }
            return splitKey;
        }

        /// <summary>
        /// Builds the split key from the short name and the short label of the variation point.
        /// </summary>
        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string shortName = ShortName.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }
            string shortLabel = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey + "," + shortLabel;
            }
            return splitKey;
        }

        /// <exclude />
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <exclude />
        protected override System.Collections.Generic.IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (System.Collections.Generic.HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }

        #endregion
    }
}
