/*
 * Checks and enforces how many values each attribute of a data definition properties element may
 * carry, using Min/Max bounds that the owning element supplies. CheckAllMultiplicities runs a
 * fixed list of per-attribute checks bound to one owner and lazily yields a message for each check
 * that fails. The generated Check...Multiplicity methods turn each attribute into a count and pass
 * it to the shared CheckMultiplicity range test, which picks the message wording.
 * FixMultiplicities works the other way: after a writeability check, it empties every attribute
 * whose owner allows at most zero values. For the two enum attributes, it writes exactly the value
 * that the checks count as absent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
	/// <summary>
	/// Holds no state of its own. Every method reads the bounds from an IHasSwDataDefProps owner,
	/// or reaches that owner through the properties element.
	/// </summary>
	static class SwDataDefPropsHelper
	{
		#region Multiplicity checks

		/// <summary>
		/// Runs thirty checks in list order and keeps going past failures, so a caller sees every
		/// violation in one pass. Because this is an iterator, nothing runs until the result is
		/// enumerated, not even the binding of the delegates to props. Each new enumeration repeats
		/// all checks against the values current at that moment.
		/// </summary>
		public static IEnumerable<RawMessage> CheckAllMultiplicities(IHasSwDataDefProps props)
		{
			// Each entry is a method of props bound as a DelegateCheck, so only the out message is
			// left to supply. The order of this list is the order in which messages are yielded.
			var checkMethods = new List<DelegateCheck>();
			checkMethods.Add(props.CheckAdditionalNativeTypeQualifierMultiplicity);
			checkMethods.Add(props.CheckAnnotationMultiplicity);
			checkMethods.Add(props.CheckBaseTypeMultiplicity);
			checkMethods.Add(props.CheckCompuMethodMultiplicity);
			checkMethods.Add(props.CheckDataConstrMultiplicity);
			checkMethods.Add(props.CheckDisplayFormatMultiplicity);
			checkMethods.Add(props.CheckImplementationDataTypeMultiplicity);
			checkMethods.Add(props.CheckInvalidValueMultiplicity);
			checkMethods.Add(props.CheckMcFunctionMultiplicity);
			checkMethods.Add(props.CheckSwAddrMethodMultiplicity);
			checkMethods.Add(props.CheckSwAlignmentMultiplicity);
			checkMethods.Add(props.CheckSwBitRepresentationMultiplicity);
			checkMethods.Add(props.CheckSwCalibrationAccessMultiplicity);
			checkMethods.Add(props.CheckSwCalprmAxisSetMultiplicity);
			checkMethods.Add(props.CheckSwComparisonVariableMultiplicity);
			checkMethods.Add(props.CheckSwDataDependencyMultiplicity);
			checkMethods.Add(props.CheckSwHostVariableMultiplicity);
			checkMethods.Add(props.CheckSwImplPolicyMultiplicity);
			checkMethods.Add(props.CheckSwIntendedResolutionMultiplicity);
			checkMethods.Add(props.CheckSwInterpolationMethodMultiplicity);
			checkMethods.Add(props.CheckSwIsVirtualMultiplicity);
			checkMethods.Add(props.CheckSwPointerTargetPropsMultiplicity);
			checkMethods.Add(props.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity);
			checkMethods.Add(props.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity);
			checkMethods.Add(props.CheckSwRecordLayoutMultiplicity);
			checkMethods.Add(props.CheckSwRefreshTimingMultiplicity);
			checkMethods.Add(props.CheckSwTextPropsMultiplicity);
			checkMethods.Add(props.CheckSwValueBlockSizeMultiplicity);
			checkMethods.Add(props.CheckUnitMultiplicity);
			checkMethods.Add(props.CheckValueAxisDataTypeMultiplicity);
			foreach (var check in checkMethods)
			{
				RawMessage message;
				// Only false results produce output, and the message is yielded exactly as the
				// bound check set it. True results contribute nothing.
				if (!check(out message))
				{
					yield return message;
				}
			}
		}

		/// <summary>
		/// Clears all attributes which must not be set due to multiplicity policy.
		/// </summary>
		/// <param name="props">Properties to be fixed.</param>
		/// <returns>A result object containing information about the read-ability.</returns>
		public static ElementCheckResult FixMultiplicities(ISwDataDefPropsContent props)
		{
			// check for empty props
			if (props == null)
			{
				// A null props has nothing to clear, so Empty is returned without a writeability
				// check.
				return ElementCheckResult.Empty;
			}
			// check access on the props element itself
			ElementCheckResult result = ((BaseElement)props).CheckIsWriteable();
			// props must be a BaseElement for the cast above. The result is used as a condition
			// here, so a result reading as false stops the method before any attribute is touched,
			// and that result goes back to the caller unchanged.
			if (!result)
			{
				// this is OK, an error massage is already reported by the framework
				return result;
			}
			// The bounds live on the element two Owner levels above props, and that element must
			// implement IHasSwDataDefProps or the cast throws. Neither Owner is tested for null.
			IHasSwDataDefProps propsOwner = (IHasSwDataDefProps)((IBaseElement)props).Owner.Owner;

			// not nice, but works...
			if (propsOwner.AdditionalNativeTypeQualifierMultiplicity.Max == 0)
			{
				// Only attributes whose Max is 0 are touched. For example, an attribute bounded
				// 0..1 that holds two values, or a required attribute that is missing, is left as
				// is, so CheckAllMultiplicities can still report after this runs. Scalars are
				// emptied with Set(null), and references and child elements with Clear().
				props.AdditionalNativeTypeQualifier.Set(null);
			}
			if (propsOwner.AnnotationMultiplicity.Max == 0)
			{
				// Annotations is a collection, so Clear removes every entry; this brings the count
				// used by CheckAnnotationMultiplicity to 0.
				props.Annotations.Clear();
			}
			if (propsOwner.BaseTypeMultiplicity.Max == 0)
			{
				props.BaseTypeRef.Clear();
			}
			if (propsOwner.CompuMethodMultiplicity.Max == 0)
			{
				props.CompuMethodRef.Clear();
			}
			if (propsOwner.DataConstrMultiplicity.Max == 0)
			{
				props.DataConstrRef.Clear();
			}
			if (propsOwner.DisplayFormatMultiplicity.Max == 0)
			{
				props.DisplayFormat.Set(null);
			}
			if (propsOwner.ImplementationDataTypeMultiplicity.Max == 0)
			{
				props.ImplementationDataTypeRef.Clear();
			}
			if (propsOwner.InvalidValueMultiplicity.Max == 0)
			{
				props.InvalidValue.Clear();
			}
			if (propsOwner.McFunctionMultiplicity.Max == 0)
			{
				props.McFunction.Set(null);
			}
			if (propsOwner.SwAddrMethodMultiplicity.Max == 0)
			{
				props.SwAddrMethodRef.Clear();
			}
			if (propsOwner.SwAlignmentMultiplicity.Max == 0)
			{
				props.SwAlignment.Set(null);
			}
			if (propsOwner.SwBitRepresentationMultiplicity.Max == 0)
			{
				props.SwBitRepresentation.Clear();
			}
			if (propsOwner.SwCalibrationAccessMultiplicity.Max == 0)
			{
				// This enum is not nulled. notAccessible is written because
				// CheckSwCalibrationAccessMultiplicity counts exactly that value as 0, so with
				// bounds 0..0 the check then passes.
				props.SwCalibrationAccess.Set(SwCalibrationAccessEnum.notAccessible);
			}
			if (propsOwner.SwCalprmAxisSetMultiplicity.Max == 0)
			{
				props.SwCalprmAxisSet.Clear();
			}
			if (propsOwner.SwComparisonVariableMultiplicity.Max == 0)
			{
				props.SwComparisonVariables.Clear();
			}
			if (propsOwner.SwDataDependencyMultiplicity.Max == 0)
			{
				props.SwDataDependency.Clear();
			}
			if (propsOwner.SwHostVariableMultiplicity.Max == 0)
			{
				props.SwHostVariable.Clear();
			}
			if (propsOwner.SwImplPolicyMultiplicity.Max == 0)
			{
				// Same pattern as SwCalibrationAccess: standard is the value
				// CheckSwImplPolicyMultiplicity treats as absent, so writing it satisfies a 0..0
				// bound.
				props.SwImplPolicy.Set(SwImplPolicyEnum.standard);
			}
			if (propsOwner.SwIntendedResolutionMultiplicity.Max == 0)
			{
				props.SwIntendedResolution.Set(null);
			}
			if (propsOwner.SwInterpolationMethodMultiplicity.Max == 0)
			{
				props.SwInterpolationMethod.Set(null);
			}
			if (propsOwner.SwIsVirtualMultiplicity.Max == 0)
			{
				props.SwIsVirtual.Set(null);
			}
			if (propsOwner.SwPointerTargetPropsMultiplicity.Max == 0)
			{
				props.SwPointerTargetProps.Clear();
			}
			if (propsOwner.SwRecordLayoutMultiplicity.Max == 0)
			{
				props.SwRecordLayoutRef.Clear();
			}
			if (propsOwner.SwRefreshTimingMultiplicity.Max == 0)
			{
				props.SwRefreshTiming.Clear();
			}
			if (propsOwner.SwTextPropsMultiplicity.Max == 0)
			{
				props.SwTextProps.Clear();
			}
			if (propsOwner.SwValueBlockSizeMultiplicity.Max == 0)
			{
				props.SwValueBlockSize.Clear();
			}
			if (propsOwner.UnitMultiplicity.Max == 0)
			{
				props.UnitRef.Clear();
			}
			if (propsOwner.ValueAxisDataTypeMultiplicity.Max == 0)
			{
				props.ValueAxisDataTypeRef.Clear();
			}
			// The result of the writeability check is returned; none of the clearing steps change
			// it.
			return result;
		}

		/// <summary>
		/// Returns true with a null message when Min &lt;= count &lt;= Max, and otherwise false
		/// with a message chosen by case. count is 0 or 1 for single-valued attributes, and the
		/// real collection size for Annotation and SwComparisonVariable. category is only passed
		/// through into the message text.
		/// </summary>
		private static bool CheckMultiplicity(string attributeName, int count, SwDataDefPropsMultiplicity multiplicity, out RawMessage message, string category)
		{
			message = null;
			// Example: bounds 0..1 with count 1 pass, bounds 1..1 with count 0 fail, and bounds
			// 0..1 with three annotations fail because 3 > 1.
			if (count < multiplicity.Min || count > multiplicity.Max)
			{
					if (count == 0
						&& multiplicity.Min == 1
						&& multiplicity.Max == 1)
					{
						// A missing exactly-one attribute (count 0 against bounds 1..1) gets the
						// specific message asking for the attribute to be set.
						message = DomainModelMessage.WrongSwDataDefPropsAttributeMultiplicitySetMessage(category, attributeName);
					}
					else if (count == 1
						&& multiplicity.Min == 0
						&& multiplicity.Max == 0)
					{
						// A forbidden attribute that is present (count 1 against bounds 0..0) gets
						// the message asking for it to be cleared; this is the case
						// FixMultiplicities removes.
						message = DomainModelMessage.WrongSwDataDefPropsAttributeMultiplicityClearMessage(category, attributeName);
					}
					else
					{
						// Any other violation goes here, such as count 3 against 0..1 or count 0
						// against 2..5. The message includes the bounds text and the count,
						// formatted with the invariant culture so the digits do not depend on the
						// user's locale.
						message = DomainModelMessage.WrongSwDataDefPropsAttributeMultiplicityMessage(attributeName, multiplicity.ToString(), category, count.ToString(CultureInfo.InvariantCulture));
					}
					return false;
			}
			return true;
		}

		#region Generated multiplicity checks

		/// <summary>
		/// An empty string counts as unset. Like every generated check, this one dereferences
		/// propsOwner without a guard. When the owner has no properties element, the check returns
		/// true with a null message, so even a 1..1 bound cannot fail without one.
		/// </summary>
		public static bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			// The out parameter must be assigned before any return, and the early true return
			// depends on this null.
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = string.IsNullOrEmpty(propsOwner.GetSwDataDefProps().AdditionalNativeTypeQualifier.Value);
			return CheckMultiplicity("AdditionalNativeTypeQualifier", isEmpty ? 0 : 1, propsOwner.AdditionalNativeTypeQualifierMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// Annotations are counted rather than tested for presence, so this check can report a
		/// count above 1, for example 2 against 0..1.
		/// </summary>
		public static bool CheckAnnotationMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			return CheckMultiplicity("Annotation", propsOwner.GetSwDataDefProps().Annotations.Count, propsOwner.AnnotationMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// BaseTypeRef counts as present whenever its Value is non-null; the check looks no further
		/// than that.
		/// </summary>
		public static bool CheckBaseTypeMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().BaseTypeRef.Value == null;
			return CheckMultiplicity("BaseType", isEmpty ? 0 : 1, propsOwner.BaseTypeMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// Uses the same non-null reference test as BaseType, against the CompuMethod bounds.
		/// </summary>
		public static bool CheckCompuMethodMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().CompuMethodRef.Value == null;
			return CheckMultiplicity("CompuMethod", isEmpty ? 0 : 1, propsOwner.CompuMethodMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// The DataConstr reference counts 1 when its Value is set and 0 otherwise.
		/// </summary>
		public static bool CheckDataConstrMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().DataConstrRef.Value == null;
			return CheckMultiplicity("DataConstr", isEmpty ? 0 : 1, propsOwner.DataConstrMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// Uses the string rule: null and "" both count as 0.
		/// </summary>
		public static bool CheckDisplayFormatMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = string.IsNullOrEmpty(propsOwner.GetSwDataDefProps().DisplayFormat.Value);
			return CheckMultiplicity("DisplayFormat", isEmpty ? 0 : 1, propsOwner.DisplayFormatMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// ImplementationDataTypeRef follows the non-null reference rule.
		/// </summary>
		public static bool CheckImplementationDataTypeMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().ImplementationDataTypeRef.Value == null;
			return CheckMultiplicity("ImplementationDataType", isEmpty ? 0 : 1, propsOwner.ImplementationDataTypeMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// InvalidValue counts as present whenever its Value object exists; its content is not
		/// examined.
		/// </summary>
		public static bool CheckInvalidValueMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().InvalidValue.Value == null;
			return CheckMultiplicity("InvalidValue", isEmpty ? 0 : 1, propsOwner.InvalidValueMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// McFunction is a string, so an empty string is treated the same as no value.
		/// </summary>
		public static bool CheckMcFunctionMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = string.IsNullOrEmpty(propsOwner.GetSwDataDefProps().McFunction.Value);
			return CheckMultiplicity("McFunction", isEmpty ? 0 : 1, propsOwner.McFunctionMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwAddrMethodRef follows the non-null reference rule.
		/// </summary>
		public static bool CheckSwAddrMethodMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwAddrMethodRef.Value == null;
			return CheckMultiplicity("SwAddrMethod", isEmpty ? 0 : 1, propsOwner.SwAddrMethodMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwAlignment is a nullable value, so presence means HasValue, and any value, including
		/// zero, counts as 1.
		/// </summary>
		public static bool CheckSwAlignmentMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = !propsOwner.GetSwDataDefProps().SwAlignment.Value.HasValue;
			return CheckMultiplicity("SwAlignment", isEmpty ? 0 : 1, propsOwner.SwAlignmentMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwBitRepresentation counts as present when its child Value is non-null.
		/// </summary>
		public static bool CheckSwBitRepresentationMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwBitRepresentation.Value == null;
			return CheckMultiplicity("SwBitRepresentation", isEmpty ? 0 : 1, propsOwner.SwBitRepresentationMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// Presence means any value other than notAccessible. An explicitly chosen notAccessible
		/// therefore looks like an unset value and never triggers the clear message.
		/// </summary>
		public static bool CheckSwCalibrationAccessMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwCalibrationAccess.Value == SwCalibrationAccessEnum.notAccessible;
			return CheckMultiplicity("SwCalibrationAccess", isEmpty ? 0 : 1, propsOwner.SwCalibrationAccessMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwCalprmAxisSet counts 1 when its child element exists, regardless of how many axes it
		/// holds.
		/// </summary>
		public static bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwCalprmAxisSet.Value == null;
			return CheckMultiplicity("SwCalprmAxisSet", isEmpty ? 0 : 1, propsOwner.SwCalprmAxisSetMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// Like Annotation, this passes the real size of SwComparisonVariables, so several entries
		/// can exceed a Max of 1.
		/// </summary>
		public static bool CheckSwComparisonVariableMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			return CheckMultiplicity("SwComparisonVariable", propsOwner.GetSwDataDefProps().SwComparisonVariables.Count, propsOwner.SwComparisonVariableMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwDataDependency counts as present when its child Value is non-null.
		/// </summary>
		public static bool CheckSwDataDependencyMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwDataDependency.Value == null;
			return CheckMultiplicity("SwDataDependency", isEmpty ? 0 : 1, propsOwner.SwDataDependencyMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwHostVariable follows the same child-presence rule.
		/// </summary>
		public static bool CheckSwHostVariableMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwHostVariable.Value == null;
			return CheckMultiplicity("SwHostVariable", isEmpty ? 0 : 1, propsOwner.SwHostVariableMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// standard counts as absent, so bounds 1..1 with standard produce the set message, while
		/// any other policy against 0..0 produces the clear message.
		/// </summary>
		public static bool CheckSwImplPolicyMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwImplPolicy.Value == SwImplPolicyEnum.standard;
			return CheckMultiplicity("SwImplPolicy", isEmpty ? 0 : 1, propsOwner.SwImplPolicyMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwIntendedResolution is nullable, so presence is HasValue.
		/// </summary>
		public static bool CheckSwIntendedResolutionMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = !propsOwner.GetSwDataDefProps().SwIntendedResolution.Value.HasValue;
			return CheckMultiplicity("SwIntendedResolution", isEmpty ? 0 : 1, propsOwner.SwIntendedResolutionMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwInterpolationMethod uses the string rule: null or "" counts as 0.
		/// </summary>
		public static bool CheckSwInterpolationMethodMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = string.IsNullOrEmpty(propsOwner.GetSwDataDefProps().SwInterpolationMethod.Value);
			return CheckMultiplicity("SwInterpolationMethod", isEmpty ? 0 : 1, propsOwner.SwInterpolationMethodMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// Only HasValue is tested, so a stored false counts as present and fails a 0..0 bound.
		/// </summary>
		public static bool CheckSwIsVirtualMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = !propsOwner.GetSwDataDefProps().SwIsVirtual.Value.HasValue;
			return CheckMultiplicity("SwIsVirtual", isEmpty ? 0 : 1, propsOwner.SwIsVirtualMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// Tests the outer pointer target element alone. Both nested pointer checks below call this
		/// method first and go on only when it passes.
		/// </summary>
		public static bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwPointerTargetProps.Value == null;
			return CheckMultiplicity("SwPointerTargetProps", isEmpty ? 0 : 1, propsOwner.SwPointerTargetPropsMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// Counts the data definition properties inside the pointer target, but only when the
		/// pointer target itself passed its own check and exists.
		/// </summary>
		public static bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// The null test runs only if the outer check passed. When the outer check fails,
			// CheckAllMultiplicities' list also contains the SwPointerTargetProps check, so that
			// problem is reported there, and returning true here avoids a second message for it.
			// When the pointer target is absent but allowed, there is nothing nested to count.
			if (!CheckSwPointerTargetPropsMultiplicity(out message, propsOwner)
				|| propsOwner.GetSwDataDefProps().SwPointerTargetProps.Value == null)
			{
				// The outer check may have written its own message into this out parameter, so it
				// is reset so that a true result always carries null.
				message = null;
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwPointerTargetProps.Value.SwDataDefProps.Value == null;
			return CheckMultiplicity("SwPointerTargetProps.SwDataDefProps", isEmpty ? 0 : 1, propsOwner.SwPointerTargetProps_SwDataDefPropsMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// Same gating as the nested SwDataDefProps check, here applied to the function pointer
		/// signature reference inside the pointer target.
		/// </summary>
		public static bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			if (!CheckSwPointerTargetPropsMultiplicity(out message, propsOwner)
				|| propsOwner.GetSwDataDefProps().SwPointerTargetProps.Value == null)
			{
				// Discards any message left by the outer check, as in the nested SwDataDefProps
				// check.
				message = null;
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwPointerTargetProps.Value.FunctionPointerSignatureRef.Value == null;
			return CheckMultiplicity("SwPointerTargetProps.FunctionPointerSignature", isEmpty ? 0 : 1, propsOwner.SwPointerTargetProps_FunctionPointerSignatureMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwRecordLayoutRef follows the non-null reference rule.
		/// </summary>
		public static bool CheckSwRecordLayoutMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwRecordLayoutRef.Value == null;
			return CheckMultiplicity("SwRecordLayout", isEmpty ? 0 : 1, propsOwner.SwRecordLayoutMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwRefreshTiming counts as present when its child Value exists.
		/// </summary>
		public static bool CheckSwRefreshTimingMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwRefreshTiming.Value == null;
			return CheckMultiplicity("SwRefreshTiming", isEmpty ? 0 : 1, propsOwner.SwRefreshTimingMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwTextProps counts 1 when the child element exists; its fields are not inspected.
		/// </summary>
		public static bool CheckSwTextPropsMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwTextProps.Value == null;
			return CheckMultiplicity("SwTextProps", isEmpty ? 0 : 1, propsOwner.SwTextPropsMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// SwValueBlockSize follows the child-presence rule.
		/// </summary>
		public static bool CheckSwValueBlockSizeMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().SwValueBlockSize.Value == null;
			return CheckMultiplicity("SwValueBlockSize", isEmpty ? 0 : 1, propsOwner.SwValueBlockSizeMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// UnitRef follows the non-null reference rule, checked against the Unit bounds.
		/// </summary>
		public static bool CheckUnitMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().UnitRef.Value == null;
			return CheckMultiplicity("Unit", isEmpty ? 0 : 1, propsOwner.UnitMultiplicity, out message, propsOwner.GetCategory());
		}

		/// <summary>
		/// The last check in CheckAllMultiplicities' list; ValueAxisDataTypeRef follows the
		/// non-null reference rule.
		/// </summary>
		public static bool CheckValueAxisDataTypeMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
		{
			message = null;
			// check for empty props
			if (propsOwner.GetSwDataDefProps() == null)
			{
				return true;
			}
			// check for empty type reference
			bool isEmpty = propsOwner.GetSwDataDefProps().ValueAxisDataTypeRef.Value == null;
			return CheckMultiplicity("ValueAxisDataType", isEmpty ? 0 : 1, propsOwner.ValueAxisDataTypeMultiplicity, out message, propsOwner.GetCategory());
		}

		#endregion

		/// <summary>
		/// This is the shape of a check once its owner is bound: the bool is the pass result, and
		/// the out parameter carries the message for a failure. CheckAllMultiplicities builds its
		/// list from this type.
		/// </summary>
		private delegate bool DelegateCheck(out RawMessage message);

		#endregion
	}
}
