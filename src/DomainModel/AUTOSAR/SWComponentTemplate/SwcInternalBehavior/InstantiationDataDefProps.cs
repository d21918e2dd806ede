namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
	using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

	[ContextID (101, 700, 234)]
	[DataContract (IsReference = true)]
	public class InstantiationDataDefProps : ARObject, IInstantiationDataDefProps
	{
		#region " Implementation "

		public IIdentifiable GetTarget ()
		{
			if (ParameterInstance.Value != null)
			{
                if (ParameterInstance.Value.GetParameter () != null)
                    return ParameterInstance.Value.GetParameter ();
			}
			else if (VariableInstance.Value != null)
				return VariableInstance.Value.GetVariable ();
			return null;
		}

		public int CountTargetReferences ()
		{
			int referenceCount = 0;

			if (ParameterInstance.Value != null)
				referenceCount += ParameterInstance.Value.CountParameterReferences ();
			
			if (VariableInstance.Value != null)
				referenceCount += VariableInstance.Value.CountVariableReferences ();

			return referenceCount;
		}

        public ISwDataDefPropsConditional GetSwDataDefProps ()
        {
            if (SwDataDefProps.Value == null)
                return null;

            return SwDataDefProps.Value.GetConditional ();
        }

        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps ()
        {
            if (SwDataDefProps.Value == null)
                return SwDataDefProps.SetNew (true).SwDataDefPropsVariants.AddNew (true);

            return SwDataDefProps.Value.GetOrCreateDefault ();
        }

        public string GetCategory ()
        {
            string category;
            bool isApplDataType, isImplDataType;

            GetTypeInformation (out category, out isApplDataType, out isImplDataType);

            return category;
        }

        public bool CheckAdditionalNativeTypeQualifierMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity (out message, this);
        }

        public bool CheckAnnotationMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity (out message, this);
        }

        public bool CheckBaseTypeMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity (out message, this);
        }

        public bool CheckCompuMethodMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity (out message, this);
        }

        public bool CheckDataConstrMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity (out message, this);
        }

        public bool CheckDisplayFormatMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity (out message, this);
        }

        public bool CheckImplementationDataTypeMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity (out message, this);
        }

        public bool CheckInvalidValueMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity (out message, this);
        }

        public bool CheckSwAddrMethodMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity (out message, this);
        }

        public bool CheckSwAlignmentMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity (out message, this);
        }

        public bool CheckSwBitRepresentationMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity (out message, this);
        }

        public bool CheckSwCalibrationAccessMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity (out message, this);
        }

        public bool CheckSwCalprmAxisSetMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity (out message, this);
        }

        public bool CheckSwComparisonVariableMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity (out message, this);
        }

        public bool CheckSwDataDependencyMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity (out message, this);
        }

        public bool CheckSwHostVariableMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity (out message, this);
        }

        public bool CheckSwImplPolicyMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity (out message, this);
        }

        public bool CheckSwIntendedResolutionMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity (out message, this);
        }

        public bool CheckSwInterpolationMethodMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity (out message, this);
        }

        public bool CheckSwIsVirtualMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity (out message, this);
        }

        public bool CheckSwPointerTargetPropsMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity (out message, this);
        }

        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity (out message, this);
        }

        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity (out message, this);
        }

        public bool CheckSwRecordLayoutMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity (out message, this);
        }

        public bool CheckSwRefreshTimingMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity (out message, this);
        }

        public bool CheckSwTextPropsMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity (out message, this);
        }

        public bool CheckSwValueBlockSizeMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity (out message, this);
        }

        public bool CheckUnitMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity (out message, this);
        }

        public bool CheckValueAxisDataTypeMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity (out message, this);
        }

        private void GetTypeInformation (out string category, out bool isApplDataType, out bool isImplDataType)
        {
            category = null;
            isImplDataType = false;
            isApplDataType = false;

            var target = GetTarget ();
            if (CountTargetReferences () == 1 && target != null)
            {
                var dataPrototype = target as IAutosarDataPrototype;
                if (dataPrototype != null)
                {
                    category = GetTypeInformationFromPrototype (dataPrototype, out isApplDataType, out isImplDataType);
                    return;
                }

                if (target is IImplementationDataTypeElement)
                {
                    category = target.Category.Value;
                    isImplDataType = true;
                }
            }
        }

        internal static string GetTypeInformationFromPrototype (IAutosarDataPrototype dataPrototype, out bool isApplDataType, out bool isImplDataType)
        {
            string category = null;
            isApplDataType = false;
            isImplDataType = false;

            if (dataPrototype == null)
                return null;

            IAutosarDataType dataType = dataPrototype.TypeTref.Value;
            if (dataType != null && !string.IsNullOrEmpty (((IIdentifiable)dataType).Category.Value))
            {
                category = ((IIdentifiable)dataType).Category.Value;
                isImplDataType = dataType is IImplementationDataType;
                isApplDataType = dataType is IApplicationDataType;
            }

            return category;
        }

        private SwDataDefPropsMultiplicity AllZeroMultiplicity ()
        {
            string category;
            bool isApplDataType, isImplDataType;

            GetTypeInformation (out category, out isApplDataType, out isImplDataType);

            return SwDataDefPropsMultiplicityHelper.AllZeroMultiplicity (category, isApplDataType, isImplDataType);
        }

        private SwDataDefPropsMultiplicity AllOptionalMultiplicity ()
        {
            string category;
            bool isApplDataType, isImplDataType;

            GetTypeInformation (out category, out isApplDataType, out isImplDataType);

            return SwDataDefPropsMultiplicityHelper.AllOptionalMultiplicity (category, isApplDataType, isImplDataType);
        }

        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;

                GetTypeInformation (out category, out isApplDataType, out isImplDataType);

                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "ARRAY":
                        case "CURVE":
                        case "VAL_BLK":
                        case "BOOLEAN":
                        case "MAP":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "STRING":
                        case "STRUCTURE":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }
                else if (isImplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "ARRAY":
                        case "TYPE_REFERENCE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "UNION":
                        case "DATA_REFERENCE":
                        case "FUNCTION_REFERENCE":
                        case "STRUCTURE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }

                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;

                GetTypeInformation (out category, out isApplDataType, out isImplDataType);

                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "ARRAY":
                        case "CURVE":
                        case "VAL_BLK":
                        case "BOOLEAN":
                        case "STRING":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                        case "MAP":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "STRUCTURE":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }
                else if (isImplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "UNION":
                        case "ARRAY":
                        case "TYPE_REFERENCE":
                        case "STRUCTURE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "DATA_REFERENCE":
                        case "FUNCTION_REFERENCE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }

                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;

                GetTypeInformation (out category, out isApplDataType, out isImplDataType);

                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "ARRAY":
                        case "CURVE":
                        case "VAL_BLK":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        case "MAP":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "BOOLEAN":
                        case "STRING":
                        case "STRUCTURE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }
                else if (isImplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "ARRAY":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "UNION":
                        case "TYPE_REFERENCE":
                        case "DATA_REFERENCE":
                        case "STRUCTURE":
                        case "FUNCTION_REFERENCE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }

                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public bool CheckStepSizeMultiplicity (out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity (out message, this);
        }

        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return AllOptionalMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return AllOptionalMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;

                GetTypeInformation (out category, out isApplDataType, out isImplDataType);

                if (isApplDataType)
                    return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity (category, 0, 1);
                else if (isImplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "UNION":
                        case "ARRAY":
                        case "TYPE_REFERENCE":
                        case "STRUCTURE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "DATA_REFERENCE":
                        case "FUNCTION_REFERENCE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }

                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;

                GetTypeInformation (out category, out isApplDataType, out isImplDataType);

                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "VAL_BLK":
                        case "BOOLEAN":
                        case "STRUCTURE":
                        case "STRING":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        case "ARRAY":
                        case "CURVE":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        case "MAP":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }
                else if (isImplDataType)
                    return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity (category, 0, 0);

                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;

                GetTypeInformation (out category, out isApplDataType, out isImplDataType);

                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "CURVE":
                        case "MAP":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "ARRAY":
                        case "STRING":
                        case "VAL_BLK":
                        case "BOOLEAN":
                        case "STRUCTURE":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }
                else if (isImplDataType)
                    return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity (category, 0, 0);

                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;

                GetTypeInformation (out category, out isApplDataType, out isImplDataType);

                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "CURVE":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        case "MAP":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "ARRAY":
                        case "STRING":
                        case "VAL_BLK":
                        case "BOOLEAN":
                        case "STRUCTURE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }
                else if (isImplDataType)
                    return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity (category, 0, 0);

                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;

                GetTypeInformation (out category, out isApplDataType, out isImplDataType);

                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "CURVE":
                        case "BOOLEAN":
                        case "MAP":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "ARRAY":
                        case "VAL_BLK":
                        case "STRING":
                        case "STRUCTURE":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }
                else if (isImplDataType)
                    return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity (category, 0, 0);

                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;

                GetTypeInformation (out category, out isApplDataType, out isImplDataType);

                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "VAL_BLK":
                        case "BOOLEAN":
                        case "STRING":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "ARRAY":
                        case "CURVE":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                        case "STRUCTURE":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        case "MAP":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }
                else if (isImplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "UNION":
                        case "ARRAY":
                        case "TYPE_REFERENCE":
                        case "STRUCTURE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 1);
                        }
                        case "DATA_REFERENCE":
                        case "FUNCTION_REFERENCE":
                        {
                            return new SwDataDefPropsMultiplicity (0, 0);
                        }
                        default:
                        {
                            return new SwDataDefPropsMultiplicity (0, 0xffffffff);
                        }
                    }
                }

                return new SwDataDefPropsMultiplicity (0, 0xffffffff);
            }
        }

        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity ();
            }
        }

		public void AddSwDataDefPropsToContainer (ISwDataDefPropsHelper value)
		{
			var swDataDefProps = this.GetSwDataDefProps ();
			if (swDataDefProps == null)
				
				return;
			
			value.Annotations.AddRange (swDataDefProps.Annotations);
			
			if (swDataDefProps.DataConstrRef.Value != null)
				value.DataConstrRef = swDataDefProps.DataConstrRef.Value;
			
			if (!string.IsNullOrEmpty (swDataDefProps.DisplayFormat.Value))
				value.DisplayFormat = swDataDefProps.DisplayFormat.Value;
			
			if (swDataDefProps.StepSize.Value.HasValue && StepSizeMultiplicity.Max > 0)
				value.StepSize = swDataDefProps.StepSize.Value;
			
			if (swDataDefProps.SwAddrMethodRef.Value != null)
				value.SwAddrMethodRef = swDataDefProps.SwAddrMethodRef.Value;
			
			if (swDataDefProps.SwAlignment.Value != null)
				value.SwAlignment = swDataDefProps.SwAlignment.Value;
			
			if (swDataDefProps.SwCalibrationAccess.Value != SwCalibrationAccessEnum.NOT_SPECIFIED)
				value.SwCalibrationAccess = swDataDefProps.SwCalibrationAccess.Value;


            value.SwDataDependency = swDataDefProps.SwDataDependency.Value;
			
			if (value.SwImplPolicy == SwImplPolicyEnum.NOT_SPECIFIED && swDataDefProps.SwImplPolicy.Value != SwImplPolicyEnum.NOT_SPECIFIED)
				value.SwImplPolicy = swDataDefProps.SwImplPolicy.Value;
			
			if (swDataDefProps.SwInterpolationMethod.Value != null)
				value.SwInterpolationMethod = swDataDefProps.SwInterpolationMethod.Value;
			
			value.SwIsVirtual = swDataDefProps.SwIsVirtual.Value;
			
			if (swDataDefProps.SwRefreshTiming.Value != null)
				value.SwRefreshTiming = swDataDefProps.SwRefreshTiming.Value;
		}
		#endregion

		#region " Autosar Entity Implementation "

		[GeneratedCode ("AR", "")]
		public InstantiationDataDefProps (BaseElement owner)
			:
			base (owner)
		{}

		[GeneratedCode ("AR", "")]
		protected InstantiationDataDefProps (InstantiationDataDefProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			:
			base (source, newOwner, copyProtocol)
		{}

		[GeneratedCode ("AR", "")]
		public ICreateablePropertyDescriptor<IAutosarParameterRef> ParameterInstance
		{
			get
			{
				parameterInstanceDescriptor = parameterInstanceDescriptor ?? new CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>();
				if (!parameterInstanceDescriptor.IsInitialized)
					parameterInstanceDescriptor.Initialize (this, ParameterInstanceStatic, () => new AutosarParameterRef (this), true, false, null, null);
				return parameterInstanceDescriptor;
			}
		}
		
		[GeneratedCode ("AR", "")]
		public static IPropertyDescriptorStatic ParameterInstanceStatic
		{
			get { return InstantiationDataDefPropsStatic.ParameterInstance = InstantiationDataDefPropsStatic.ParameterInstance ?? new PropertyDescriptorStatic ("ParameterInstance"); }
		}
		
		[GeneratedCode ("AR", "")]
		public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
		{
			get
			{
				swDataDefPropsDescriptor = swDataDefPropsDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
				if (!swDataDefPropsDescriptor.IsInitialized)
					swDataDefPropsDescriptor.Initialize (this, SwDataDefPropsStatic, () => new SwDataDefProps (this), true, false, null, null);
				return swDataDefPropsDescriptor;
			}
		}
		
		[GeneratedCode ("AR", "")]
		public static IPropertyDescriptorStatic SwDataDefPropsStatic
		{
			get { return InstantiationDataDefPropsStatic.SwDataDefProps = InstantiationDataDefPropsStatic.SwDataDefProps ?? new PropertyDescriptorStatic ("SwDataDefProps"); }
		}
		
		[GeneratedCode ("AR", "")]
		public ICreateablePropertyDescriptor<IAutosarVariableRef> VariableInstance
		{
			get
			{
				variableInstanceDescriptor = variableInstanceDescriptor ?? new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>();
				if (!variableInstanceDescriptor.IsInitialized)
					variableInstanceDescriptor.Initialize (this, VariableInstanceStatic, () => new AutosarVariableRef (this), true, false, null, null);
				return variableInstanceDescriptor;
			}
		}
		
		[GeneratedCode ("AR", "")]
		public static IPropertyDescriptorStatic VariableInstanceStatic
		{
			get { return InstantiationDataDefPropsStatic.VariableInstance = InstantiationDataDefPropsStatic.VariableInstance ?? new PropertyDescriptorStatic ("VariableInstance"); }
		}
		
		[GeneratedCode ("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!variationPointDescriptor.IsInitialized)
					variationPointDescriptor.Initialize (this, VariationPointStatic, () => new VariationPoint (this), true, false, null, null);
				return variationPointDescriptor;
			}
		}
		
		[GeneratedCode ("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get { return InstantiationDataDefPropsStatic.VariationPoint = InstantiationDataDefPropsStatic.VariationPoint ?? new PropertyDescriptorStatic ("VariationPoint"); }
		}

		public override IEnumerable<ISplittable> GetSplittables ()
		{
			if (!IsSplitable)
				yield break;
			
			foreach (var s in base.GetSplittables ())
				yield return s;
			
			if (SwDataDefProps.Value != null)
				yield return SwDataDefProps.Value;
		}

		[GeneratedCode ("AR", "")]
		public override BaseElement CreateElementForCopy (IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new InstantiationDataDefProps (this, newOwner, copyProtocol);
		}

		#endregion

        #region " Serialization Implementation "

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef> parameterInstanceDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef> variableInstanceDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
        }

        public ElementCheckResult FixActiveMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.FixMultiplicities(this.GetSwDataDefProps());
        }

		public override void ReadFromXml (XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier (node, this);
			base.ReadFromXml (node, ref atElement, protocol, clearNonSplits);
			
			XElement element;
			
			if ((element = node.Element (node.Name.Namespace + "PARAMETER-INSTANCE")) != null)
			{
				if (ParameterInstance.Value == null)
					ParameterInstance.SetNew ();
				((ARObject)ParameterInstance.Value).ReadFromXml (element, ref atElement, protocol);
			}
			else if (clearNonSplits && ParameterInstance.Value != null)
				ParameterInstance.Clear ();
			
			if ((element = node.Element (node.Name.Namespace + "SW-DATA-DEF-PROPS")) != null)
			{
				var swDataDefPropsKey = (SwDataDefProps.Value as IARObject)?.SplitKey ();
				if (SwDataDefProps.Value == null)
					SwDataDefProps.SetNew ();
				((ARObject)SwDataDefProps.Value).ReadFromXml (element, ref atElement, protocol);
				
				protocol.ReportSinglePropertyMultiplicity (swDataDefPropsKey, SwDataDefProps.Value, SwDataDefProps.PropertyName);
			}
			else if (protocol.ImportMode () || !IsSplitable)
			{
				if (SwDataDefProps.Value != null)
					SwDataDefProps.Clear ();
			}
			
			if ((element = node.Element (node.Name.Namespace + "VARIABLE-INSTANCE")) != null)
			{
				if (VariableInstance.Value == null)
					VariableInstance.SetNew ();
				((ARObject)VariableInstance.Value).ReadFromXml (element, ref atElement, protocol);
			}
			else if (clearNonSplits && VariableInstance.Value != null)
				VariableInstance.Clear ();
			
			if ((element = node.Element (node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
					VariationPoint.SetNew ();
				((ARObject)VariationPoint.Value).ReadFromXml (element, ref atElement, protocol);
			}
			else if (clearNonSplits && VariationPoint.Value != null)
				VariationPoint.Clear ();
		}
        [GeneratedCode("ARXML", "")]
		public override void WriteToXml (XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			
			FillSplitKeyList (splitKeyList = new HashSet<IBaseDescriptor>());
			
			base.WriteToXml (writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (ParameterInstance.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains (ParameterInstance)))
				{
					writer.WriteStartElement ("PARAMETER-INSTANCE");
					((IARObject)ParameterInstance.Value).WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement ();
				}
			}

			if (SwDataDefProps.Value != null)
			{
				if (!IsSplitable || autosarProjectFile == null || ((ISplittable)SwDataDefProps.Value).BelongsToAutosarProjectFile (autosarProjectFile))
				{
					writer.WriteStartElement ("SW-DATA-DEF-PROPS");
					((IARObject)SwDataDefProps.Value).WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement ();
				}
			}

			if (VariableInstance.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains (VariableInstance)))
				{
					writer.WriteStartElement ("VARIABLE-INSTANCE");
					((IARObject)VariableInstance.Value).WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement ();
				}
			}

			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains (VariationPoint)))
				{
					writer.WriteStartElement ("VARIATION-POINT");
					((IARObject)VariationPoint.Value).WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement ();
				}
			}
		}
        #endregion

        #region " Splittables, Autosar Entity Implementation "

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get { return InstantiationDataDefPropsStatic.AutosarProjectFileRefs = InstantiationDataDefPropsStatic.AutosarProjectFileRefs ?? new ListDescriptorStatic("AutosarProjectFileRefs"); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get { return activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>(); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get { return InstantiationDataDefPropsStatic.ActiveSplitCarrierRef = InstantiationDataDefPropsStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef"); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get { return mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>(); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get { return InstantiationDataDefPropsStatic.MainSplitCarrierRef = InstantiationDataDefPropsStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic("MainSplitCarrierRef"); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get { return readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>(); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get { return InstantiationDataDefPropsStatic.ReadableSplitKey = InstantiationDataDefPropsStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get { return CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
                return AutosarProjectFileRefs;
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
            Splittables.AddSplitToAutosarProjectFile(this, target);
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
            get { return Owner as ISplitCarrier; }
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
        override protected void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        override protected void DeleteElement()
        {
            foreach (var autosarProjectFile in GetAutosarProjectFileRefs())
                autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        override protected void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
                Splittables.StoreForMove(this);
            return base.TrySetOwner(value);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        override public void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties (splitKeyList);
			
			if (!splitKeyList.Contains (ParameterInstance))
				ParameterInstance.Clear ();
			
			if (!splitKeyList.Contains (VariableInstance))
				VariableInstance.Clear ();
			
			if (!splitKeyList.Contains (VariationPoint))
				VariationPoint.Clear ();
		}
		
		protected override bool HasNonSplits (XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits (node, splitKeyList))
				return true;
			
			if (!splitKeyList.Contains ("PARAMETER-INSTANCE") && node.Element (node.Name.Namespace + "PARAMETER-INSTANCE") != null)
				return true;
			
			if (!splitKeyList.Contains ("VARIABLE-INSTANCE") && node.Element (node.Name.Namespace + "VARIABLE-INSTANCE") != null)
				return true;
			
			if (!splitKeyList.Contains ("VARIATION-POINT") && node.Element (node.Name.Namespace + "VARIATION-POINT") != null)
				return true;
			
			return false;
		}
		
		protected override bool HasNonSplits (HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits (splitKeyList))
				return true;
			
			if (!splitKeyList.Contains (ParameterInstance) && ParameterInstance.Value != null)
				return true;
			
			if (!splitKeyList.Contains (VariableInstance) && VariableInstance.Value != null)
				return true;
			
			if (!splitKeyList.Contains (VariationPoint) && VariationPoint.Value != null)
				return true;
			
			return false;
		}

		public override bool IsSplitable
		{
			get { return Owner != null && Owner.IsSplitable; }
		}

		protected override void FillSplitKeyList (HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add (VariationPoint);
		}

		public static string ParseSplitKey (ARObject owner, XElement node)
		{
			return node.Element (node.Name.Namespace + "VARIATION-POINT")?.Element (node.Name.Namespace + "SHORT-LABEL")?.Value;
		}

		public override string SplitKey ()
		{
			return VariationPoint.Value?.ShortLabel.Value;
		}
		
		protected override void DeleteNonSplitPropertiesSpecialHandling ()
		{
			base.DeleteNonSplitPropertiesSpecialHandling ();
			
			(VariationPoint.Value as ARObject)?.DeleteNonSplitProperties ();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors ()
		{
			var result = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors ();
			
			if (VariationPoint.Value != null)
				result.Add (VariationPoint.Value.ShortLabel);
			
			return result;
		}

		#endregion
	}
}
