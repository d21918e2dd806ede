using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.Utility.Divers;
using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 194)]
    public class McDataInstance : Identifiable, IHasSwDataDefProps, IMcDataInstance, ISplitCarrier, ISplittable
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> roleBlueprintValueDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> roleNamePatternDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> symbolNamePatternDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> arraySizeDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> displayIdentifierDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IFlatInstanceDescriptor> flatMapEntryRefDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IImplementationElementInParameterInstanceRef, ImplementationElementInParameterInstanceRef> instanceInMemoryDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMcDataAccessDetails, McDataAccessDetails> mcDataAccessDetailsDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IRoleBasedMcDataAssignment, RoleBasedMcDataAssignment> mcDataAssignmentsDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> resultingPropertiesDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IRptSwPrototypingAccess, RptSwPrototypingAccess> resultingRptSwPrototypingAccessDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> roleDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IRptImplPolicy, RptImplPolicy> rptImplPolicyDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IMcDataInstance, McDataInstance> subElementsDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> symbolDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        #region ValidCategories
        private static readonly string[] validCategories = new string[] {"VALUE", "VAL_BLK", "STRUCTURE", "UNION", "ARRAY", "BIT", "HOST", "STRING", "BOOLEAN", "COM_AXIS", "RES_AXIS", "CURVE", "MAP", "CUBOID", "CUBE_4", "CUBE_5" };

        public override string[] GetValidCategories()
        {
            return validCategories;
        }
        
        #endregion ValidCategories      

        #region ISwDataDefPropsHolder Members

        /// <summary>
        /// Adds all data in ResultingProperties to the specified container (if greater than 0)
        /// </summary>
        /// <param name="value">container to add to</param>
        public virtual void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
        {
            ISwDataDefPropsContent resultingProperties = GetSwDataDefProps();
            if (resultingProperties == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(resultingProperties.AdditionalNativeTypeQualifier.Value) && AdditionalNativeTypeQualifierMultiplicity.Max>0)
            {
                value.AdditionalNativeTypeQualifier = resultingProperties.AdditionalNativeTypeQualifier.Value;
            }
            if (AnnotationMultiplicity.Max>0)
            {
                value.Annotations.AddRange(resultingProperties.Annotations);
            }
            if (resultingProperties.BaseTypeRef.Value != null  && BaseTypeMultiplicity.Max>0)
            {
                value.BaseTypeRef = resultingProperties.BaseTypeRef.Value;
            }
            if (resultingProperties.CompuMethodRef.Value != null && CompuMethodMultiplicity.Max>0)
            {
                value.CompuMethodRef = resultingProperties.CompuMethodRef.Value;
            }
            if (resultingProperties.DataConstrRef.Value != null && DataConstrMultiplicity.Max>0)
            {
                value.DataConstrRef = resultingProperties.DataConstrRef.Value;
            }
            if (!string.IsNullOrEmpty(resultingProperties.DisplayFormat.Value)  && DisplayFormatMultiplicity.Max>0)
            {
                value.DisplayFormat = resultingProperties.DisplayFormat.Value;
            }
            if (resultingProperties.ImplementationDataTypeRef.Value != null  && ImplementationDataTypeMultiplicity.Max>0)
            {
                value.ImplementationDataTypeRef = resultingProperties.ImplementationDataTypeRef.Value as IImplementationDataType;
            }
            if (resultingProperties.InvalidValue.Value != null  && InvalidValueMultiplicity.Max>0)
            {
                value.InvalidValue = resultingProperties.InvalidValue.Value;
            }
            if (resultingProperties.SwAddrMethodRef.Value != null && SwAddrMethodMultiplicity.Max>0)
            {
                value.SwAddrMethodRef = resultingProperties.SwAddrMethodRef.Value;
            }
            if (resultingProperties.SwAlignment.Value.HasValue  && SwAlignmentMultiplicity.Max>0)
            {
                value.SwAlignment = resultingProperties.SwAlignment.Value;
            }
            if (resultingProperties.SwCalibrationAccess.Value != SwCalibrationAccessEnum.NotSet && SwCalibrationAccessMultiplicity.Max>0)
            {
                value.SwCalibrationAccess = resultingProperties.SwCalibrationAccess.Value;
            }
            if (resultingProperties.SwCalprmAxisSet.Value != null && SwCalprmAxisSetMultiplicity.Max>0)
            {
                value.SwCalprmAxisSet =
                  resultingProperties.SwCalprmAxisSet.Value;
            }
            if (value.SwImplPolicy == SwImplPolicyEnum.NotSet  && resultingProperties.SwImplPolicy.Value != SwImplPolicyEnum.NotSet && SwImplPolicyMultiplicity.Max>0)
            {
                value.SwImplPolicy = resultingProperties.SwImplPolicy.Value;
            }
            if (resultingProperties.SwIntendedResolution.Value.HasValue && SwIntendedResolutionMultiplicity.Max>0)
            {
                value.SwIntendedResolution = resultingProperties.SwIntendedResolution.Value.Value;
            }
            if (resultingProperties.SwInterpolationMethod.Value != null && SwInterpolationMethodMultiplicity.Max>0)
            {
                value.SwInterpolationMethod = resultingProperties.SwInterpolationMethod.Value;
            }
            if (resultingProperties.SwIsVirtual.Value.HasValue  && SwIsVirtualMultiplicity.Max>0)
            {
                value.SwIsVirtual = resultingProperties.SwIsVirtual.Value;
            }
            if (resultingProperties.SwPointerTargetProps.Value != null && SwPointerTargetPropsMultiplicity.Max>0)
            {
                value.SwPointerTargetProps = resultingProperties.SwPointerTargetProps.Value;
            }
            if (resultingProperties.SwRecordLayoutRef.Value != null && SwRecordLayoutMultiplicity.Max>0)
            {
                value.SwRecordLayoutRef = resultingProperties.SwRecordLayoutRef.Value;
            }
            if (resultingProperties.SwRefreshTiming.Value != null && SwRefreshTimingMultiplicity.Max>0)
            {
                value.SwRefreshTiming = resultingProperties.SwRefreshTiming.Value;
            }
            if (resultingProperties.SwTextProps.Value != null && SwTextPropsMultiplicity.Max>0)
            {
                value.SwTextProps = resultingProperties.SwTextProps.Value;
            }
            if (resultingProperties.SwValueBlockSize.Value != null && SwValueBlockSizeMultiplicity.Max>0)
            {
                value.SwValueBlockSize = resultingProperties.SwValueBlockSize.Value;
                value.SwValueBlockSizeProxy = new DoubleFormula(resultingProperties.SwValueBlockSize);
            }
            if (UnitMultiplicity.Max>0)
            {
                if (resultingProperties.UnitRef.Value != null)
                {
                    value.UnitRef = resultingProperties.UnitRef.Value;
                }
                else if (resultingProperties.CompuMethodRef.Value != null)
                {
                    value.UnitRef = resultingProperties.CompuMethodRef.Value.UnitRef.Value;
                }
            }
            if (resultingProperties.ValueAxisDataTypeRef.Value != null  && ValueAxisDataTypeMultiplicity.Max>0)
            {
                value.ValueAxisDataTypeRef = resultingProperties.ValueAxisDataTypeRef.Value;
            }
        }

        /// <summary>
        /// Check the multiplicity of this instance.
        /// </summary>
        /// <returns>
        /// only problems are returned
        /// </returns>
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Fixes violated multiplicities of the swdatadefprops element, if possible.
        /// </summary>
        /// <returns></returns>
        public ElementCheckResult FixActiveMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.FixMultiplicities(GetSwDataDefProps());
        }

        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            return ResultingProperties.Value?.GetConditional();
        }

        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            if( ResultingProperties.Value == null )
              return ResultingProperties.SetNew(true).SwDataDefPropsVariants.AddNew(true);
            return ResultingProperties.Value.GetOrCreateDefault();  
        }



        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }

        }

        public bool CheckAnnotationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckBaseTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckCompuMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckDataConstrMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckDisplayFormatMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 0); }

        }

        public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckInvalidValueMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckStepSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity McFunctionMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 0); }

        }

        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 0); }

        }

        public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 0); }

        }

        public bool CheckSwAlignmentMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwHostVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 0); }

        }

        public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 0); }

        }

        public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 0); }

        }

        public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }

        }

        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }

        }

        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwTextPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckUnitMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get { return new SwDataDefPropsMultiplicity(0, 1); }

        }

        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
        }

        public void SetResultingPropertiesCopy(ISwDataDefPropsHelper entity)
        {
          using (TempElementMonitorStatic.TempElementCreation())
          {
            BaseElement.EvaluateResultForException(CheckSetResultingPropertiesCopy(entity)); // check this entity only
          }

          ISwDataDefPropsConditional resultingPropertiesConditional = CreateOrGetSwDataDefProps();
          resultingPropertiesConditional.Annotations.Clear();
          foreach(var annotation in entity.Annotations)
          {
            resultingPropertiesConditional.Annotations.AddCopy(annotation);
          }
          resultingPropertiesConditional.AdditionalNativeTypeQualifier.Set(entity.AdditionalNativeTypeQualifier);
          resultingPropertiesConditional.BaseTypeRef.Set(entity.BaseTypeRef);
          resultingPropertiesConditional.CompuMethodRef.Set(entity.CompuMethodRef);
          resultingPropertiesConditional.DataConstrRef.Set(entity.DataConstrRef);
          resultingPropertiesConditional.DisplayFormat.Set(entity.DisplayFormat);
          if(entity.InvalidValue != null)
            resultingPropertiesConditional.InvalidValue.SetCopy(entity.InvalidValue);
          else
            resultingPropertiesConditional.InvalidValue.Value?.Delete();        
          resultingPropertiesConditional.StepSize.Set(entity.StepSize);
          if(entity.SwBitRepresentation != null)
            resultingPropertiesConditional.SwBitRepresentation.SetCopy(entity.SwBitRepresentation);
          else
            resultingPropertiesConditional.SwBitRepresentation.Value?.Delete();
          resultingPropertiesConditional.SwCalibrationAccess.Set(entity.SwCalibrationAccess);
          if(entity.SwCalprmAxisSet != null)
            resultingPropertiesConditional.SwCalprmAxisSet.SetCopy(entity.SwCalprmAxisSet);
          else
            resultingPropertiesConditional.SwCalprmAxisSet.Value?.Delete();
          resultingPropertiesConditional.SwComparisonVariables.Clear();
          foreach( var swVariableRef in entity.SwComparisonVariables )
          {
          	resultingPropertiesConditional.SwComparisonVariables.AddCopy( swVariableRef );	    
          }
          if(entity.SwDataDependency != null)
            resultingPropertiesConditional.SwDataDependency.SetCopy(entity.SwDataDependency);
          else
            resultingPropertiesConditional.SwDataDependency.Value?.Delete();
          if(entity.SwHostVariable != null)
            resultingPropertiesConditional.SwHostVariable.SetCopy(entity.SwHostVariable);
          else
            resultingPropertiesConditional.SwHostVariable.Value?.Delete();
          resultingPropertiesConditional.SwInterpolationMethod.Set(entity.SwInterpolationMethod);
          resultingPropertiesConditional.SwIsVirtual.Set(entity.SwIsVirtual);
          resultingPropertiesConditional.SwRecordLayoutRef.Set(entity.SwRecordLayoutRef);
          if(entity.SwRefreshTiming != null)
            resultingPropertiesConditional.SwRefreshTiming.SetCopy(entity.SwRefreshTiming);
          else
            resultingPropertiesConditional.SwRefreshTiming.Value?.Delete();
          if(entity.SwTextProps != null)
            resultingPropertiesConditional.SwTextProps.SetCopy(entity.SwTextProps);
          else
            resultingPropertiesConditional.SwTextProps.Value?.Delete();
          if(entity.SwValueBlockSize != null)
            resultingPropertiesConditional.SwValueBlockSize.SetCopy(entity.SwValueBlockSize);
          else
            resultingPropertiesConditional.SwValueBlockSize.Value?.Delete();
          resultingPropertiesConditional.UnitRef.Set(entity.UnitRef);
          resultingPropertiesConditional.ValueAxisDataTypeRef.Set(entity.ValueAxisDataTypeRef);                
        }

         public ElementCheckResult CheckSetResultingPropertiesCopy(ISwDataDefPropsHelper entity)
        {
           DoAssert.IfArgumentNull(entity, "entity");
           if (!CheckIsWriteable())
             return CheckIsWriteable();
           using (TempElementMonitorStatic.TempElementCreation())
           {
             ElementCheckResult result = ResultingProperties.CheckSetNew();
             if (!result)
               return result;
           } 
           return ElementCheckResult.Empty;          
        }
        #endregion ISwDataDefPropsHolder Members

        #region Constructors

        [GeneratedCode("AR", "")]
        public McDataInstance(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "McDataInstance"; }
        }

        [GeneratedCode("AR", "")]
        public McDataInstance(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected McDataInstance(McDataInstance source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion Constructors

        #region Descriptors

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> RoleBlueprintValue
        {
            get
            {
                roleBlueprintValueDescriptor = roleBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleBlueprintValueDescriptor.IsInitialized)
                {
                    roleBlueprintValueDescriptor.Initialize(this, RoleBlueprintValueStatic, true, false, null);
                }
                return roleBlueprintValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleBlueprintValueStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = McDataInstanceStatic.RoleBlueprintValue;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("RoleBlueprintValue");
                    McDataInstanceStatic.RoleBlueprintValue = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> RoleNamePattern
        {
            get
            {
                roleNamePatternDescriptor = roleNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleNamePatternDescriptor.IsInitialized)
                {
                    roleNamePatternDescriptor.Initialize(this, RoleNamePatternStatic, true, false, null);
                }
                return roleNamePatternDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleNamePatternStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = McDataInstanceStatic.RoleNamePattern;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("RoleNamePattern");
                    McDataInstanceStatic.RoleNamePattern = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> SymbolNamePattern
        {
            get
            {
                symbolNamePatternDescriptor = symbolNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!symbolNamePatternDescriptor.IsInitialized)
                {
                    symbolNamePatternDescriptor.Initialize(this, SymbolNamePatternStatic, true, false, null);
                }
                return symbolNamePatternDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolNamePatternStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = McDataInstanceStatic.SymbolNamePattern;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("SymbolNamePattern");
                    McDataInstanceStatic.SymbolNamePattern = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> ArraySize
        {
            get
            {
                arraySizeDescriptor = arraySizeDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!arraySizeDescriptor.IsInitialized)
                {
                    arraySizeDescriptor.Initialize(this, ArraySizeStatic, true, false, null);
                }
                return arraySizeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ArraySizeStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = McDataInstanceStatic.ArraySize;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("ArraySize");
                    McDataInstanceStatic.ArraySize = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> DisplayIdentifier
        {
            get
            {
                displayIdentifierDescriptor = displayIdentifierDescriptor ?? new PrimitiveDescriptor<string>();
                if (!displayIdentifierDescriptor.IsInitialized)
                {
                    displayIdentifierDescriptor.Initialize(this, DisplayIdentifierStatic, true, false,
                        value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z_][a-zA-Z0-9_]*(\\[([a-zA-Z_][a-zA-Z0-9_]*|[0-9]+)\\])*(\\.[a-zA-Z_][a-zA-Z0-9_]*(\\[([a-zA-Z_][a-zA-Z0-9_]*|[0-9]+)\\])*)*)?"));
                }
                return displayIdentifierDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DisplayIdentifierStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = McDataInstanceStatic.DisplayIdentifier;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("DisplayIdentifier");
                    McDataInstanceStatic.DisplayIdentifier = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IFlatInstanceDescriptor> FlatMapEntryRef
        {
            get
            {
                flatMapEntryRefDescriptor = flatMapEntryRefDescriptor ?? new ARPropertyDescriptor<IFlatInstanceDescriptor>();
                if (!flatMapEntryRefDescriptor.IsInitialized)
                {
                    flatMapEntryRefDescriptor.Initialize(this, FlatMapEntryRefStatic, true, false, false, false, null, null);
                }
                return flatMapEntryRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic FlatMapEntryRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = McDataInstanceStatic.FlatMapEntryRef;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("FlatMapEntryRef");
                    McDataInstanceStatic.FlatMapEntryRef = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IImplementationElementInParameterInstanceRef> InstanceInMemory
        {
            get
            {
                instanceInMemoryDescriptor = instanceInMemoryDescriptor ?? new CreateablePropertyDescriptor<IImplementationElementInParameterInstanceRef, ImplementationElementInParameterInstanceRef>();
                if (!instanceInMemoryDescriptor.IsInitialized)
                {
                    instanceInMemoryDescriptor.Initialize(this, InstanceInMemoryStatic, () => new ImplementationElementInParameterInstanceRef(this), true, false, null, null);
                }
                return instanceInMemoryDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic InstanceInMemoryStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = McDataInstanceStatic.InstanceInMemory;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("InstanceInMemory");
                    McDataInstanceStatic.InstanceInMemory = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMcDataAccessDetails> McDataAccessDetails
        {
            get
            {
                mcDataAccessDetailsDescriptor = mcDataAccessDetailsDescriptor ?? new CreateablePropertyDescriptor<IMcDataAccessDetails, McDataAccessDetails>();
                if (!mcDataAccessDetailsDescriptor.IsInitialized)
                {
                    mcDataAccessDetailsDescriptor.Initialize(this, McDataAccessDetailsStatic, () => new McDataAccessDetails(this), true, false, null, null);
                }
                return mcDataAccessDetailsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic McDataAccessDetailsStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = McDataInstanceStatic.McDataAccessDetails;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("McDataAccessDetails");
                    McDataInstanceStatic.McDataAccessDetails = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRoleBasedMcDataAssignment> McDataAssignments
        {
            get
            {
                mcDataAssignmentsDescriptor = mcDataAssignmentsDescriptor ?? new CreateableListDescriptor<IRoleBasedMcDataAssignment, RoleBasedMcDataAssignment>();
                if (!mcDataAssignmentsDescriptor.IsInitialized)
                {
                    mcDataAssignmentsDescriptor.Initialize(this, McDataAssignmentsStatic, () => new RoleBasedMcDataAssignment(this), true, 0, 255, false, null, null, null, null);
                }
                return mcDataAssignmentsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic McDataAssignmentsStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = McDataInstanceStatic.McDataAssignments;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("McDataAssignments");
                    McDataInstanceStatic.McDataAssignments = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISwDataDefProps> ResultingProperties
        {
            get
            {
                resultingPropertiesDescriptor = resultingPropertiesDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
                if (!resultingPropertiesDescriptor.IsInitialized)
                {
                    resultingPropertiesDescriptor.Initialize(this, ResultingPropertiesStatic, () => new SwDataDefProps(this), true, false, null, null);
                }
                return resultingPropertiesDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ResultingPropertiesStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = McDataInstanceStatic.ResultingProperties;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("ResultingProperties");
                    McDataInstanceStatic.ResultingProperties = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IRptSwPrototypingAccess> ResultingRptSwPrototypingAccess
        {
            get
            {
                resultingRptSwPrototypingAccessDescriptor = resultingRptSwPrototypingAccessDescriptor ?? new CreateablePropertyDescriptor<IRptSwPrototypingAccess, RptSwPrototypingAccess>();
                if (!resultingRptSwPrototypingAccessDescriptor.IsInitialized)
                {
                    resultingRptSwPrototypingAccessDescriptor.Initialize(this, ResultingRptSwPrototypingAccessStatic, () => new RptSwPrototypingAccess(this), true, false, null, null);
                }
                return resultingRptSwPrototypingAccessDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ResultingRptSwPrototypingAccessStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = McDataInstanceStatic.ResultingRptSwPrototypingAccess;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("ResultingRptSwPrototypingAccess");
                    McDataInstanceStatic.ResultingRptSwPrototypingAccess = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleDescriptor.IsInitialized)
                {
                    roleDescriptor.Initialize(this, RoleStatic, true, false,
                        value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?")
                                 && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                }
                return roleDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = McDataInstanceStatic.Role;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("Role");
                    McDataInstanceStatic.Role = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IRptImplPolicy> RptImplPolicy
        {
            get
            {
                rptImplPolicyDescriptor = rptImplPolicyDescriptor ?? new CreateablePropertyDescriptor<IRptImplPolicy, RptImplPolicy>();
                if (!rptImplPolicyDescriptor.IsInitialized)
                {
                    rptImplPolicyDescriptor.Initialize(this, RptImplPolicyStatic, () => new RptImplPolicy(this), true, false, null, null);
                }
                return rptImplPolicyDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RptImplPolicyStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = McDataInstanceStatic.RptImplPolicy;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("RptImplPolicy");
                    McDataInstanceStatic.RptImplPolicy = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IMcDataInstance> SubElements
        {
            get
            {
                subElementsDescriptor = subElementsDescriptor ?? new CreateableListDescriptor<IMcDataInstance, McDataInstance>();
                if (!subElementsDescriptor.IsInitialized)
                {
                    subElementsDescriptor.Initialize(this, SubElementsStatic,
                        () => new McDataInstance(ElementNameHelper.CreateNewDefaultName(this, "SubElement", null), this),
                        true, 0, 255, true, null, null, null, null);
                }
                return subElementsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SubElementsStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = McDataInstanceStatic.SubElements;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("SubElements");
                    McDataInstanceStatic.SubElements = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Symbol
        {
            get
            {
                symbolDescriptor = symbolDescriptor ?? new PrimitiveDescriptor<string>();
                if (!symbolDescriptor.IsInitialized)
                {
                    symbolDescriptor.Initialize(this, SymbolStatic, true, false, null);
                }
                return symbolDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = McDataInstanceStatic.Symbol;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("Symbol");
                    McDataInstanceStatic.Symbol = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }
                return variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = McDataInstanceStatic.VariationPoint;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("VariationPoint");
                    McDataInstanceStatic.VariationPoint = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        #endregion Descriptors

        #region Splitting and Xml

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }
            foreach (ISplittable splittable in base.GetSplittables())
            {
                yield return splittable;
            }
            if (ResultingProperties.Value != null)
            {
                yield return ResultingProperties.Value;
            }
            foreach (IMcDataInstance subElement in SubElements)
            {
                yield return subElement;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new McDataInstance(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            int foundIndex = 0;
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int assignmentIndex = 0;
            XAttribute attribute;
            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                RoleBlueprintValue.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                RoleBlueprintValue.Set(null);
            }
            if ((attribute = node.Attribute("NAME-PATTERN")) != null)
            {
                RoleNamePattern.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                RoleNamePattern.Set(null);
            }
            if ((attribute = node.Attribute("NAME-PATTERN")) != null)
            {
                SymbolNamePattern.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                SymbolNamePattern.Set(null);
            }
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "ARRAY-SIZE")) != null)
            {
                ArraySize.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if (clearNonSplits)
            {
                ArraySize.Set(null);
            }
            if ((element = node.Element(node.Name.Namespace + "DISPLAY-IDENTIFIER")) != null)
            {
                DisplayIdentifier.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                DisplayIdentifier.Set(null);
            }
            if ((element = node.Element(node.Name.Namespace + "FLAT-MAP-ENTRY-REF")) != null)
            {
                string destination, basePath;
                uint? referenceIndex;
                string referenceExtra;
                FlatMapEntryRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out destination, out basePath, out referenceIndex, out referenceExtra), destination, basePath, referenceIndex, referenceExtra);
            }
            else if (clearNonSplits && FlatMapEntryRef.Value != null)
            {
                FlatMapEntryRef.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "INSTANCE-IN-MEMORY")) != null)
            {
                if (InstanceInMemory.Value == null)
                {
                    InstanceInMemory.SetNew(false);
                }
                ((ARObject)InstanceInMemory.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && InstanceInMemory.Value != null)
            {
                InstanceInMemory.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "MC-DATA-ACCESS-DETAILS")) != null)
            {
                if (McDataAccessDetails.Value == null)
                {
                    McDataAccessDetails.SetNew(false);
                }
                ((ARObject)McDataAccessDetails.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && McDataAccessDetails.Value != null)
            {
                McDataAccessDetails.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "MC-DATA-ASSIGNMENTS")) != null)
            {
                assignmentIndex = clearNonSplits ? 0 : McDataAssignments.Count;
                foreach (XElement assignmentNode in element.Elements(element.Name.Namespace + "ROLE-BASED-MC-DATA-ASSIGNMENT"))
                {
                    if (McDataAssignments.Count == assignmentIndex)
                    {
                        ((ARObject)McDataAssignments.AddNew(false)).ReadFromXml(assignmentNode, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((ARObject)McDataAssignments.ElementAt(assignmentIndex)).ReadFromXml(assignmentNode, ref atElement, protocol, true);
                    }
                    assignmentIndex++;
                }
            }
            while (clearNonSplits && McDataAssignments.Count > assignmentIndex)
            {
                McDataAssignments.Last().Delete();
            }
            if ((element = node.Element(node.Name.Namespace + "RESULTING-PROPERTIES")) != null)
            {
                string oldSplitKey = ResultingProperties.Value?.SplitKey();
                if (ResultingProperties.Value == null)
                {
                    ResultingProperties.SetNew(false);
                }
                ((ARObject)ResultingProperties.Value).ReadFromXml(element, ref atElement, protocol, true);
                protocol.ReportSinglePropertyMultiplicity(oldSplitKey, (ISplitCarrier)ResultingProperties.Value, ResultingProperties.PropertyName);
            }
            else if (protocol.ImportMode() || !IsSplitable)
            {
                if (ResultingProperties.Value != null)
                {
                    ResultingProperties.Clear();
                }
            }
            if ((element = node.Element(node.Name.Namespace + "RESULTING-RPT-SW-PROTOTYPING-ACCESS")) != null)
            {
                if (ResultingRptSwPrototypingAccess.Value == null)
                {
                    ResultingRptSwPrototypingAccess.SetNew(false);
                }
                ((ARObject)ResultingRptSwPrototypingAccess.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && ResultingRptSwPrototypingAccess.Value != null)
            {
                ResultingRptSwPrototypingAccess.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "ROLE")) != null)
            {
                if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    RoleBlueprintValue.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    RoleBlueprintValue.Set(null);
                }
                if ((attribute = element.Attribute("NAME-PATTERN")) != null)
                {
                    RoleNamePattern.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    RoleNamePattern.Set(null);
                }
                Role.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                Role.Set(null);
            }
            if ((element = node.Element(node.Name.Namespace + "RPT-IMPL-POLICY")) != null)
            {
                if (RptImplPolicy.Value == null)
                {
                    RptImplPolicy.SetNew(false);
                }
                ((ARObject)RptImplPolicy.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && RptImplPolicy.Value != null)
            {
                RptImplPolicy.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "SUB-ELEMENTS")) != null)
            {
                ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(SubElements);
                int position = 0;
                foreach (XElement subNode in element.Elements(element.Name.Namespace + "MC-DATA-INSTANCE"))
                {
                    ARObject subElement = referrables.TryGetByKey(ParseSplitKey(this, subNode), ref foundIndex);
                    if (subElement == null)
                    {
                        subElement = (ARObject)SubElements.AddNew(false);
                        ((IIdentifiable)subElement).Uuid.Set(null);
                        referrables.AddSplittable((ISplitCarrier)subElement);
                    }
                    subElement.TouchedByXmlRead = true;
                    subElement.ReadFromXml(subNode, ref atElement, protocol, true);
                    if (!SubElements.IsDefaultSorting && position != foundIndex && (bool)SubElements.TryMove((McDataInstance)subElement, position))
                    {
                        referrables.Move(foundIndex, position);
                    }
                    position++;
                }
            }
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(SubElements, true);
            }
            if ((element = node.Element(node.Name.Namespace + "SYMBOL")) != null)
            {
                if ((attribute = element.Attribute("NAME-PATTERN")) != null)
                {
                    SymbolNamePattern.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    SymbolNamePattern.Set(null);
                }
                Symbol.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (protocol.ImportMode() || !IsSplitable)
            {
                Symbol.Set(null);
            }
            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
                return;
            }
            if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (ArraySize.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("ARRAY-SIZE", ArraySize.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if (!string.IsNullOrEmpty(DisplayIdentifier.Value))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(DisplayIdentifier))
                {
                    writer.WriteElementString("DISPLAY-IDENTIFIER", DisplayIdentifier.Value);
                }
            }
            if (!string.IsNullOrEmpty(FlatMapEntryRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(FlatMapEntryRef))
                {
                    XmlReaderHelper.WriteObjectReference(writer, FlatMapEntryRef.AUTOSARReference, "FLAT-MAP-ENTRY-REF");
                }
            }
            if (InstanceInMemory.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(InstanceInMemory))
                {
                    writer.WriteStartElement("INSTANCE-IN-MEMORY");
                    InstanceInMemory.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (McDataAccessDetails.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(McDataAccessDetails))
                {
                    writer.WriteStartElement("MC-DATA-ACCESS-DETAILS");
                    McDataAccessDetails.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (McDataAssignments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("MC-DATA-ASSIGNMENTS");
                foreach (IRoleBasedMcDataAssignment assignment in McDataAssignments)
                {
                    writer.WriteStartElement("ROLE-BASED-MC-DATA-ASSIGNMENT");
                    assignment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (ResultingProperties.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || ResultingProperties.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("RESULTING-PROPERTIES");
                    ResultingProperties.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (ResultingRptSwPrototypingAccess.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ResultingRptSwPrototypingAccess))
                {
                    writer.WriteStartElement("RESULTING-RPT-SW-PROTOTYPING-ACCESS");
                    ResultingRptSwPrototypingAccess.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Role))
            {
                if (!string.IsNullOrEmpty(RoleBlueprintValue.Value) || !string.IsNullOrEmpty(RoleNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Role, "[a-zA-Z][a-zA-Z0-9_]*", new IBaseDescriptor[] { RoleBlueprintValue, RoleNamePattern }))
                    {
                        writer.WriteStartElement("ROLE");
                        if (!string.IsNullOrEmpty(RoleBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", RoleBlueprintValue.Value);
                        }
                        if (!string.IsNullOrEmpty(RoleNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", RoleNamePattern.Value);
                        }
                        writer.WriteString(Role.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(Role.Value))
                {
                    writer.WriteElementString("ROLE", Role.Value);
                }
            }
            if (RptImplPolicy.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(RptImplPolicy))
                {
                    writer.WriteStartElement("RPT-IMPL-POLICY");
                    RptImplPolicy.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (SubElements.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || SubElements.Any(subElement => ((ISplittable)subElement).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("SUB-ELEMENTS");
                    foreach (IMcDataInstance subElement in SubElements)
                    {
                        if (!IsSplitable || autosarProjectFile == null || ((ISplittable)subElement).BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("MC-DATA-INSTANCE");
                            subElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Symbol))
            {
                if (!string.IsNullOrEmpty(SymbolNamePattern.Value))
                {
                    writer.WriteStartElement("SYMBOL");
                    if (!string.IsNullOrEmpty(SymbolNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", SymbolNamePattern.Value);
                    }
                    writer.WriteString(Symbol.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(Symbol.Value))
                {
                    writer.WriteElementString("SYMBOL", Symbol.Value);
                }
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset && descriptor == SubElements)
            {
                InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = McDataInstanceStatic.AutosarProjectFileRefs;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("AutosarProjectFileRefs");
                    McDataInstanceStatic.AutosarProjectFileRefs = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = McDataInstanceStatic.ActiveSplitCarrierRef;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    McDataInstanceStatic.ActiveSplitCarrierRef = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, new Func<IAutosarProjectFile, ElementCheckResult>(base.CheckSetMainSplitCarrierRef));
                }
                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = McDataInstanceStatic.MainSplitCarrierRef;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("MainSplitCarrierRef");
                    McDataInstanceStatic.MainSplitCarrierRef = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic descriptorStatic = McDataInstanceStatic.ReadableSplitKey;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    McDataInstanceStatic.ReadableSplitKey = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic descriptorStatic = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get { return base.Owner as ISplitCarrier; }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile projectFile in GetAutosarProjectFileRefs())
            {
                projectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (base.Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ArraySize))
            {
                ArraySize.Set(null);
            }
            if (!splitKeyList.Contains(DisplayIdentifier))
            {
                DisplayIdentifier.Set(null);
            }
            if (!splitKeyList.Contains(FlatMapEntryRef))
            {
                FlatMapEntryRef.Clear();
            }
            if (!splitKeyList.Contains(InstanceInMemory))
            {
                InstanceInMemory.Clear();
            }
            if (!splitKeyList.Contains(McDataAccessDetails))
            {
                McDataAccessDetails.Clear();
            }
            if (!splitKeyList.Contains(McDataAssignments))
            {
                McDataAssignments.Clear();
            }
            if (!splitKeyList.Contains(ResultingRptSwPrototypingAccess))
            {
                ResultingRptSwPrototypingAccess.Clear();
            }
            if (!splitKeyList.Contains(Role))
            {
                Role.Set(null);
            }
            if (!splitKeyList.Contains(RptImplPolicy))
            {
                RptImplPolicy.Clear();
            }
            if (!splitKeyList.Contains(Symbol))
            {
                Symbol.Set(null);
                SymbolNamePattern.Set(null);
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            XNamespace ns = node.Name.Namespace;
            if (!splitKeyList.Contains("ARRAY-SIZE") && node.Element(ns + "ARRAY-SIZE") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("DISPLAY-IDENTIFIER") && node.Element(ns + "DISPLAY-IDENTIFIER") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("FLAT-MAP-ENTRY-REF") && node.Element(ns + "FLAT-MAP-ENTRY-REF") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("INSTANCE-IN-MEMORY") && node.Element(ns + "INSTANCE-IN-MEMORY") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("MC-DATA-ACCESS-DETAILS") && node.Element(ns + "MC-DATA-ACCESS-DETAILS") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("MC-DATA-ASSIGNMENTS"))
            {
                XElement assignments = node.Element(ns + "MC-DATA-ASSIGNMENTS");
                if (assignments != null && !assignments.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("RESULTING-RPT-SW-PROTOTYPING-ACCESS") && node.Element(ns + "RESULTING-RPT-SW-PROTOTYPING-ACCESS") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("ROLE") && node.Element(ns + "ROLE") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("RPT-IMPL-POLICY") && node.Element(ns + "RPT-IMPL-POLICY") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("SYMBOL") && node.Element(ns + "SYMBOL") != null)
            {
                return true;
            }
            return !splitKeyList.Contains("VARIATION-POINT") && node.Element(ns + "VARIATION-POINT") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(ArraySize) && ArraySize.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(DisplayIdentifier) && DisplayIdentifier.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(FlatMapEntryRef) && FlatMapEntryRef.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(InstanceInMemory) && InstanceInMemory.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(McDataAccessDetails) && McDataAccessDetails.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(McDataAssignments) && McDataAssignments.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(ResultingRptSwPrototypingAccess) && ResultingRptSwPrototypingAccess.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(Role) && Role.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(RptImplPolicy) && RptImplPolicy.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(Symbol) && Symbol.Value != null)
            {
                return true;
            }
            return !splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null;
        }

        public override bool IsSplitable
        {
            get { return base.Owner != null && ((BaseElement)base.Owner).IsSplitable; }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(base.ShortName);
            splitKeyList.Add(VariationPoint);
        }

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

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string shortName = base.ShortName.Value;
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

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (IBaseDescriptor descriptor in base.SplittableListDescriptors)
                {
                    yield return descriptor;
                }
                yield return SubElements;
            }
        }

        #endregion Splitting and Xml
    }
}
