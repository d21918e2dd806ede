/*
 * Validates and stores optional software data definition properties, each one gated by a
 * multiplicity declared on Owner.Owner, which must implement IHasSwDataDefProps or the cast
 * throws. Each Check method fails with SwDataDefPropNotAllowed when a value is stored but that
 * multiplicity's Max is zero. Each TrySet method runs the property's own CheckSet, then applies
 * the same gate, and stores only when both pass. Results are ElementCheckResult values: Empty on
 * success, otherwise a message plus a factory that builds the matching exception on demand. The
 * invalid value takes the most handling, because it can be held by several kinds of value
 * specification.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
	/// <summary>
	/// Provides the full implementation class for the interface 'ISwDataDefPropsContent'.
	/// </summary><remarks><para>Auto Generated Implementation of interface 'ISwDataDefPropsContent'</para></remarks>
	public abstract partial class SwDataDefPropsContent
		: ARObject, ISwDataDefPropsContent
	{
		
		#region Methods
		/// <summary>
		/// Re-validates an already stored resolution, so it can report a value that became
		/// forbidden after it was set; null always passes.
		/// </summary>
		public ElementCheckResult CheckSwIntendedResolution()
		{
			if ((SwIntendedResolution.Value != null) && (((IHasSwDataDefProps)Owner.Owner).SwIntendedResolutionMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		/// The property's own CheckSet runs first, so its failure is returned instead of the
		/// not-allowed result, and nothing is stored on either failure; null skips the gate, so
		/// clearing still works on an owner that forbids the property.
		/// </summary>
		public ElementCheckResult TrySetSwIntendedResolution(Double? value)
		{
			ElementCheckResult checkResult = SwIntendedResolution.CheckSet(value);
			// ElementCheckResult converts to bool, and false means the check failed.
			if (!checkResult)
			{
				return checkResult;
			}
			
			if ((value != null) && (((IHasSwDataDefProps)Owner.Owner).SwIntendedResolutionMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			// no exception - set the value
			SwIntendedResolution.Set(value);
			return ElementCheckResult.Empty;
		}
		
		public ElementCheckResult CheckSwInterpolationMethod()
		{
			if ((SwInterpolationMethod.Value != null) && (((IHasSwDataDefProps)Owner.Owner).SwInterpolationMethodMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		/// A null or empty string counts as unset here, so either one clears the method even when
		/// the owner forbids it.
		/// </summary>
		public ElementCheckResult TrySetSwInterpolationMethod(String value)
		{
			ElementCheckResult checkResult = SwInterpolationMethod.CheckSet(value);
			if (!checkResult)
			{
				return checkResult;
			}
			
			if (!string.IsNullOrEmpty(value) && (((IHasSwDataDefProps)Owner.Owner).SwInterpolationMethodMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			// no exception - set the value
			SwInterpolationMethod.Set(value);
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		/// Returns a constant value helper for the invalid value
		/// </summary>
		/// <returns>
		/// Returns a constant value helper for the invalid value
		/// </returns>
		public IConstantValueHelper GetInvalidValueProxy()
		{
			// Every call builds a new helper around the invalid value's descriptor rather than
			// around the current value.
			return new DomainModel.Utility.CommonStructure.Constants.ConstantValueHelper(invalidValueDescriptor);
		}
		
		/// <summary>
		/// Checks the validity of the InvalidValue value
		/// </summary>
		public ElementCheckResult CheckInvalidValue()
		{
			// An absent invalid value is valid even on an owner whose multiplicity forbids it.
			if (InvalidValue.Value == null)
			{
				return ElementCheckResult.Empty;
			}
			
			// The numerical spec's calculated value is checked before the multiplicity, so a bad
			// formula is reported ahead of the not-allowed error.
			if (InvalidValue.Value is INumericalValueSpecification numericalValueSpecification)
			{
				ElementCheckResult checkCalculatedValue = numericalValueSpecification.CheckCalculatedValue();
				if (!checkCalculatedValue)
				{
					return checkCalculatedValue;
				}
			}
			if (((IHasSwDataDefProps)Owner.Owner).InvalidValueMultiplicity.Max == 0u)
			{
				return new ElementCheckResult(SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
			// Owners that are ApplicationPrimitiveDataType accept only application, numerical or
			// constant-reference specs; a text spec stored there fails with WrongInvalidValueType.
			if (Owner.Owner is ApplicationPrimitiveDataType && !(InvalidValue.Value is IApplicationValueSpecification) && !(InvalidValue.Value is INumericalValueSpecification) && !(InvalidValue.Value is IConstantReference))
			{
				return new ElementCheckResult(SoftwareSystemsMessages.WrongInvalidValueTypeMessage, () => new DomainModel.InterfaceLayer.Exceptions.WrongInvalidValueTypeException());
			}
			
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		/// Sets the valid of the InvalidValue value
		/// </summary>
		/// <param name="value">
		/// the InvalidValue to be set
		/// </param>
		public ElementCheckResult TrySetInvalidValue(String value)
		{
			// Writeability is tested first, and the failure result comes from CheckIsWriteable.
			if (!IsWriteable)
			{
				return CheckIsWriteable();
			}
			
			// Clearing runs before the multiplicity test, so an empty value removes the invalid
			// value even when the owner forbids it.
			if (string.IsNullOrEmpty(value))
			{
				return InvalidValue.TryClear();
			}
			
			if (((IHasSwDataDefProps)Owner.Owner).InvalidValueMultiplicity.Max == 0u)
			{
				return new ElementCheckResult(SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
			
			// The spec already stored decides how the text is parsed and is reused rather than
			// replaced, so the kind chosen on the first set persists.
			if (InvalidValue.Value is INumericalValueSpecification numericalValueSource)
			{
				return numericalValueSource.TrySetScalarFormula(value);
			}
			
			if (InvalidValue.Value is IApplicationValueSpecification applicationValueSource)
			{
				// For a STRING-category data type the text is stored as single text; any other
				// category parses it as a scalar formula.
				if (((IAutosarDataType)Owner.Owner).Category.Value == "STRING")
				{
					return applicationValueSource.TrySetSingleText(value);
				}
				
				return applicationValueSource.TrySetScalarFormula(value);
			}
			
			if (InvalidValue.Value is ITextValueSpecification textValueSpecification)
			{
				return textValueSpecification.Value.TrySet(value);
			}
			
			// Reached when there is no invalid value yet or it is a constant reference: a new
			// numerical spec is set in its place. For example, "255" on an element with no invalid
			// value creates a numerical spec whose formula is 255.
			InvalidValue.SetNewNumericalValueSpecification();
			return ((INumericalValueSpecification)InvalidValue.Value).TrySetScalarFormula(value);
		}
		/// <summary>
		/// Hanles InvalidValue for application values
		/// </summary>
		private ElementCheckResult HandleApplicationInvalidValue(String value, out INumericalValueSpecification carrier)
		{
			// The carrier stays null on every early return, clearing included, which tells the
			// caller there is nothing to write a formula into.
			carrier = null;
			ElementCheckResult checkResult = CheckIsWriteable();
			if (!checkResult)
			{
				return checkResult;
			}

			// Unlike TrySetInvalidValue, the multiplicity is checked before the empty test, so
			// clearing fails on an owner that forbids the invalid value.
			if (((IHasSwDataDefProps)Owner.Owner).InvalidValueMultiplicity.Max == 0u)
			{
				return new ElementCheckResult(SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}


			if (string.IsNullOrEmpty(value))
			{
				return InvalidValue.TryClear();
			}
			
			// Reuses an existing numerical spec; any other kind of spec is replaced by a new
			// numerical one.
			carrier = CreatOrGetApplicationInvalidValue();

			return ElementCheckResult.Empty;
		}
		/// <summary>
		/// Only data types of category VALUE get the formula written. For any other category the
		/// helper's result is returned, and a carrier created by the helper is left without a
		/// formula.
		/// </summary>
		public ElementCheckResult TrySetInvalidValue(String value, IApplicationPrimitiveDataType dataType)
		{
			ElementCheckResult checkResult = HandleApplicationInvalidValue(value, out INumericalValueSpecification carrier);
			
			if ((carrier != null) && (dataType.Category.Value == "VALUE"))
			{
				return carrier.TrySetScalarFormula(value);
			}
			
			return checkResult;
		}
		
		/// <summary>
		/// Passes when no step size is stored or when the owner's multiplicity allows one.
		/// </summary>
		public ElementCheckResult CheckStepSize()
		{
			// Fails only when a step size is stored and the owner forbids it.
			if ((StepSize.Value != null) && (((IHasSwDataDefProps)Owner.Owner).StepSizeMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		public ElementCheckResult TrySetStepSize(Double? value)
		{
			// On a forbidden owner the value is still passed to TrySet before the not-allowed
			// result is returned, so a later CheckStepSize reports the same problem.
			if ((value != null) && (((IHasSwDataDefProps)Owner.Owner).StepSizeMultiplicity.Max == 0u))
			{
				StepSize.TrySet(value);
				return new ElementCheckResult(SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			// Clearing with null and setting on a permitted owner both go through the property's
			// TrySet directly.
			return StepSize.TrySet(value);
		}
		
		/// <summary>
		/// Keeps an existing numerical spec; otherwise it installs a new one and returns it.
		/// </summary>
		private INumericalValueSpecification CreatOrGetApplicationInvalidValue()
		{
			if (!(InvalidValue.Value is INumericalValueSpecification))
			{
				return InvalidValue.SetNewNumericalValueSpecification();
			}
			return (INumericalValueSpecification)InvalidValue.Value;
		}
		
		/// <summary>
		/// Checks the validity of the SwIsVirtual value
		/// </summary>
		public ElementCheckResult CheckSwIsVirtual()
		{
			if ((SwIsVirtual.Value != null) && (((IHasSwDataDefProps)Owner.Owner).SwIsVirtualMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		/// Sets the valid of the SwIsVirtual value
		/// </summary>
		/// <param name="value">
		/// the SwIsVirtual to be set
		/// </param>
		public ElementCheckResult TrySetSwIsVirtual(Boolean? value)
		{
			// As with the step size, a forbidden value is stored first and the not-allowed failure
			// is returned afterwards.
			if ((value != null) && (((IHasSwDataDefProps)Owner.Owner).SwIsVirtualMultiplicity.Max == 0u))
			{
				SwIsVirtual.TrySet(value);
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return SwIsVirtual.TrySet(value);
		}
		
		public ElementCheckResult CheckSwPointerTargetProps()
		{
			if ((SwPointerTargetProps.Value != null) && (((IHasSwDataDefProps)Owner.Owner).SwPointerTargetPropsMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		/// CheckSetNew runs before the gate, and the new child object is created only after both
		/// checks pass.
		/// </summary>
		public ElementCheckResult TrySetNewSwPointerTargetProps()
		{
			ElementCheckResult checkResult = SwPointerTargetProps.CheckSetNew();
			if (!checkResult)
			{
				return checkResult;
			}
			
			if (((IHasSwDataDefProps)Owner.Owner).SwPointerTargetPropsMultiplicity.Max == 0u)
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			// no exception - set the value
			SwPointerTargetProps.SetNew();
			return ElementCheckResult.Empty;
		}
		
		public ElementCheckResult CheckSwRecordLayoutRef()
		{
			// The reference is gated by SwRecordLayoutMultiplicity, which has no Ref suffix.
			if ((SwRecordLayoutRef.Value != null) && (((IHasSwDataDefProps)Owner.Owner).SwRecordLayoutMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		/// Null skips the gate, so a reference can always be removed.
		/// </summary>
		public ElementCheckResult TrySetSwRecordLayoutRef(ISwRecordLayout value)
		{
			ElementCheckResult checkResult = SwRecordLayoutRef.CheckSet(value);
			if (!checkResult)
			{
				return checkResult;
			}
			
			if ((value != null) && (((IHasSwDataDefProps)Owner.Owner).SwRecordLayoutMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			// no exception - set the value
			SwRecordLayoutRef.Set(value);
			return ElementCheckResult.Empty;
		}
		
		public ElementCheckResult CheckSwRefreshTiming()
		{
			if ((SwRefreshTiming.Value != null) && (((IHasSwDataDefProps)Owner.Owner).SwRefreshTimingMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		/// Fails only when a refresh timing exists, the owner forbids it, and a CSE code factor is
		/// set; a timing that holds only a CSE code passes here.
		/// </summary>
		public ElementCheckResult CheckCseCodeFactor()
		{
			// if no swRefreshTiming is set, we don't need a CSE-Code and CSE-Code-Factor
			if ((SwRefreshTiming.Value != null) && (((IHasSwDataDefProps)Owner.Owner).SwRefreshTimingMultiplicity.Max == 0u))
			{
				// Do we have any other informations for swRefreshTiming, then it is invalid.
				if (SwRefreshTiming.Value.CseCodeFactor.Value != null)
				{
					return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
				}
			}
		
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		/// The factor lives inside the refresh timing. The timing is created on demand, the factor
		/// is set, and an emptied timing is removed again; the final result comes from
		/// CheckCseCodeFactor.
		/// </summary>
		public ElementCheckResult TrySetCseCodeFactor(Int32? value)
		{
			ElementCheckResult checkResult = ElementCheckResult.Empty;
			if (SwRefreshTiming.Value == null)
			{
				// The created timing is discarded here because it is read back through
				// SwRefreshTiming.Value.
				checkResult = SwRefreshTiming.TrySetNew(out _);
				if (!checkResult)
				{
					return checkResult;
				}
			}
			
			checkResult = SwRefreshTiming.Value.CseCodeFactor.CheckSet(value);
			if (!checkResult)
			{
				return checkResult;
			}
			
			// no exception - set the value
			SwRefreshTiming.Value.CseCodeFactor.Set(value);
			// Compliance to dependencies
			if (SwRefreshTiming.Value != null)
			{
				// If CSE-Code-Factor and CSE-Code are both unset, the refresh timing is cleared.
				if (SwRefreshTiming.Value.CseCodeFactor.Value == null)
				{
					// When both factor and code are null, the whole timing is cleared. For
					// example, setting null on an element without a timing creates one and then
					// removes it again.
					if (SwRefreshTiming.Value.CseCode.Value == null)
					{
						ElementCheckResult tryClearResult = SwRefreshTiming.TryClear();
						if (!tryClearResult)
						{
							return tryClearResult;
						}
					}
				}
			}
			// The factor is already stored at this point, so on a forbidden owner the value stays
			// in place while the returned result fails.
			checkResult = CheckCseCodeFactor();
			return checkResult;
		}

		public ElementCheckResult CheckDataConstrRef()
		{
			if ((DataConstrRef.Value != null) && (((IHasSwDataDefProps)Owner.Owner).DataConstrMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		public ElementCheckResult TrySetDataConstrRef(torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints.IDataConstr value)
		{
			// Null skips the gate, so the constraint reference can be removed on any owner.
			ElementCheckResult checkResult = DataConstrRef.CheckSet(value);
			if (!checkResult)
			{
				return checkResult;
			}
			
			if ((value != null) && (((IHasSwDataDefProps)Owner.Owner).DataConstrMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			// no exception - set the value
			DataConstrRef.Set(value);
			return ElementCheckResult.Empty;
		}
		
		public ElementCheckResult CheckImplementationDataTypeRef()
		{
			if ((ImplementationDataTypeRef.Value != null) && (((IHasSwDataDefProps)Owner.Owner).ImplementationDataTypeMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		public ElementCheckResult TrySetImplementationDataTypeRef(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType value)
		{
			// A value that does not implement IImplementationDataTypeRef becomes null here, so
			// CheckSet and Set receive null while the gate below still tests the original value.
			ElementCheckResult checkResult = ImplementationDataTypeRef.CheckSet(value as SwDataDefPropsContentSubtypes.IImplementationDataTypeRef);
			if (!checkResult)
			{
				return checkResult;
			}
			
			if ((value != null) && (((IHasSwDataDefProps)Owner.Owner).ImplementationDataTypeMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			// no exception - set the value
			ImplementationDataTypeRef.Set(value as SwDataDefPropsContentSubtypes.IImplementationDataTypeRef);
			return ElementCheckResult.Empty;
		}
		
		public ElementCheckResult TrySetSwImplPolicy(SwImplPolicyEnum value)
		{
			ElementCheckResult checkResult = SwImplPolicy.CheckSet(value);
			if (!checkResult)
			{
				return checkResult;
			}
			
			// SwImplPolicyEnum.None plays the role of unset, so it is stored without consulting
			// the multiplicity.
			if ((value != SwImplPolicyEnum.None) && (((IHasSwDataDefProps)Owner.Owner).SwImplPolicyMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			// no exception - set the value
			SwImplPolicy.Set(value);
			return ElementCheckResult.Empty;
		}
		
		public ElementCheckResult CheckSwTextProps()
		{
			if ((SwTextProps.Value != null) && (((IHasSwDataDefProps)Owner.Owner).SwTextPropsMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		public ElementCheckResult CheckSwValueBlockSize()
		{
			if ((SwValueBlockSize.Value != null) && (((IHasSwDataDefProps)Owner.Owner).SwValueBlockSizeMultiplicity.Max == 0u))
			{
				return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
			}
		
			return ElementCheckResult.Empty;
		}
		
		/// <summary>
		/// The formula proxy of SwValueBlockSize, created on first use.
		/// </summary>
		public IDoubleFormula SwValueBlockSizeProxy
		{
			// The formula wrapper is created on the first read and cached in
			// swValueBlockSizeProxy, so every later read returns the same instance wrapping the
			// SwValueBlockSize property.
			get { return swValueBlockSizeProxy ?? (swValueBlockSizeProxy = new global::torneTec.ZalmeRa.DomainModel.Utility.Divers.DoubleFormula(SwValueBlockSize)); }
		}

		#endregion
	}
}
