using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Linq;
using System;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
using IReferrable = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable;
using IIdentifiable = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
	#region 'DataPrototype' Class

	[DataContract(IsReference = true)]
	[ContextID(101, 700, 124)]
	public abstract partial class DataPrototype : Identifiable, ISupportsDependencyDeletion, IDataPrototype, IHasSwDataDefProps, IAbstractPrototype
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;

		public abstract SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity AnnotationMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity BaseTypeMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity CompuMethodMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity DataConstrMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity DisplayFormatMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity InvalidValueMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity StepSizeMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwAddrMethodMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwAlignmentMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwDataDependencyMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwHostVariableMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwImplPolicyMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwIsVirtualMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwTextPropsMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity UnitMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity { get; }

		public abstract IIdentifiable GetPrototypeType();

		/// <summary>
		/// Returns all messages of <see cref="ElementIsMissingMultiplicityOfPropertyMessage"/>
		/// The optional multiplicities of SwDataDefPropsConditional are active and all optional multiplicities of all SwDataDefPropsVariants are also active
		/// The required multiplicities of SwDataDefPropsConditional and of all SwDataDefPropsVariants are active
		/// </summary>
		/// <returns>A collection of messages of <see cref="ElementIsMissingMultiplicityOfPropertyMessage"/> with the severity level specified by the multiplicity</returns>
		public IEnumerable<RawMessage> CheckAllMultiplicities()
		{
			return SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
		}

		/// <summary>
		/// Removes and modifies the slots of the SwDataDefPropsConditional and all SwDataDefPropsVariants that do not fit to the multiplicity limits
		/// The optional multiplicities of SwDataDefPropsConditional are active and all optional multiplicities of all SwDataDefPropsVariants are also active
		/// The required multiplicities of SwDataDefPropsConditional and of all SwDataDefPropsVariants are active
		/// </summary>
		/// <returns>Returns the check result. Two lists of RawMessage containing one message of type <see cref="RemovedPropertyBecauseOfMultiplicityMessage"/> or of type <see cref="ModifiedPropertyBecauseOfMultiplicityMessage"/> and the path to the interface in which the change was happened. The removed messages are before the modified messages.</returns>
		public ElementCheckResult FixActiveMultiplicities()
		{
			return SwDataDefPropsMultiplicityChecks.FixMultiplicities(GetSwDataDefProps());
		}

		/// <summary>
		/// Returns the optional ISwDataDefPropsConditional
		/// </summary>
		/// <returns>The optional ISwDataDefPropsConditional or null</returns>
		public ISwDataDefPropsConditional GetSwDataDefProps()
		{
			if (SwDataDefProps.Value != null)
			{
				return SwDataDefProps.Value.GetConditional();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the existing ISwDataDefPropsConditional or creates a default one
		/// </summary>
		/// <returns>The current or the new created ISwDataDefPropsConditional</returns>
		/// <remarks>A new created ISwDataDefPropsConditional will contain at least one ISwDataDefPropsVariant</remarks>
		public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
		{
			if (SwDataDefProps.Value == null)
			{
				return SwDataDefProps.SetNew(true).SwDataDefPropsVariants.AddNew(true);
			}
			else
			{
				return SwDataDefProps.Value.GetOrCreateDefault();
			}
		}

		/// <summary>
		/// Checks the AdditionalNativeTypeQualifierMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of AdditionalNativeTypeQualifier is valid</returns>
		public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the AnnotationMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of Annotation is valid</returns>
		public bool CheckAnnotationMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the BaseTypeMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of BaseType is valid</returns>
		public bool CheckBaseTypeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the CompuMethodMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of CompuMethod is valid</returns>
		public bool CheckCompuMethodMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the DataConstrMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of DataConstr is valid</returns>
		public bool CheckDataConstrMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the DisplayFormatMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of DisplayFormat is valid</returns>
		public bool CheckDisplayFormatMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the ImplementationDataTypeMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of ImplementationDataType is valid</returns>
		public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the InvalidValueMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of InvalidValue is valid</returns>
		public bool CheckInvalidValueMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the StepSizeMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of StepSize is valid</returns>
		public bool CheckStepSizeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwAddrMethodMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwAddrMethod is valid</returns>
		public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwAlignmentMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwAlignment is valid</returns>
		public bool CheckSwAlignmentMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwBitRepresentationMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwBitRepresentation is valid</returns>
		public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwCalibrationAccessMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwCalibrationAccess is valid</returns>
		public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwCalprmAxisSetMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwCalprmAxisSet is valid</returns>
		public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwComparisonVariableMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwComparisonVariable is valid</returns>
		public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwDataDependencyMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwDataDependency is valid</returns>
		public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwHostVariableMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwHostVariable is valid</returns>
		public bool CheckSwHostVariableMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwImplPolicyMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwImplPolicy is valid</returns>
		public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwIntendedResolutionMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwIntendedResolution is valid</returns>
		public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwInterpolationMethodMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwInterpolationMethod is valid</returns>
		public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwIsVirtualMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwIsVirtual is valid</returns>
		public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwPointerTargetPropsMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwPointerTargetProps is valid</returns>
		public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwPointerTargetProps_SwDataDefPropsMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwDataDefProps is valid</returns>
		public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwPointerTargetProps_FunctionPointerSignatureMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of FunctionPointerSignature is valid</returns>
		public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwRecordLayoutMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwRecordLayout is valid</returns>
		public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwRefreshTimingMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwRefreshTiming is valid</returns>
		public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwTextPropsMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwTextProps is valid</returns>
		public bool CheckSwTextPropsMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the SwValueBlockSizeMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of SwValueBlockSize is valid</returns>
		public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the UnitMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of Unit is valid</returns>
		public bool CheckUnitMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
		}

		/// <summary>
		/// Checks the ValueAxisDataTypeMultiplicity of ISwDataDefPropsConditional without checking the multiplicity of the ISwDataDefPropsConditional itself
		/// </summary>
		/// <returns>True if the multiplicity of ValueAxisDataType is valid</returns>
		public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
		}

		public void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
		{
			ISwDataDefPropsContent swDataDefPropsContent = GetSwDataDefProps();
			if (swDataDefPropsContent == null)
			{
				return; // no swddp found
			}

			value.Annotations.AddRange(swDataDefPropsContent.Annotations);

			if (swDataDefPropsContent.DataConstrRef.Value != null)
			{
				value.DataConstrRef = swDataDefPropsContent.DataConstrRef.Value;
			}

			if (!string.IsNullOrEmpty(swDataDefPropsContent.DisplayFormat.Value))
			{
				value.DisplayFormat = swDataDefPropsContent.DisplayFormat.Value;
			}

			if (swDataDefPropsContent.StepSize.Value != null && StepSizeMultiplicity.Max > 0)
			{
				value.StepSize = swDataDefPropsContent.StepSize.Value;
			}

			if (swDataDefPropsContent.SwAddrMethodRef.Value != null)
			{
				value.SwAddrMethodRef = swDataDefPropsContent.SwAddrMethodRef.Value;
			}

			if (swDataDefPropsContent.SwAlignment.Value != null)
			{
				value.SwAlignment = swDataDefPropsContent.SwAlignment.Value;
			}

			if (swDataDefPropsContent.SwCalibrationAccess.Value != SwCalibrationAccessEnum.NOT_SET)
			{
				value.SwCalibrationAccess = swDataDefPropsContent.SwCalibrationAccess.Value;
			}

			value.SwDataDependency = swDataDefPropsContent.SwDataDependency.Value;

			if (value.SwImplPolicy == SwImplPolicyEnum.NOT_SET
				&& swDataDefPropsContent.SwImplPolicy.Value != SwImplPolicyEnum.NOT_SET)
			{
				value.SwImplPolicy = swDataDefPropsContent.SwImplPolicy.Value;
			}

			if (swDataDefPropsContent.SwInterpolationMethod.Value != null)
			{
				value.SwInterpolationMethod = swDataDefPropsContent.SwInterpolationMethod.Value;
			}

			value.SwIsVirtual = swDataDefPropsContent.SwIsVirtual.Value;

			if (swDataDefPropsContent.SwRefreshTiming.Value != null)
			{
				value.SwRefreshTiming = swDataDefPropsContent.SwRefreshTiming.Value;
			}
		}

		public SwImplPolicyEnum GetSwImplPolicy()
		{
			ISwDataDefPropsContent content = GetSwDataDefProps();
			if (content != null)
			{
				return content.SwImplPolicy.Value;
			}

			return SwImplPolicyEnum.NOT_SET;
		}

		public ElementCheckResult TrySetSwImplPolicy(SwImplPolicyEnum value)
		{
			return CreateOrGetSwDataDefProps().TrySetSwImplPolicy(value);
		}

		/// <summary>
		/// Returns a data container with all values that are valid with regard to the multiplicities
		/// </summary>
		public ISwDataDefPropsHelper GetResultingSwDataDefProps()
		{
			SwDataDefPropsHelper swDataDefPropsHelper = new SwDataDefPropsHelper();
			swDataDefPropsHelper.AddValues(GetSwDataDefProps(), this);
			return swDataDefPropsHelper;
		}

		/// <summary>
		/// Checks if both data prototypes are compatible regarding the implemented value evaluation algorithm
		/// Returns the mismatching pairs of SwImplPolicy values or all, if the supplied result list is null.
		/// </summary>
		/// <param name="receiver">The receiving data prototype</param>
		/// <param name="result">The list that is supplied to receive mismatch results or null</param>
		/// <returns>true if the data prototypes are compatible</returns>
		protected virtual bool CheckSwImplPolicyCompatibility(IAutosarDataPrototype receiver, IList<RawMessage> result)
		{
			// for mismatching calculation we replace <not set> by its replacement 'Standard'
			SwImplPolicyEnum senderPolicy = (GetSwImplPolicy() == SwImplPolicyEnum.NOT_SET) ?
				SwImplPolicyEnum.STANDARD : GetSwImplPolicy();
			SwImplPolicyEnum receiverPolicy = (receiver.GetSwImplPolicy() == SwImplPolicyEnum.NOT_SET) ?
				SwImplPolicyEnum.STANDARD : receiver.GetSwImplPolicy();

			if (senderPolicy != receiverPolicy)
			{
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.SwImplPolicyDiffersMessage(GetSwImplPolicy().ToString(), receiver.GetSwImplPolicy().ToString()));
				}
				else
				{
					return false;
				}
			}

			return result == null || result.Count == 0;
		}

		public virtual IEnumerable<IBaseElement> GetDeletionDependencies()
		{
			foreach (IBaseElement iRef in ReferringEntities)
			{
				if (iRef is IAutosarParameterRef)
				{
					if (iRef.Owner is IParameterAccess)
					{
						yield return iRef.Owner;
					}
				}
				else if (iRef is IParameterInAtomicSWCTypeInstanceRef)
				{
					if (iRef.Owner.Owner is IParameterAccess)
					{
						yield return iRef.Owner.Owner;
					}
				}
				else if (iRef is IVariableInAtomicSWCTypeInstanceRef)
				{
					if (iRef.Owner.Owner is IVariableAccess)
					{
						yield return iRef.Owner.Owner;
					}
				}
			}
		}
	}
	#endregion

	#region 'DataPrototype' Class
	#region Constructors
	public abstract partial class DataPrototype
	{
		[GeneratedCode("AR", "")]
		public DataPrototype(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{}

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get {return "DataPrototype";}
		}

		[GeneratedCode("AR", "")]
		public DataPrototype(string name, BaseElement owner) : base(name, owner)
		{}

		[GeneratedCode("AR", "")]
		protected DataPrototype(DataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{}
	}
	#endregion

	#region CollectionProperties
	public abstract partial class DataPrototype
	{
		[GeneratedCode("AR", "")]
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

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SwDataDefPropsStatic
		{
			get
			{
				return DataPrototypeStatic.SwDataDefProps = DataPrototypeStatic.SwDataDefProps ?? new PropertyDescriptorStatic("SwDataDefProps");
			}
		}
	}
	#endregion

	#region AutosarOperations
	public abstract partial class DataPrototype
	{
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

			if (SwDataDefProps.Value != null)
			{
				yield return SwDataDefProps.Value;
			}
		}

		[GeneratedCode("AR", "")]
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			// Call readFromXML method of the base class
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			// SwDataDefProps
			XElement swDataDefPropsNode = node.Element(node.Name.Namespace + "SW-DATA-DEF-PROPS");
			if (swDataDefPropsNode != null)
			{
				String swDataDefPropsSplitKey = ((ARObject)this.SwDataDefProps.Value)?.SplitKey();
				if (this.SwDataDefProps.Value == null)
				{
					SwDataDefProps.SetNew(false);
				}

				((ARObject)this.SwDataDefProps.Value).ReadFromXml(swDataDefPropsNode, ref atElement, protocol);
				protocol.ReportSinglePropertyMultiplicity(swDataDefPropsSplitKey, this.SwDataDefProps.Value, SwDataDefProps.PropertyName);
			}
			else if ((protocol.ImportMode() || !IsSplitable))
			{
				if (this.SwDataDefProps.Value != null)
				{
					this.SwDataDefProps.Clear();
				}
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (SwDataDefProps.Value != null && (!IsSplitable || autosarProjectFile == null || SwDataDefProps.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("SW-DATA-DEF-PROPS");
				SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
		}
	}
	#endregion

	#endregion
}
