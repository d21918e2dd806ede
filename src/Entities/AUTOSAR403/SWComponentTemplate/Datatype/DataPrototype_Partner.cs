/*
 * Helper methods on DataPrototype give callers a conditional view of its SwDataDefProps and run
 * multiplicity checks. GetSwDataDefProps only reads and returns null when no props exist.
 * CreateOrGetSwDataDefProps builds the container and a first variant when needed, so callers
 * choose between a read-only path and a creating path. The multiplicity checks and the fix step
 * all delegate to SwDataDefPropsHelper: the checks hand over the whole prototype, while the fix
 * hands over only the conditional props. Each single check returns a bool and reports through its
 * out message.
 */
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
	public abstract partial class DataPrototype
	{
		/// <summary>
		/// Reads through the descriptor's Value rather than the field. A prototype without props
		/// yields null and nothing is created.
		/// </summary>
		public ISwDataDefPropsConditional GetSwDataDefProps()
		{
			var swDataDefProps = this.SwDataDefProps.Value;
			if (swDataDefProps == null) return null;
			return swDataDefProps.GetConditional();
		}

		/// <summary>
		/// With no container yet, SetNew creates one, AddNew adds a variant, and that new variant
		/// is returned directly. Otherwise GetOrCreateDefault on the existing container decides
		/// which conditional comes back.
		/// </summary>
		public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
		{
			var swDataDefProps = this.SwDataDefProps.Value;
			if (swDataDefProps == null) return this.SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew();
			return swDataDefProps.GetOrCreateDefault();
		}

		/// <summary>
		/// Aggregate check, delegated to the helper with this prototype. It gives a sequence of
		/// RawMessage results rather than a single bool.
		/// </summary>
		public IEnumerable<RawMessage> CheckAllMultiplicities()
		{
			return SwDataDefPropsHelper.CheckAllMultiplicities(this);
		}
		
		/// <summary>
		/// Unlike the checks, this passes the result of GetSwDataDefProps, which is null when the
		/// prototype has no props. So nothing is created just to be fixed.
		/// </summary>
		public ElementCheckResult FixActiveMultiplicities()
		{
			return SwDataDefPropsHelper.FixMultiplicities(this.GetSwDataDefProps());
		}
							
		/// <summary>
		/// Each per-member check below forwards to the helper method of the same name, passing the
		/// out message first and this prototype second. The bool result and the message come from
		/// the helper.
		/// </summary>
		public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
		}
		public bool CheckAnnotationMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckAnnotationMultiplicity(out message, this);
		}
		public bool CheckBaseTypeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckBaseTypeMultiplicity(out message, this);
		}
		public bool CheckCompuMethodMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckCompuMethodMultiplicity(out message, this);
		}
		public bool CheckDataConstrMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckDataConstrMultiplicity(out message, this);
		}
		public bool CheckDisplayFormatMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckDisplayFormatMultiplicity(out message, this);
		}
		public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckImplementationDataTypeMultiplicity(out message, this);
		}
		public bool CheckInvalidValueMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckInvalidValueMultiplicity(out message, this);
		}
		public bool CheckMcFunctionMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckMcFunctionMultiplicity(out message, this);
		}
		public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwAddrMethodMultiplicity(out message, this);
		}
		public bool CheckSwAlignmentMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwAlignmentMultiplicity(out message, this);
		}
		public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwBitRepresentationMultiplicity(out message, this);
		}
		public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwCalibrationAccessMultiplicity(out message, this);
		}
		public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwCalprmAxisSetMultiplicity(out message, this);
		}
		public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwComparisonVariableMultiplicity(out message, this);
		}
		public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwDataDependencyMultiplicity(out message, this);
		}
		public bool CheckSwHostVariableMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwHostVariableMultiplicity(out message, this);
		}
		public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwImplPolicyMultiplicity(out message, this);
		}
		public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwIntendedResolutionMultiplicity(out message, this);
		}
		public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwInterpolationMethodMultiplicity(out message, this);
		}
		public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwIsVirtualMultiplicity(out message, this);
		}
		public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwPointerTargetPropsMultiplicity(out message, this);
		}
		/// <summary>
		/// Parts of SwPointerTargetProps are checked separately: its nested SwDataDefProps here and
		/// its function pointer signature next, alongside the check for SwPointerTargetProps
		/// itself.
		/// </summary>
		public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
		}
		public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
		}
		public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwRecordLayoutMultiplicity(out message, this);
		}
		public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwRefreshTimingMultiplicity(out message, this);
		}
		public bool CheckSwTextPropsMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwTextPropsMultiplicity(out message, this);
		}
		public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckSwValueBlockSizeMultiplicity(out message, this);
		}
		public bool CheckUnitMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckUnitMultiplicity(out message, this);
		}
		/// <summary>
		/// Last of the per-member checks. Each one matches one abstract multiplicity property in
		/// the main part of the class.
		/// </summary>
		public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
		{
			return SwDataDefPropsHelper.CheckValueAxisDataTypeMultiplicity(out message, this);
		}
	}
}
