namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
	using torneTec.ZalmeRa.DomainModel.Utility;
	using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	
	///<summary>
	///<para/>Element <c>SW-SERVICE-ARG</c> of complex type <c>SW-SERVICE-ARG</c>.
	///</summary>
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 244)]
	public class SwServiceArg: Identifiable, ISwServiceArg
	{
		///<summary>
		///<para/>Element <c>DIRECTION</c> of type <c>argument-direction-enum</c>.
		///</summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<ArgumentDirectionEnum> directionDescriptor;

		private static readonly string[] validCategories = new string[]
		{
				"VALUE",
				"DATA_REFERENCE",
				"FUNCTION_REFERENCE",
				"TYPE_REFERENCE",
				"MACRO"
		};

		public override string[] GetValidCategories()
		{
			return validCategories;
		}


		public ElementCheckResult FixActiveMultiplicities()
		{
			return SwDataDefPropsMultiplicityChecks.FixMultiplicities(GetSwDataDefProps());
		}

		public ISwDataDefPropsConditional GetSwDataDefProps()
		{
			return (SwDataDefProps.Value == null) ? null : SwDataDefProps.Value.GetConditional();
		}

		public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
		{
			if (SwDataDefProps.Value == null)
			{
				return SwDataDefProps.SetNew(true).SwDataDefPropsVariants.AddNew(true);
			}
			return SwDataDefProps.Value.GetOrCreateDefault();
		}


		public IEnumerable<RawMessage> CheckAllMultiplicities()
		{
			return SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
		}

		public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
		}

		public bool CheckAnnotationMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
		}

		public bool CheckBaseTypeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
		}

		public bool CheckCompuMethodMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
		}

		public bool CheckDataConstrMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
		}

		public bool CheckDisplayFormatMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
		}

		public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
		}

		public bool CheckInvalidValueMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
		}

		public bool CheckStepSizeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
		}

		public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
		}

		public bool CheckSwAlignmentMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
		}

		public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
		}

		public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
		}

		public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
		}

		public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
		}

		public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
		}

		public bool CheckSwHostVariableMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
		}

		public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
		}

		public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
		}

		public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
		}

		public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
		}

		public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
		}

		public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
		}

		public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
		}

		public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
		}

		public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
		}

		public bool CheckSwTextPropsMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
		}

		public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
		}

		public bool CheckUnitMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
		}

		public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
		}

		public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 1U);
			}
		}

		public SwDataDefPropsMultiplicity AnnotationMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0U, uint.MaxValue);
			}
		}

		public SwDataDefPropsMultiplicity BaseTypeMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
						return new SwDataDefPropsMultiplicity(1U, 1U);
					case "UNION":
					case "ARRAY":
					case "DATA_REFERENCE":
					case "TYPE_REFERENCE":
					case "FUNCTION_REFERENCE":
					case "STRUCTURE":
						return new SwDataDefPropsMultiplicity(0U, 0U);
					default:
						return new SwDataDefPropsMultiplicity(0U, uint.MaxValue);
				}
			}
		}

		public SwDataDefPropsMultiplicity CompuMethodMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "TYPE_REFERENCE":
						return new SwDataDefPropsMultiplicity(0U, 1U);
					case "UNION":
					case "ARRAY":
					case "DATA_REFERENCE":
					case "FUNCTION_REFERENCE":
					case "STRUCTURE":
						return new SwDataDefPropsMultiplicity(0U, 0U);
					default:
						return new SwDataDefPropsMultiplicity(0U, uint.MaxValue);
				}
			}
		}

		public SwDataDefPropsMultiplicity DataConstrMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "ARRAY":
					case "TYPE_REFERENCE":
						return new SwDataDefPropsMultiplicity(0U, 1U);
					case "UNION":
					case "DATA_REFERENCE":
					case "FUNCTION_REFERENCE":
					case "STRUCTURE":
						return new SwDataDefPropsMultiplicity(0U, 0U);
					default:
						return new SwDataDefPropsMultiplicity(0U, uint.MaxValue);
				}
			}
		}

		public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "TYPE_REFERENCE":
						return new SwDataDefPropsMultiplicity(1U, 1U);
					case "DATA_REFERENCE":
					case "VALUE":
					case "UNION":
					case "ARRAY":
					case "FUNCTION_REFERENCE":
					case "STRUCTURE":
						return new SwDataDefPropsMultiplicity(0U, 0U);
					default:
						return new SwDataDefPropsMultiplicity(0U, uint.MaxValue);
				}
			}
		}

		public SwDataDefPropsMultiplicity InvalidValueMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity StepSizeMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 1U);
			}
		}

		public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "FUNCTION_REFERENCE":
						return new SwDataDefPropsMultiplicity(1U, 1U);
					case "VALUE":
					case "UNION":
					case "ARRAY":
					case "DATA_REFERENCE":
					case "TYPE_REFERENCE":
					case "STRUCTURE":
						return new SwDataDefPropsMultiplicity(0U, 0U);
					default:
						return new SwDataDefPropsMultiplicity(0U, uint.MaxValue);
				}
			}
		}

		public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "DATA_REFERENCE":
						return new SwDataDefPropsMultiplicity(1U, 1U);
					case "TYPE_REFERENCE":
					case "VALUE":
					case "UNION":
					case "ARRAY":
					case "FUNCTION_REFERENCE":
					case "STRUCTURE":
						return new SwDataDefPropsMultiplicity(0U, 0U);
					default:
						return new SwDataDefPropsMultiplicity(0U, uint.MaxValue);
				}
			}
		}

		public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "DATA_REFERENCE":
					case "FUNCTION_REFERENCE":
						return new SwDataDefPropsMultiplicity(1U, 1U);
					case "TYPE_REFERENCE":
					case "VALUE":
					case "UNION":
					case "ARRAY":
					case "STRUCTURE":
						return new SwDataDefPropsMultiplicity(0U, 0U);
					default:
						return new SwDataDefPropsMultiplicity(0U, uint.MaxValue);
				}
			}
		}

		public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "UNION":
					case "ARRAY":
					case "STRUCTURE":
						return new SwDataDefPropsMultiplicity(0U, 1U);
					case "DATA_REFERENCE":
					case "TYPE_REFERENCE":
					case "FUNCTION_REFERENCE":
						return new SwDataDefPropsMultiplicity(0U, 0U);
					default:
						return new SwDataDefPropsMultiplicity(0U, uint.MaxValue);
				}
			}
		}

		public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity UnitMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}

		public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0U, 0U);
			}
		}


		public bool CheckIsCompatibleArgument(ISwServiceArg clientArgument, IList<RawMessage> result)
		{
			if (Direction.Value != clientArgument.Direction.Value)
			{
				if (result == null)
				{
					return false;
				}
				result.Add(SoftwareSystemsMessages.ArgumentDirectionDiffersMessage(Owner, this, clientArgument.Owner, clientArgument));
			}
			if (SwDataDefProps.Value == null && clientArgument.SwDataDefProps.Value == null)
			{
				return result == null || result.Count == 0;
			}
			switch (Direction.Value)
			{
				case ArgumentDirectionEnum.Undefined:
				case ArgumentDirectionEnum.IN:
					return CheckIsCompatible(clientArgument, result, false) && (result == null || result.Count == 0);
				case ArgumentDirectionEnum.INOUT:
					return CheckIsCompatible(clientArgument, result, false) && (result == null || result.Count == 0);
				case ArgumentDirectionEnum.OUT:
					return clientArgument.CheckIsCompatible(this, result, false) && (result == null || result.Count == 0);
				default:
					return result == null || result.Count == 0;
			}
		}

		public bool CheckIsCompatible(ISwServiceArg receiver, IList<RawMessage> result, bool allowDegradation)
		{
			IList<RawMessage> messages = ((result != null) ? new List<RawMessage>() : null);
			SwDataDefPropsHelper s = new SwDataDefPropsHelper();
			receiver.AddSwDataDefPropsToContainer(s);
			SwDataDefPropsHelper t = new SwDataDefPropsHelper();
			AddSwDataDefPropsToContainer(t);
			if (!AutosarDataType.CheckDefPropsAreCompatible(t, s, messages, allowDegradation, false, false) && result == null)
			{
				return false;
			}
			if (result != null && messages != null && messages.Count > 0)
			{
				RawMessage incompMessage = SoftwareSystemsMessages.DataTypesIncompatibleMessage(this, receiver);
				foreach (RawMessage childMessage in messages)
				{
					incompMessage.AddChild(childMessage);
				}
				result.Add(incompMessage);
			}
			if (GetSwDataDefProps()?.ImplementationDataTypeRef.Value is AdaptivePlatform.ApplicationDesign.CppImplementationDataType.ICppImplementationDataType && receiver.GetSwDataDefProps()?.ImplementationDataTypeRef.Value is AdaptivePlatform.ApplicationDesign.CppImplementationDataType.ICppImplementationDataType)
			{
				return result == null || result.Count == 0;
			}
			if (GetSwDataDefProps()?.ImplementationDataTypeRef.Value is CommonStructure.ImplementationDataTypes.IImplementationDataType iType)
			{
				if (receiver.GetSwDataDefProps()?.ImplementationDataTypeRef.Value is CommonStructure.ImplementationDataTypes.IImplementationDataType iTypeReceiver && !iType.CheckIsCompatible(iTypeReceiver, result, allowDegradation, false) && result == null)
				{
					return false;
				}
			}
			return result == null || result.Count == 0;
		}

		public void AddSwDataDefPropsToContainer(SoftwareSystemHelper.SwDataDefProps.ISwDataDefPropsHelper value)
		{
			ISwDataDefPropsContent swDataDefProps = GetSwDataDefProps();
			if (swDataDefProps == null)
			{
				return;
			}
			if (swDataDefProps.BaseTypeRef.Value != null && BaseTypeMultiplicity.Max > 0U)
			{
				value.BaseTypeRef = swDataDefProps.BaseTypeRef.Value;
			}
			if (swDataDefProps.ImplementationDataTypeRef.Value != null && ImplementationDataTypeMultiplicity.Max > 0U)
			{
				value.ImplementationDataTypeRef = swDataDefProps.ImplementationDataTypeRef.Value as CommonStructure.ImplementationDataTypes.IImplementationDataType;
			}
		}

		///<summary>
		///<para/>This constructor is for internal use only.
		///</summary>
		[GeneratedCode("AR", "")]
		public SwServiceArg(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "SwServiceArg";
			}
		}

		///<summary>
		///<para/>This constructor is for internal use only.
		///</summary>
		[GeneratedCode("AR", "")]
		public SwServiceArg(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		///<summary>
		///<para/>This constructor is for internal use only.
		///</summary>
		[GeneratedCode("AR", "")]
		protected SwServiceArg(SwServiceArg source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}


		///<summary>
		///<para/>Element <c>DIRECTION</c> of type <c>argument-direction-enum</c>.
		///<para/>
		///<para/>Attribute name: Direction
		///<para/>
		///<para/>Mult: 1
		///<para/>Type: EnumerationType
		///<para/>
		///</summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<ArgumentDirectionEnum> Direction
		{
			get
			{
				directionDescriptor = directionDescriptor ?? new PrimitiveDescriptor<ArgumentDirectionEnum>();
				if (!directionDescriptor.IsInitialized)
				{
					directionDescriptor.Initialize(this, DirectionStatic, true, false, null);
				}
				return directionDescriptor;
			}
		}

		///<summary>
		///<para/>Element <c>DIRECTION</c> of type <c>argument-direction-enum</c>.
		///<para/>
		///<para/>Attribute name: Direction
		///<para/>
		///<para/>Mult: 1
		///<para/>Type: EnumerationType
		///<para/>
		///</summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic DirectionStatic
		{
			get
			{
				IPrimitiveDescriptorStatic descriptorStatic = SwServiceArgStatic.Direction;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PrimitiveDescriptorStatic("Direction");
					SwServiceArgStatic.Direction = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		///<summary>
		///<para/>Element <c>SW-ARRAYSIZE</c> of complex type <c>VALUE-LIST</c>.
		///</summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IValueList, ValueList> swArraysizeDescriptor;

		///<summary>
		///<para/>Element <c>SW-ARRAYSIZE</c> of complex type <c>VALUE-LIST</c>.
		///<para/>
		///<para/>Attribute name: SwArraysize
		///<para/>
		///<para/>Mult: 0..1
		///<para/>Type: Aggregation
		///<para/>
		///</summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IValueList> SwArraysize
		{
			get
			{
				swArraysizeDescriptor = swArraysizeDescriptor ?? new CreateablePropertyDescriptor<IValueList, ValueList>();
				if (!swArraysizeDescriptor.IsInitialized)
				{
					swArraysizeDescriptor.Initialize(this, SwArraysizeStatic, () => new ValueList(this), true, false, null, null);
				}
				return swArraysizeDescriptor;
			}
		}

		///<summary>
		///<para/>Element <c>SW-ARRAYSIZE</c> of complex type <c>VALUE-LIST</c>.
		///<para/>
		///<para/>Attribute name: SwArraysize
		///<para/>
		///<para/>Mult: 0..1
		///<para/>Type: Aggregation
		///<para/>
		///</summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SwArraysizeStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptorStatic = SwServiceArgStatic.SwArraysize;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("SwArraysize");
					SwServiceArgStatic.SwArraysize = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		///<summary>
		///<para/>Element <c>SW-DATA-DEF-PROPS</c> of complex type <c>SW-DATA-DEF-PROPS</c>.
		///</summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;

		///<summary>
		///<para/>Element <c>SW-DATA-DEF-PROPS</c> of complex type <c>SW-DATA-DEF-PROPS</c>.
		///<para/>
		///<para/>Attribute name: SwDataDefProps
		///<para/>
		///<para/>Mult: 0..1
		///<para/>Type: Aggregation
		///<para/>
		///</summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
		{
			get
			{
				swDataDefPropsDescriptor = swDataDefPropsDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
				if (!swDataDefPropsDescriptor.IsInitialized)
				{
					swDataDefPropsDescriptor.Initialize(this, SwDataDefPropsStatic, () => new SwDataDefProps(this), true, false, null, null);
				}
				return swDataDefPropsDescriptor;
			}
		}

		///<summary>
		///<para/>Element <c>SW-DATA-DEF-PROPS</c> of complex type <c>SW-DATA-DEF-PROPS</c>.
		///<para/>
		///<para/>Attribute name: SwDataDefProps
		///<para/>
		///<para/>Mult: 0..1
		///<para/>Type: Aggregation
		///<para/>
		///</summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SwDataDefPropsStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptorStatic = SwServiceArgStatic.SwDataDefProps;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("SwDataDefProps");
					SwServiceArgStatic.SwDataDefProps = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		///<summary>
		///<para/>Element <c>VARIATION-POINT</c> of complex type <c>VARIATION-POINT</c>.
		///</summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		///<summary>
		///<para/>Element <c>VARIATION-POINT</c> of complex type <c>VARIATION-POINT</c>.
		///<para/>
		///<para/>Attribute name: VariationPoint
		///<para/>
		///<para/>Mult: 0..1
		///<para/>Type: Aggregation
		///<para/>
		///</summary>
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

		///<summary>
		///<para/>Element <c>VARIATION-POINT</c> of complex type <c>VARIATION-POINT</c>.
		///<para/>
		///<para/>Attribute name: VariationPoint
		///<para/>
		///<para/>Mult: 0..1
		///<para/>Type: Aggregation
		///<para/>
		///</summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptorStatic = SwServiceArgStatic.VariationPoint;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("VariationPoint");
					SwServiceArgStatic.VariationPoint = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		public override IEnumerable<ISplittable> GetSplittables()
		{
			if (!IsSplitable)
			{
				yield break;
			}
			foreach (ISplittable item in base.GetSplittables())
			{
				yield return item;
			}
			if (SwDataDefProps.Value != null)
			{
				yield return SwDataDefProps.Value;
			}
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>      
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SwServiceArg(this, newOwner, copyProtocol);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>      
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, (ISplitCarrier)this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement child = node.Element(node.Name.Namespace + "DIRECTION");
			if (child != null)
			{
				switch (child.Value)
				{
					case "IN":
						Direction.Set(ArgumentDirectionEnum.IN);
						break;
					case "INOUT":
						Direction.Set(ArgumentDirectionEnum.INOUT);
						break;
					case "OUT":
						Direction.Set(ArgumentDirectionEnum.OUT);
						break;
				}
			}
			else if (clearNonSplits)
			{
				Direction.Set(ArgumentDirectionEnum.Undefined);
			}
			child = node.Element(node.Name.Namespace + "SW-ARRAYSIZE");
			if (child != null)
			{
				if (SwArraysize.Value == null)
				{
					SwArraysize.SetNew(false);
				}
				SwArraysize.Value.ReadFromXml(child, ref atElement, protocol);
			}
			else if (clearNonSplits && SwArraysize.Value != null)
			{
				SwArraysize.Clear();
			}
			child = node.Element(node.Name.Namespace + "SW-DATA-DEF-PROPS");
			if (child != null)
			{
				string tempSplitKey = SwDataDefProps.Value?.SplitKey();
				if (SwDataDefProps.Value == null)
				{
					SwDataDefProps.SetNew(false);
				}
				SwDataDefProps.Value.ReadFromXml(child, ref atElement, protocol);
				protocol.ReportSinglePropertyMultiplicity(tempSplitKey, SwDataDefProps.Value, SwDataDefProps.PropertyName);
			}
			else if ((protocol.ImportMode() || !IsSplitable) && SwDataDefProps.Value != null)
			{
				SwDataDefProps.Clear();
			}
			child = node.Element(node.Name.Namespace + "VARIATION-POINT");
			if (child != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew(false);
				}
				VariationPoint.Value.ReadFromXml(child, ref atElement, protocol);
			}
			else if (clearNonSplits && VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>      
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (writeNonSplits)
			{
				switch (Direction.Value)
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
			}
			if (SwArraysize.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwArraysize))))
			{
				writer.WriteStartElement("SW-ARRAYSIZE");
				SwArraysize.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
			if (SwDataDefProps.Value != null && (!IsSplitable || autosarProjectFile == null || SwDataDefProps.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("SW-DATA-DEF-PROPS");
				SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
			if (VariationPoint.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint))))
			{
				writer.WriteStartElement("VARIATION-POINT");
				VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
		}

		///<summary>
		///<para/>This property has no corresponding XML element.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		///<summary>
		///<para/>This property has no corresponding XML element.
		///</summary>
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

		///<summary>
		///<para/>This property has no corresponding XML element.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				IListDescriptorStatic descriptorStatic = SwServiceArgStatic.AutosarProjectFileRefs;
				if (descriptorStatic == null)
				{
					descriptorStatic = new ListDescriptorStatic("AutosarProjectFileRefs");
					SwServiceArgStatic.AutosarProjectFileRefs = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		///<summary>
		///<para/>This property has no corresponding XML element.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		///<summary>
		///<para/>This property has no corresponding XML element.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptorStatic = SwServiceArgStatic.ActiveSplitCarrierRef;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
					SwServiceArgStatic.ActiveSplitCarrierRef = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		///<summary>
		///<para/>This property has no corresponding XML element.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		///<summary>
		///<para/>This property has no corresponding XML element.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
				}
				return mainSplitCarrierRefDescriptor;
			}
		}

		///<summary>
		///<para/>This property has no corresponding XML element.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptorStatic = SwServiceArgStatic.MainSplitCarrierRef;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("MainSplitCarrierRef");
					SwServiceArgStatic.MainSplitCarrierRef = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		///<summary>
		///<para/>This property is read-only and has no corresponding XML element.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		///<summary>
		///<para/>This property is read-only and has no corresponding XML element.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic descriptorStatic = SwServiceArgStatic.ReadableSplitKey;
				if (descriptorStatic == null)
				{
					descriptorStatic = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
					SwServiceArgStatic.ReadableSplitKey = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		///<summary>
		///<para/>This property is read-only and has no corresponding XML element.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

		///<summary>
		///<para/>This property is read-only and has no corresponding XML element.
		///</summary>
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

		///<summary>
		///<para/>This property is read-only and has no corresponding XML element.
		///</summary>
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

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (!AutosarProjectFileRefs.Any() && IsSplitable)
			{
				return base.GetAutosarProjectFileRefs();
			}
			return AutosarProjectFileRefs;
		}
		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		///<summary>
		///<para/>This property is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get
			{
				return Owner as ISplitCarrier;
			}
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (IAutosarProjectFile item in GetAutosarProjectFileRefs())
			{
				item.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			AutosarProjectFileRefs.Clear();
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (Owner != null && IsSplitable)
			{
				Splittables.StoreForMove(this);
			}
			return base.TrySetOwner(value);
		}

		///<summary>
		///<para/>This method is for internal use only.
		///</summary>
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
			if (!splitKeyList.Contains(Direction))
			{
				Direction.Set(ArgumentDirectionEnum.Undefined);
			}
			if (!splitKeyList.Contains(SwArraysize))
			{
				SwArraysize.Clear();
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
			if (!splitKeyList.Contains("DIRECTION") && node.Element(node.Name.Namespace + "DIRECTION") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("SW-ARRAYSIZE") && node.Element(node.Name.Namespace + "SW-ARRAYSIZE") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
			{
				return true;
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(Direction) && Direction.Value != ArgumentDirectionEnum.Undefined)
			{
				return true;
			}
			if (!splitKeyList.Contains(SwArraysize) && SwArraysize.Value != null)
			{
				return true;
			}
			if (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null)
			{
				return true;
			}
			return false;
		}

		public override bool IsSplitable
		{
			get
			{
				if (Owner != null && Owner is BswModuleTemplate.BswInterfaces.IBswModuleEntry entry && entry.ReturnType.Value != this)
				{
					return Owner.IsSplitable;
				}
				return false;
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string key = string.Empty;
			string tmp = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(tmp))
			{
				key = tmp;
			}
			tmp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(tmp))
			{
				key += "," + tmp;
			}
			return key;
		}


		public override string SplitKey()
		{
			string key = string.Empty;
			string tmp;
			if (!string.IsNullOrEmpty(tmp = ShortName.Value))
			{
				key = tmp;
			}
			tmp = VariationPoint.Value?.ShortLabel.Value;
			if (!string.IsNullOrEmpty(tmp))
			{
				key += "," + tmp;
			}
			return key;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			VariationPoint.Value?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				list.Add(VariationPoint.Value.ShortLabel);
			}
			return list;
		}

	}

}
