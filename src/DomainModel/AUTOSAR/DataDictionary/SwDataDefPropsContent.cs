using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.DataDefProperties;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
	/// <summary>
	/// Base for realization of the SoftwareDataTypeContent meta class, depends on type decoration.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 104)]
	public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
	{
		/// <summary>
		/// Caching value for the evaluation of ISwValueBlockSizeFormula.
		/// </summary>
		[TransientField]
		private IDoubleFormula swValueBlockSizeProxy;

		#region SwInterpolationMethodBlueprintValue meta property

		/// <summary>
		/// Contains the ISwInterpolationMethodBlueprintValue property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<string> swInterpolationMethodBlueprintValueDescriptor;

		#endregion

		#region SwInterpolationMethodNamePattern meta property

		/// <summary>
		/// Contains the ISwInterpolationMethodNamePattern property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<string> swInterpolationMethodNamePatternDescriptor;

		#endregion

		#region DisplayPresentation meta property

		/// <summary>
		/// Contains the IDisplayPresentation property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<DisplayPresentationEnum> displayPresentationDescriptor;

		#endregion

		#region StepSize meta property

		/// <summary>
		/// Contains the IStepSize property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<double?> stepSizeDescriptor;

		#endregion

		#region SwValueBlockSizeMults meta property

		/// <summary>
		/// Contains the ISwValueBlockSizeMult items.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> swValueBlockSizeMultsDescriptor;

		#endregion

		#region Annotations meta property

		/// <summary>
		/// Contains the IAnnotation items.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IAnnotation, Annotation> annotationsDescriptor;

		#endregion

		#region SwAddrMethodRef meta property

		/// <summary>
		/// Contains the ISwAddrMethodRef property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<ISwAddrMethod> swAddrMethodRefDescriptor;

		#endregion

		#region SwAlignment meta property

		/// <summary>
		/// Contains the ISwAlignment property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<uint?> swAlignmentDescriptor;

		#endregion

		#region BaseTypeRef meta property

		/// <summary>
		/// Contains the IBaseTypeRef property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<ISwBaseType> baseTypeRefDescriptor;

		#endregion

		#region SwBitRepresentation meta property

		/// <summary>
		/// Contains the ISwBitRepresentation property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ISwBitRepresentation, SwBitRepresentation> swBitRepresentationDescriptor;

		#endregion

		#region SwCalibrationAccess meta property

		/// <summary>
		/// Contains the ISwCalibrationAccess property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<SwCalibrationAccessEnum> swCalibrationAccessDescriptor;

		#endregion

		#region SwValueBlockSize meta property

		/// <summary>
		/// Contains the ISwValueBlockSize property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> swValueBlockSizeDescriptor;

		#endregion

		#region SwCalprmAxisSet meta property

		/// <summary>
		/// Contains the ISwCalprmAxisSet property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ISwCalprmAxisSet, SwCalprmAxisSet> swCalprmAxisSetDescriptor;

		#endregion

		#region SwTextProps meta property

		/// <summary>
		/// Contains the ISwTextProps property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ISwTextProps, SwTextProps> swTextPropsDescriptor;

		#endregion

		#region SwComparisonVariables meta property

		/// <summary>
		/// Contains the ISwVariableRefProxy items.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<ISwVariableRefProxy, SwVariableRefProxy> swComparisonVariablesDescriptor;

		#endregion

		#region CompuMethodRef meta property

		/// <summary>
		/// Contains the ICompuMethodRef property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<ICompuMethod> compuMethodRefDescriptor;

		#endregion

		#region DataConstrRef meta property

		/// <summary>
		/// Contains the IDataConstrRef property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<IDataConstr> dataConstrRefDescriptor;

		#endregion

		#region SwDataDependency meta property

		/// <summary>
		/// Contains the ISwDataDependency property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ISwDataDependency, SwDataDependency> swDataDependencyDescriptor;

		#endregion

		#region DisplayFormat meta property

		/// <summary>
		/// Contains the IDisplayFormat property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<string> displayFormatDescriptor;

		#endregion

		#region ImplementationDataTypeRef meta property

		/// <summary>
		/// Contains the IImplementationDataTypeRef property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<SwDataDefPropsContentSubtypes.IImplementationDataTypeRef> implementationDataTypeRefDescriptor;

		#endregion

		#region SwHostVariable meta property

		/// <summary>
		/// Contains the ISwHostVariable property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ISwVariableRefProxy, SwVariableRefProxy> swHostVariableDescriptor;

		#endregion

		#region SwImplPolicy meta property

		/// <summary>
		/// Contains the ISwImplPolicy property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<SwImplPolicyEnum> swImplPolicyDescriptor;

		#endregion

		#region AdditionalNativeTypeQualifier meta property

		/// <summary>
		/// Contains the IAdditionalNativeTypeQualifier property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<string> additionalNativeTypeQualifierDescriptor;

		#endregion

		#region SwIntendedResolution meta property

		/// <summary>
		/// Contains the ISwIntendedResolution property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<double?> swIntendedResolutionDescriptor;

		#endregion

		#region SwInterpolationMethod meta property

		/// <summary>
		/// Contains the ISwInterpolationMethod property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<string> swInterpolationMethodDescriptor;

		#endregion

		#region InvalidValue meta property

		/// <summary>
		/// Contains the IInvalidValue property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private InvalidValueDescriptor invalidValueDescriptor;

		#endregion

		#region SwIsVirtual meta property

		/// <summary>
		/// Contains the ISwIsVirtual property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<bool?> swIsVirtualDescriptor;

		#endregion

		#region SwPointerTargetProps meta property

		/// <summary>
		/// Contains the ISwPointerTargetProps property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ISwPointerTargetProps, SwPointerTargetProps> swPointerTargetPropsDescriptor;

		#endregion

		#region SwRecordLayoutRef meta property

		/// <summary>
		/// Contains the ISwRecordLayoutRef property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<ISwRecordLayout> swRecordLayoutRefDescriptor;

		#endregion
		#region SwRefreshTiming meta property

		/// <summary>
		/// Contains the ISwRefreshTiming property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> swRefreshTimingDescriptor;

		#endregion

		#region UnitRef meta property

		/// <summary>
		/// Contains the IUnitRef property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<IUnit> unitRefDescriptor;

		#endregion

		#region ValueAxisDataTypeRef meta property

		/// <summary>
		/// Contains the IValueAxisDataTypeRef property key.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<IApplicationPrimitiveDataType> valueAxisDataTypeRefDescriptor;

		#endregion

		#region ZalmeRaProperties
		/// <summary>
		/// ArProject file references of split carrier object.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		/// <summary>
		/// Reference to the current active split carrier.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		/// <summary>
		/// Reference to the main split carrier.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

		#endregion

		/// <summary>
		/// Called when this element has been initialized.
		/// </summary>
		protected override void Configure()
		{
			base.Configure();

			if (this.Owner.Owner is AutosarDataPrototype || this.Owner is SwServiceArg)
			{
				this.SwImplPolicy.Set(SwImplPolicyEnum.DATA_TYPE);
			}

			if (this.Owner.Owner is ApplicationDataType)
			{
				this.SwCalibrationAccess.Set(SwCalibrationAccessEnum.NOT_ACCESSIBLE);
			}
		}

		/// <summary>
		/// Checks that the CompuMethodRef can be set to the specified value.
		/// </summary>
		/// <param name="value">the value</param>
		/// <returns>null if OK, otherwise a message why it's not OK</returns>
		public ElementCheckResult TrySetCompuMethodRef(ICompuMethod value)
		{
			var result = this.CompuMethodRef.CheckSet(value);
			if (!result)
			{
				return result;
			}

			if (value != null && ((IHasSwDataDefProps)this.Owner.Owner).CompuMethodMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			this.CompuMethodRef.Set(value);

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks if the CompuMethodRef can be set to the specified value
		/// </summary>
		/// <returns>A message if the value can not be set, null otherwise.</returns>
		public ElementCheckResult CheckCompuMethodRef()
		{
			ICompuMethod value;
			var result = this.CompuMethodRef.TryGet(out value);
			if (!result)
			{
				return result;
			}

			if (this.CompuMethodRef.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).CompuMethodMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks that the SwAddrMethodRef can be set to the specified value.
		/// </summary>
		/// <param name="value">the value</param>
		/// <returns>null if OK, otherwise a message why it's not OK</returns>
		public ElementCheckResult TrySetSwAddrMethodRef(ISwAddrMethod value)
		{
			var result = this.SwAddrMethodRef.CheckSet(value);
			if (!result)
			{
				return result;
			}

			if (value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwAddrMethodMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			this.SwAddrMethodRef.Set(value);

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks if the SwAddrMethodRef can be set to the specified value
		/// </summary>
		/// <returns>A message if the value can not be set, null otherwise.</returns>
		public ElementCheckResult CheckSwAddrMethodRef()
		{
			if (this.SwAddrMethodRef.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwAddrMethodMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks if the SwAlignment can be set to the specified value
		/// </summary>
		/// <returns>A message if the value can not be set, null otherwise.</returns>
		public ElementCheckResult CheckSwAlignment()
		{
			if (this.SwAlignment.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwAlignmentMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks that the SwAlignment can be set to the specified value.
		/// </summary>
		/// <param name="value">the value</param>
		/// <returns>null if OK, otherwise a message why it's not OK</returns>
		public ElementCheckResult TrySetSwAlignment(uint? value)
		{
			var result = this.SwAlignment.CheckSet(value);
			if (!result)
			{
				return result;
			}

			if (value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwAlignmentMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			this.SwAlignment.Set(value);

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks if the BaseTypeRef can be set to the specified value
		/// </summary>
		/// <returns>A message if the value can not be set, null otherwise.</returns>
		public ElementCheckResult CheckBaseTypeRef()
		{
			ISwBaseType value;
			var result = this.BaseTypeRef.TryGet(out value);
			if (!result && BaseTypeRef.AccessKind != ORTargetAccessErrorKind.ProjectFileNotAvailable)
			{
				return result;
			}

			if (this.BaseTypeRef.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).BaseTypeMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks that the BaseTypeRef can be set to the specified value.
		/// </summary>
		/// <param name="value">the value</param>
		/// <returns>null if OK, otherwise a message why it's not OK</returns>
		public ElementCheckResult TrySetBaseTypeRef(ISwBaseType value)
		{
			var result = this.BaseTypeRef.CheckSet(value);
			if (!result)
			{
				return result;
			}

			if (value != null && ((IHasSwDataDefProps)this.Owner.Owner).BaseTypeMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			this.BaseTypeRef.Set(value);

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks if the SwBitRepresentation can be set to a new value
		/// </summary>
		/// <returns>A message if the value can not be set, null otherwise.</returns>
		public ElementCheckResult CheckSwBitRepresentation()
		{
			if (this.SwBitRepresentation.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwBitRepresentationMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks that a new SwBitRepresentation can be set.
		/// </summary>
		/// <returns>null if OK, otherwise a message why it's not OK</returns>
		public ElementCheckResult TrySetNewSwBitRepresentation()
		{
			var result = this.SwBitRepresentation.CheckSetNew();
			if (!result)
			{
				return result;
			}

			if (((IHasSwDataDefProps)this.Owner.Owner).SwBitRepresentationMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			this.SwBitRepresentation.SetNew(true);

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks that the SwCalibrationAccess can be set to the specified value.
		/// </summary>
		/// <param name="value">the value</param>
		/// <returns>null if OK, otherwise a message why it's not OK</returns>
		public ElementCheckResult TrySetSwCalibrationAccess(SwCalibrationAccessEnum value)
		{
			var result = this.SwCalibrationAccess.CheckSet(value);
			if (!result)
			{
				return result;
			}

			if (value != SwCalibrationAccessEnum.NONE && ((IHasSwDataDefProps)this.Owner.Owner).SwCalibrationAccessMultiplicity.Max == 0U)
			{
				return new ElementCheckResult(
					() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
					() => new SwDataDefPropNotAllowedException());
			}

			this.SwCalibrationAccess.Set(value);

			return ElementCheckResult.Empty;
		}
	}
}
