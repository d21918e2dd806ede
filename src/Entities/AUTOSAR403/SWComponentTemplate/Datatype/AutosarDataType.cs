namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Reflection;
	using System.Xml;
	using System.Xml.Schema;
	using System.Linq;
	using torneTec.ZalmeRa.Entities.EntityFoundation;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.SPI;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSetSubtypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
	/// <summary>
	/// Der im ARXML standardmäßig verwendete Ausdruck für diese Metaklasse ist "Autosar Data Type".<br/>
	/// Do not use this class for any kind of derivation.
	/// In this case the AUTOSAR standard is used which expects dedicated types.
	/// </summary>
	[Telerik.OpenAccess.PersistentAttribute()]
	[ContextIDAttribute(101, 700, 115)]
	public abstract class AutosarDataType: global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IAutosarDataType, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.IHasSwDataDefProps, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes.ITypeTref, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSetSubtypes.IDataTypeRefs, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IPackageableElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, global::System.IComparable<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ICollectableElement, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		// Each concrete data type decides how a constant value is validated against its own
		// structure; rangeTest carries a separate range-check result.
		public abstract global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckConstantValueStructure(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IValueSpecification value, out global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult rangeTest);

		public abstract global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CanCreateConstantKind CheckCanCreateConstant();

		public abstract void BuildConstantValueStructure(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IValueSpecification iNumericalValueSpecification);

		// These multiplicities are defined per subclass and drive both the per-property checks and
		// the repair done in FixActiveMultiplicities.
		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity AnnotationMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity BaseTypeMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity CompuMethodMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity DataConstrMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity DisplayFormatMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity InvalidValueMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity McFunctionMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwAlignmentMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwHostVariableMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwTextPropsMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity UnitMultiplicity
		{
			get;
		}

		public abstract global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
		{
			get;
		}

		/// <summary>
		/// Sets the Category of this element to value,
		/// and sets the multiplicities of all variable swDataDefProps elements
		/// that may may occur in this element.
		/// </summary>
		/// <param name="value">The desired new category</param>
		/// <returns>Set if the overridden method returned set and the category was actually changed.</returns>
		public override global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetCategory(string value)
		{
			// Returning early when the category is unchanged skips both the base setter and the
			// multiplicity repair, so setting the same value again never alters swDataDefProps and
			// reports Empty.
			if (value == Category.Value)
			{
				// Category of this element will not be changed
				return global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult.Empty;
			}
			ElementCheckResult baseResult = base.TrySetCategory(value);
			if ((bool)baseResult)
			{
				// The repair must run only after the base has accepted the new category, because
				// the multiplicity properties of the subclass are evaluated against the category
				// that is now stored; a rejected change returns the base result untouched.
				return FixActiveMultiplicities();
			}
			else
			{
				return baseResult;
			}
		}

		/// <summary>
		/// Check the structure of the sw-data-prop-variants according to the category of the entity.
		/// Normally only check the category, please increase this check to the structure for subclasses.
		/// </summary>
		/// <returns>set, if Category has a valid value, emtpy if nothing has changed, unknown if value is not valid.</returns>
		public virtual global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckCategoryAndStructure()
		{
			// By default only the category is checked; subclasses with a richer structure override
			// this.
			return CheckCategory();
		}
		#region ISwDataDefPropsHelper
		/// <summary>
		/// Checks all multiplicities with the category and the used element.
		/// </summary>
		/// <returns>Messages for all elements, that fails to fulfill their multiplicity.</returns>
		public IEnumerable<global::torneTec.ZalmeRa.Core.RawMessage> CheckAllMultiplicities()
		{
			// Every check is delegated to the shared helper, which reads the multiplicity
			// properties of this instance.
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckAllMultiplicities(this);
		}

		/// <summary>
		/// Fixes all multiplicities in the swDataDefProps.
		/// this is the default behavior if the value of ISwDataDefProps is set to null
		/// </summary>
		/// <returns>set if multiplicities exists and have been fixed. Empty iff there are no multiplicities</returns>
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult FixActiveMultiplicities()
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.FixMultiplicities(GetSwDataDefProps());
		}

		/// <summary>
		/// Return a conditional element
		/// <br/> if swDataDefProps is already set, try to get the conditional element
		/// <br/> otherwise create a new SwDataDefProps Element with one swDataDefPropsVariant
		/// </summary>
		/// <returns>a Conditional element if exist, null otherwise</returns>
		public global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwDataDefPropsConditional GetSwDataDefProps()
		{
			// Returns null when no props are set; FixActiveMultiplicities passes this result on to
			// the helper unchanged.
			if (SwDataDefProps.Value == null)
			{
				return null;
			}
			return SwDataDefProps.Value.GetConditional();
		}

		/// <summary>
		/// Create a general swDataDefProps or return the general swDataDefProps
		/// </summary>
		/// <returns>Return the general SwDataDefPropsConditional</returns>
		public global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
		{
			if (SwDataDefProps.Value == null)
			{
				// Creating the props from scratch also adds exactly one variant, which is returned
				// as the general conditional.
				return SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew();
			}
			// When props already exist, the existing default conditional is returned, or one is
			// created if missing.
			return SwDataDefProps.Value.GetOrCreateDefault();
		}

		/// <summary>
		/// Check for additional-native-type-qualifier value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckAdditionalNativeTypeQualifierMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for annotation value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckAnnotationMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckAnnotationMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for base-type value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckBaseTypeMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckBaseTypeMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for compu-method value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckCompuMethodMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckCompuMethodMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for data-constr value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckDataConstrMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckDataConstrMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for display-format value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckDisplayFormatMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckDisplayFormatMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for implementation-data-type value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckImplementationDataTypeMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckImplementationDataTypeMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for invalid-value value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckInvalidValueMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckInvalidValueMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for mc-function value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckMcFunctionMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckMcFunctionMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-addr-method value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwAddrMethodMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwAddrMethodMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-alignment value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwAlignmentMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwAlignmentMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-bit-representation value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwBitRepresentationMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwBitRepresentationMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-calibration-access value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwCalibrationAccessMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwCalibrationAccessMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-calprm-axis-set value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwCalprmAxisSetMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwCalprmAxisSetMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-comparison-variable value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwComparisonVariableMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwComparisonVariableMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-data-dependency value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwDataDependencyMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwDataDependencyMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-host-variable value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwHostVariableMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwHostVariableMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-impl-policy value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwImplPolicyMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwImplPolicyMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-intended-resolution value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwIntendedResolutionMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwIntendedResolutionMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-interpolation-method value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwInterpolationMethodMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwInterpolationMethodMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-is-virtual value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwIsVirtualMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwIsVirtualMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-pointer-target-props value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwPointerTargetPropsMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwPointerTargetPropsMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-pointer-target-props/SW-DATA-DEF-PROPS value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-pointer-target-props/FUNCTION-POINTER-SIGNATURE value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-record-layout value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwRecordLayoutMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwRecordLayoutMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-refresh-timing value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwRefreshTimingMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwRefreshTimingMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-text-props value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwTextPropsMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwTextPropsMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for sw-value-block-size value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckSwValueBlockSizeMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwValueBlockSizeMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for unit value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckUnitMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckUnitMultiplicity(out message, this);
		}

		/// <summary>
		/// Check for value-axis-data-type value, fix all if needed
		/// </summary>
		/// <param name="message">all messages regarding this multiplicity</param>
		/// <returns> Always returns false(each multiplicity violation returns a message)</returns>
		public bool CheckValueAxisDataTypeMultiplicity(out global::torneTec.ZalmeRa.Core.RawMessage message)
		{
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckValueAxisDataTypeMultiplicity(out message, this);
		}
		#endregion ISwDataDefPropsHelper
		#region Constructors
		// Helper defaultConstructor for ORM only to restore a persistent instance.
		[Obsolete("Only ORM purposes")]
		protected AutosarDataType()
			: base()
		{
		}

		/// <summary>
		/// Defines a generic constructor.<br/>
		/// Other constructors later in this class define what to do with this object.
		/// </summary>
		/// <param name="owner">The IVAObject (ASAM-MCD-2) parent of this element.</param>
		/// <remarks>
		/// Do not use this class for any kind of derivation.
		/// In this case the AUTOSAR standard is used which expects dedicated types.
		/// </remarks>
		public AutosarDataType(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: this(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		private static string DefaultName
		{
			get
			{
				// Base name used to generate a unique default name for elements created with only
				// an owner.
				return "AutosarDataType";
			}
		}

		/// <summary>
		/// Defines the constructor with an initial name.
		/// </summary>
		/// <param name="name">The desired item name.</param>
		/// <param name="owner">The parent IVAObject (ASAM-MCD-2) of this element.</param>
		public AutosarDataType(string name, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Internal copy constructor.
		/// </summary>
		/// <param name="source">The other element that should be copied into this.</param>
		/// <param name="newOwner">The new owner for the copied element.</param>
		/// <param name="copyProtocol">The copy protocol containing the copy settings.</param>
		protected AutosarDataType(AutosarDataType source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the swDataDefProps property of this class. 
		/// Nillable property.
		/// </summary>
		[UncheckedGetter()]
		public ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwDataDefProps> SwDataDefProps
		{
			get
			{
				// The descriptor is created lazily on first access and cached; it is nillable, so
				// the props may be cleared to null.
				return swDataDefPropsDescriptor ?? (swDataDefPropsDescriptor = new CreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwDataDefProps, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps>(
				"SwDataDefProps", this, 
				(owner) => OpenAccessEnhancedGetswDataDefProps((AutosarDataType)owner), 
				(owner, value) => OpenAccessEnhancedSetswDataDefProps((AutosarDataType)owner, (value)), 
				(owner) => new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps((AutosarDataType)owner), new CreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwDataDefProps, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps>.Checks(), isMandatory : false));
			}
		}

		/// <summary>
		/// Private implementation field for swDataDefProps
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps swDataDefProps = null;

		/// <summary>
		/// Private implementation field for swDataDefPropsDescriptor
		/// </summary>
		private ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwDataDefProps> swDataDefPropsDescriptor = null;

		/// <summary>
		/// Openaccess getter for swDataDefPropsDescriptor
		/// </summary>
		static private Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps> acr;

		/// <summary>
		/// Openaccess setter for swDataDefPropsDescriptor
		/// </summary>
		static private Action<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps> acs;

		/// <summary>
		/// Openaccess factory for swDataDefPropsDescriptor
		/// </summary>
		static private Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps> act;

		#endregion
		#region XML serialization

		/// <summary>
		/// This method describes how to read the element from xml and how to 
		/// create the appropriate entity stub. This allows a very fast loading
		/// of xml documents with many elements. 
		/// </summary>
		/// <param name="reader">The xml reader to use</param>
		/// <param name="header">The xml indentifiable header which contains already some properties.</param>
		/// <remarks>For internal usage only.</remarks>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// The element is optional in the XML; when it is absent, any props already held are
			// cleared so the loaded state mirrors the file instead of keeping stale data.
			if (reader.IsStartElement("SW-DATA-DEF-PROPS", reader.NamespaceURI))
			{
				global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject objSWDATADEFPROPS = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)SwDataDefProps.Value;
				if (objSWDATADEFPROPS == null)
				{
					// An existing props object is reused and read into; a new one is created only
					// when none is set yet.
					objSWDATADEFPROPS = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)SwDataDefProps.SetNew();
				}
				objSWDATADEFPROPS.ReadFromXml(reader);
				// Moves the reader past the element just consumed so the next sibling is
				// positioned for the caller.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (SwDataDefProps.Value != null)
			{
				SwDataDefProps.Clear();
			}
		}

		/// <summary>
		/// This method describes how to write the element to xml.
		/// </summary>
		/// <param name="writer">The Xml writer to use</param>
		/// <remarks>For internal usage only.</remarks>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The ORM accessor is used directly rather than the descriptor, so writing does not go
			// through the descriptor's checks; nothing is written when the props are null.
			if (OpenAccessEnhancedGetswDataDefProps(this) != null)
			{
				writer.WriteStartElement("SW-DATA-DEF-PROPS");
				OpenAccessEnhancedGetswDataDefProps(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		#endregion

		#region OpenAccessEnhancedAttributeAccess

		/// <summary>
		/// Attribute accessor for swDataDefProps.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps OpenAccessEnhancedGetswDataDefProps(AutosarDataType owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// This class owns exactly one managed field, at slot 0 after the inherited fields;
				// the same offset is used in the setter, in OpenAccessEnhancedReplaceField and
				// OpenAccessEnhancedProvideField, and matches the single entry registered in the
				// static constructor, so all of them must change together.
				int fieldCount = OpenAccessEnhancedInheritedFieldCount + 0;
				// A field that is not yet loaded is fetched through the state manager, which also
				// receives the current field value; once loaded, the plain field is returned
				// directly.
				if (!sm.IsLoaded(owner, fieldCount))
					return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps)sm.GetObjectField(owner, fieldCount, owner.swDataDefProps);
			}
			// Without a state manager the instance is not attached to the ORM, and the plain field
			// is the only storage.
			return owner.swDataDefProps;
		}

		/// <summary>
		/// Attribute accessor for swDataDefProps.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswDataDefProps(AutosarDataType owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			// When attached, the write goes through the state manager with both old and new value
			// so the ORM can track the change; writing the field directly here would bypass that
			// tracking.
			if (sm != null)
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.swDataDefProps, value);
			else
				owner.swDataDefProps = value;
		}

		/// <summary>
		/// Do not use this method. This is an enhancer method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers are global across the inheritance chain; subtracting the inherited
			// count maps this class's field to 0, and every other number is handed to the base
			// class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					swDataDefProps = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Do not use this method. This is an enhancer method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, swDataDefProps);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Constructor for OpenAccessEnhancedTypeRegistration.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static AutosarDataType()
		{
				// The field is looked up by its name through reflection, so renaming
				// swDataDefProps without updating this string breaks the registration.
				Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
						new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AutosarDataType).GetField("swDataDefProps", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "SwDataDefProps")
				};
				// The type is registered with ARElement as its persistent base, which is why the
				// inherited field count below is taken from ARElement.
				Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AutosarDataType), null, fieldInfos, typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement), null);
		}


		/// <summary>
		/// Do not use this field. This is an implementation field.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();

		/// <summary>
		/// Do not use this field. This is an implementation field.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 1;

		/// <summary>
		/// Do not use this method. This is an implementation method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// The 1 is this class's single managed field; a subclass adds its own count on top of
			// this total.
			return (1 + OpenAccessEnhancedInheritedFieldCount);
		}

		/// <summary>
		/// Do not use this method. This is an enhancer method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
					
			 // The class is abstract, so no instance can be created here; concrete subclasses
			 // supply the real instance.
			 return null;
		}

		/// <summary>
		/// Do not use this method. This is an implementation method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
					
			 // Returns null for the same reason as the overload above: an abstract type cannot be
			 // instantiated.
			 return null;
		}

		/// <summary>
		/// Do not use this method. This is an implementation method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// This class adds no fields that need special cloning beyond what the base clone
			// copies.
			AutosarDataType clone = (AutosarDataType)base.OpenAccessEnhancedMemberwiseClone();
			
			return clone;
		}
		#endregion



	}
}
