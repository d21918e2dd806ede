/*
 * Models the pointer-target properties of an AUTOSAR 4.0.3 SW data definition as a persistent
 * entity with three fields: a target category string, an embedded SwDataDefProps, and a reference
 * to a BSW module entry that serves as a function pointer signature. Each field is exposed through
 * a descriptor that is built on first use and cached. The descriptor's getter and setter lambdas
 * call the static OpenAccessEnhanced accessors, which go through the Telerik OpenAccess state
 * manager when one is attached and use the raw field otherwise. The category string drives a set
 * of multiplicity properties, and the Check and Fix methods hand this element to
 * SwDataDefPropsHelper for checking and repair. ReadFromXml and WriteToXml handle the same three
 * child elements in one fixed order. The static constructor registers the fields with the
 * OpenAccess registry under the field numbers that the accessors and switches depend on.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
	using System;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	using System.Xml;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;
	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

	/// <summary>
	/// Persistent entity derived from ARObject that implements ISwPointerTargetProps. Instances
	/// come from three places: the public owner constructor, the ORM through the protected
	/// parameterless constructor, and copies made by CreateElementForCopy.
	/// </summary>
	[Persistent]
	[ContextID(101, 700, 379)]
	public class SwPointerTargetProps : ARObject, ISwPointerTargetProps
	{
		#region AUTOSAR ECU extract elements

		/// <summary>
		/// Raw storage for the category. The 128-character column width matches the length check on
		/// the TargetCategory descriptor, so the two limits should change together.
		/// </summary>
		[SQLTypeMapping(SqlDataType.NVarChar, 128)]
		private string targetCategory;

		/// <summary>
		/// Cached descriptor. It is null until TargetCategory is first read, and every later read
		/// returns the same instance.
		/// </summary>
		private IPrimitiveDescriptor<string> targetCategoryDescriptor;

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> TargetCategory
		{
			get
			{
				// The descriptor is built once, on first access, and then cached. Its accessor
				// lambdas go through the enhanced accessors.
				if (targetCategoryDescriptor == null)
				{
					// Holds the validation rules for this property. Each check set receives the
					// owning element and the candidate string.
					var checks = new PrimitiveDescriptor<string>.Checks();
	
					// The pattern describes either an empty string or an identifier. An identifier
					// starts with a letter and continues with letters and digits, with single
					// underscores between them and at most one trailing underscore. For example,
					// DATA_REFERENCE fits the pattern, while 1VALUE and A__B do not.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
					// Measures the category against 128 characters, the same width as the SQL
					// column mapping on targetCategory.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
	
					// The lambdas take the owner as a parameter and cast it back to
					// SwPointerTargetProps. Reads and writes therefore go through the OpenAccess
					// accessors of whichever instance is passed, so lazy loading and change
					// tracking stay in effect.
					var descriptor = new PrimitiveDescriptor<string>(
						"TargetCategory",
						this,
						(BaseElement owner) => OpenAccessEnhancedGettargetCategory((SwPointerTargetProps)owner),
						(BaseElement owner, string value) => { OpenAccessEnhancedSettargetCategory((SwPointerTargetProps)owner, value); },
                        checks);
	
					// Attaches the AUTOSAR 4.0.3 element and tag names, SW-POINTER-TARGET-PROPS
					// and TARGET-CATEGORY, to the descriptor for ECU extract handling.
					descriptor.IntegrateInformationWithEcu("AR Version 4.0.3", true, "SW-POINTER-TARGET-PROPS", false, "TARGET-CATEGORY", "targetCategory", "SwPointerTargetProps", false, "SwPointerTargetProps");
	
					// Registers export information under the EcuExport/SAR403 key, naming
					// TARGET-CATEGORY as the tag.
					descriptor.ExportInformationDictionary["EcuExport/SAR403"] = new AnyExportInformation("TagVerbatimExportAnyProperty=TARGET-CATEGORY");
	
					// The descriptor is cached only after its checks and export information are in
					// place, so later reads never see it half configured.
					this.targetCategoryDescriptor = descriptor;
				}
	
				return this.targetCategoryDescriptor;
			}
		}

        /// <summary>
        /// Embedded SwDataDefProps owned by this element. It is persistent field offset 1 in the
        /// OpenAccess layout set up in the static constructor.
        /// </summary>
        private SwDataDefProps swDataDefProps;

        /// <summary>
        /// Cached descriptor for the embedded props, built on the first access of SwDataDefProps.
        /// </summary>
        private ICreateablePropertyDescriptor<ISwDataDefProps> swDataDefPropsDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                if (swDataDefPropsDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks();

                    // Besides the getter and setter, this descriptor receives a factory that
                    // builds a SwDataDefProps with the current owner as its parent.
                    // CreateOrGetSwDataDefProps and ReadFromXml call SetNew on this descriptor
                    // when no embedded props exist yet.
                    var descriptor = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>(
                        "SwDataDefProps",
                        this,
                        (BaseElement owner) => OpenAccessEnhancedGetswDataDefProps((SwPointerTargetProps)owner),
                        (BaseElement owner, SwDataDefProps value) => { OpenAccessEnhancedSetswDataDefProps((SwPointerTargetProps)owner, value); },
                        (BaseElement owner) =>  new SwDataDefProps(owner),
                        checks,
                        true,
                        false);

                    this.swDataDefPropsDescriptor = descriptor;
                }

                return this.swDataDefPropsDescriptor;
            }
        }

        /// <summary>
        /// Returns the embedded SW-DATA-DEF-PROPS object if available. Otherwise returns <see langword="null"/>.
        /// </summary>
        /// <returns>The embedded SW-DATA-DEF-PROPS object as an instance of
        /// <see cref="ISwDataDefPropsConditional"/> if available.<br/>
        /// Otherwise <see langword="null"/>.</returns>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            // The conditional view is obtained from GetConditional on the held SwDataDefProps, not
            // from the stored object itself.
            return this.SwDataDefProps.Value == null ? null : this.SwDataDefProps.Value.GetConditional();
        }

        public string GetCategory()
        {
            // Returns the raw category string. It is null when no TARGET-CATEGORY was set, or when
            // the last ReadFromXml found none.
            return this.TargetCategory.Value;
        }

        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            // With no embedded props, SetNew attaches a new instance and a first entry is added to
            // its SwDataDefPropsVariants, and that new entry is returned. When props already
            // exist, GetOrCreateDefault supplies the conditional from them instead.
            return this.SwDataDefProps.Value == null ? this.SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew() : this.SwDataDefProps.Value.GetOrCreateDefault();
        }      

        /// <summary>
        /// Checks all multiplicities and returns the resulting messages.
        /// </summary>
        /// <returns>The messages of the multiplicity check.</returns>
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            // Hands this element to SwDataDefPropsHelper. The element exposes the
            // category-dependent multiplicity properties defined further down.
            return SwDataDefPropsHelper.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Fixes already unsatisfied multiplicities conditionally. This method addresses only the already unsatisfied multiplicities. It
        /// will remove redundant elements.
        /// </summary>
        /// <returns>An <see cref="ElementCheckResult"/> describing the multiplicity check result for the affected element. If no multiplicites are
        /// unsatisfied, <see cref="ElementCheckResult.Success"/> is returned.</returns>
        public ElementCheckResult FixActiveMultiplicities()
        {
            // Passes the conditional view from GetSwDataDefProps, which is null when the element
            // holds no embedded props.
            return SwDataDefPropsHelper.FixMultiplicities(this.GetSwDataDefProps());
        }

        /// <summary>
        /// Each Check...Multiplicity method below forwards to the SwDataDefPropsHelper method of
        /// the same name with this element. It returns the helper's boolean and passes the helper's
        /// message out unchanged.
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
        /// Check for the SwDataDefProps nested in the pointer target. Its bounds are exposed by
        /// SwPointerTargetProps_SwDataDefPropsMultiplicity.
        /// </summary>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Check for the function pointer signature. Its bounds are exposed by
        /// SwPointerTargetProps_FunctionPointerSignatureMultiplicity, which relates to the
        /// FunctionPointerSignatureRef field.
        /// </summary>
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

        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckValueAxisDataTypeMultiplicity(out message, this);
        }

        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                // The bounds come from the shared ImplementationTypeMultiplicity helper, given the
                // current category and the pair (0, 1). What that pair means for each category is
                // decided inside the helper, not in a local switch.
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 1U);
            }
        }

        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                // Annotations get the same bounds whatever the category: from zero up to
                // UInt32.MaxValue.
                return new SwDataDefPropsMultiplicity(0U, UInt32.MaxValue);
            }
        }

        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                // A null category never matches a case label, so it reaches the default branch
                // together with unknown categories, and the count is left unbounded. For example,
                // VALUE yields (1, 1), exactly one base type, while ARRAY yields (0, 0), none.
                switch (this.TargetCategory.Value)
                {
                    case "VALUE":
                        return new SwDataDefPropsMultiplicity(1U, 1U);
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0U, 0U);
                    default:
                        return new SwDataDefPropsMultiplicity(0U, UInt32.MaxValue);
                }
            }
        }

        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                // VALUE and TYPE_REFERENCE allow an optional compu method, (0, 1). The other
                // listed categories allow none, and an unset category leaves it unbounded.
                switch (this.TargetCategory.Value)
                {
                    case "VALUE":
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0U, 1U);
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0U, 0U);
                    default:
                        return new SwDataDefPropsMultiplicity(0U, UInt32.MaxValue);
                }
            }
        }

        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                // Only VALUE allows a data constraint, and at most one. Every other listed
                // category yields (0, 0).
                switch (this.TargetCategory.Value)
                {
                    case "VALUE":
                        return new SwDataDefPropsMultiplicity(0U, 1U);
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0U, 0U);
                    default:
                        return new SwDataDefPropsMultiplicity(0U, UInt32.MaxValue);
                }
            }
        }

        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                // Passes (0, 0) to the shared helper, as most of the helper-based properties below
                // do.
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                // This is the reverse of BaseTypeMultiplicity. TYPE_REFERENCE needs exactly one
                // implementation data type, while VALUE and the other categories need none.
                switch (this.TargetCategory.Value)
                {
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1U, 1U);
                    case "VALUE":
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0U, 0U);
                    default:
                        return new SwDataDefPropsMultiplicity(0U, UInt32.MaxValue);
                }
            }
        }

        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                // Same table as DataConstrMultiplicity: optional for VALUE and forbidden for the
                // other listed categories.
                switch (this.TargetCategory.Value)
                {
                    case "VALUE":
                        return new SwDataDefPropsMultiplicity(0U, 1U);
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0U, 0U);
                    default:
                        return new SwDataDefPropsMultiplicity(0U, UInt32.MaxValue);
                }
            }
        }

        public SwDataDefPropsMultiplicity McFunctionMultiplicity
        {
            get
            {
                // Shared helper with (0, 0). Only three helper-based properties pass (0, 1)
                // instead: AdditionalNativeTypeQualifier, SwAddrMethod and SwImplPolicy.
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                // One of the three helper-based properties that pass (0, 1) rather than (0, 0).
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 1U);
            }
        }

        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                // The third helper-based property with (0, 1). The rest of the helper-based
                // properties pass (0, 0).
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 1U);
            }
        }

        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                // FUNCTION_REFERENCE needs exactly one function pointer signature, and every other
                // listed category allows none.
                switch (this.TargetCategory.Value)
                {
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1U, 1U);
                    case "VALUE":
                    case "DATA_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0U, 0U);
                    default:
                        return new SwDataDefPropsMultiplicity(0U, UInt32.MaxValue);
                }
            }
        }

        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                // DATA_REFERENCE needs exactly one nested SwDataDefProps. This is the counterpart
                // of the rule above: a data reference is described through the embedded props, a
                // function reference through the signature.
                switch (this.TargetCategory.Value)
                {
                    case "DATA_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1U, 1U);
                    case "VALUE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0U, 0U);
                    default:
                        return new SwDataDefPropsMultiplicity(0U, UInt32.MaxValue);
                }
            }
        }

        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                // Both DATA_REFERENCE and FUNCTION_REFERENCE require exactly one pointer-target
                // entry. VALUE, TYPE_REFERENCE and the composite categories allow none.
                switch (this.TargetCategory.Value)
                {
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1U, 1U);
                    case "VALUE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0U, 0U);
                    default:
                        return new SwDataDefPropsMultiplicity(0U, UInt32.MaxValue);
                }
            }
        }

        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                // Refresh timing is optional for VALUE and for the composite categories STRUCTURE,
                // UNION and ARRAY. It is forbidden for the three reference categories.
                switch (this.TargetCategory.Value)
                {
                    case "VALUE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return new SwDataDefPropsMultiplicity(0U, 1U);
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0U, 0U);
                    default:
                        return new SwDataDefPropsMultiplicity(0U, UInt32.MaxValue);
                }
            }
        }

        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.TargetCategory.Value, 0U, 0U);
            }
        }

		#endregion
		#region ORM purposes only

		/// <summary>
		/// Provides a parameterless constructor required by ORM.
		/// </summary>
		/// <remarks>
		/// This constructor <strong>is not part of the public API</strong>. It only exists to support ORM.
		/// </remarks>
		[Obsolete("Only ORM purposes")]
		protected SwPointerTargetProps() { }

		#endregion

		/// <summary>
		/// Constructor for new elements. The owner is passed straight to ARObject.
		/// </summary>
		public SwPointerTargetProps(BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Copy constructor reached through CreateElementForCopy. It delegates to the ARObject copy
		/// constructor with the new owner and the copy protocol.
		/// </summary>
		protected SwPointerTargetProps(SwPointerTargetProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base((ARObject) source, newOwner, copyProtocol)
		{

		}

		#region AUTOSAR ECU extract elements

		/// <summary>
		/// Reference to a BSW module entry that names the function pointer signature. It is
		/// persistent field offset 0.
		/// </summary>
		private ObjectReference functionPointerSignatureRef;

		/// <summary>
		/// Cached reference descriptor, built on the first access of FunctionPointerSignatureRef.
		/// </summary>
		private IORPropertyDescriptor<IBswModuleEntry> functionPointerSignatureRefDescriptor;

		[UncheckedGetter]
		public IORPropertyDescriptor<IBswModuleEntry> FunctionPointerSignatureRef
		{
			get
			{
				if (functionPointerSignatureRefDescriptor == null)
				{
					var checks = new ORPropertyDescriptor<IBswModuleEntry>.Checks();
	
					// Unlike the other two descriptors, its setter takes an ObjectReference rather
					// than the target type. The field therefore stores a reference, not the
					// referenced module entry.
					var descriptor = new ORPropertyDescriptor<IBswModuleEntry>(
						"FunctionPointerSignatureRef",
						this,
						(BaseElement owner) => OpenAccessEnhancedGetfunctionPointerSignatureRef((SwPointerTargetProps)owner),
						(BaseElement owner, ObjectReference value) => { OpenAccessEnhancedSetfunctionPointerSignatureRef((SwPointerTargetProps)owner, value); },

						checks,
						true,
						false);
	
					this.functionPointerSignatureRefDescriptor = descriptor;
				}
	
				return this.functionPointerSignatureRefDescriptor;
			}
		}

		#endregion

		#region Xml input/output

        /// <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.CreateElementForCopy"/>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Creates the copy through the protected copy constructor, so the copy protocol
			// reaches ARObject.
			return new SwPointerTargetProps(this, newOwner, copyProtocol);
		}

        /// <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.ReadFromXml"/>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base content is read first, which leaves the reader at this element's own
			// children. They are expected in the order TARGET-CATEGORY, SW-DATA-DEF-PROPS,
			// FUNCTION-POINTER-SIGNATURE-REF. Each test below inspects only the current element,
			// so a child out of that order is not picked up at its step.
			base.ReadFromXml(reader, header);


			#region AUTOSAR ECU extract elements

			// Resetting to null first means a reused element does not keep a category from an
			// earlier read when the XML has no TARGET-CATEGORY.
			this.TargetCategory.Set(null);
	
			if (reader.IsStartElement("TARGET-CATEGORY", reader.NamespaceURI))
			{
				// A self-closing tag without attributes has no content, so it is skipped and the
				// category stays null. Otherwise ReadElementContentAsString consumes the element
				// and advances the reader.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.TargetCategory.Set(reader.ReadElementContentAsString());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

            if (reader.IsStartElement("SW-DATA-DEF-PROPS", reader.NamespaceURI))
            {
                // An existing embedded object is reused and read in place. Only when none exists
                // does SetNew attach a fresh one.
                var swDataDefPropsReadable = this.SwDataDefProps.Value as ARObject;
                if (swDataDefPropsReadable == null)
                {
                    swDataDefPropsReadable = (ARObject)this.SwDataDefProps.SetNew();
                }

                // The child reads its own content, then SkipOutToNext is called on the reader
                // before the reference element is tested.
                swDataDefPropsReadable.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.SwDataDefProps.Value != null)
            {
                // When the XML has no SW-DATA-DEF-PROPS, existing embedded props are cleared, so
                // after reading the element matches the document.
                this.SwDataDefProps.Clear();
            }

            // Cleared before the test, so a missing FUNCTION-POINTER-SIGNATURE-REF leaves no
            // reference from an earlier state.
            this.FunctionPointerSignatureRef.Clear();
	
			if (reader.IsStartElement("FUNCTION-POINTER-SIGNATURE-REF", reader.NamespaceURI))
			{
				string path;
				string rootObjectId;
				// ReadObjectReferenceContent returns the reference and reports the path and root
				// object id through out parameters. All three are stored together in one Set call.
				this.FunctionPointerSignatureRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out rootObjectId), path, rootObjectId);
			}

			#endregion
		}

        /// <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.WriteToXml"/>
		public override void WriteToXml(XmlWriter writer)
		{
			// The base content is written first, in the same order ReadFromXml reads it, so a
			// written element can be read back.
			base.WriteToXml(writer);

			#region AUTOSAR ECU extract elements

			// Both null and empty categories are omitted. An empty category therefore reads back
			// as null.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGettargetCategory(this)))
			{
				writer.WriteElementString("TARGET-CATEGORY", OpenAccessEnhancedGettargetCategory(this));
			}

			// The wrapper element is written here, and the child writes only its content inside
			// it, matching how ReadFromXml hands the element to the child.
			if (OpenAccessEnhancedGetswDataDefProps(this) != null)
			{
				writer.WriteStartElement("SW-DATA-DEF-PROPS");
				OpenAccessEnhancedGetswDataDefProps(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
 
			if (OpenAccessEnhancedGetfunctionPointerSignatureRef(this) != null)
			{
                // A reference whose export path is null or empty is not written. Because
                // ReadFromXml clears the reference first, such a reference is absent after a write
                // and read round trip.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetfunctionPointerSignatureRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetfunctionPointerSignatureRef(this), "FUNCTION-POINTER-SIGNATURE-REF");
                }
			}

			#endregion
		}

		#endregion

		#region Open Access (Generated Code)

		/// <summary>
		/// Number of managed fields that ARObject reports. This class numbers its own fields after
		/// that count, at offsets 0, 1 and 2 for functionPointerSignatureRef, swDataDefProps and
		/// targetCategory.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Count of this class's own persistent slots, set to 3 in the static constructor.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#region Primary Fields

        /// <summary>
        /// new Accessors for field functionPointerSignatureRef
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetfunctionPointerSignatureRef(SwPointerTargetProps owner)
        {
            // With a state manager attached and the field not yet loaded, the value is fetched
            // through the manager. Without a manager, or once the field is loaded, the raw field
            // is returned. For example, with five inherited fields this field is number 5.
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                int jo_field_num = OpenAccessEnhancedInheritedFieldCount + 0;
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, jo_field_num))
                    return (ObjectReference)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, jo_field_num, owner.functionPointerSignatureRef);
            }
            return owner.functionPointerSignatureRef;
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfunctionPointerSignatureRef(SwPointerTargetProps owner, ObjectReference value)
        {
            // Attached instances route the write through the state manager, passing the old and
            // new values. Detached instances assign the field directly.
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.functionPointerSignatureRef, value);
            }
            else
                owner.functionPointerSignatureRef = value;
        }

        /// <summary>
        /// new Accessors for field swDataDefProps
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static SwDataDefProps OpenAccessEnhancedGetswDataDefProps(SwPointerTargetProps owner)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                // Offset 1 must match jo_fields[1] and case 1 in the Replace and Provide switches.
                // Reordering any one of them breaks the mapping between field numbers and fields.
                int jo_field_num = OpenAccessEnhancedInheritedFieldCount + 1;
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, jo_field_num))
                    return (SwDataDefProps)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, jo_field_num, owner.swDataDefProps);
            }
            return owner.swDataDefProps;
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswDataDefProps(SwPointerTargetProps owner, SwDataDefProps value)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.swDataDefProps, value);
            }
            else
                owner.swDataDefProps = value;
        }

        /// <summary>
        /// new Accessors for field targetCategory
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettargetCategory(SwPointerTargetProps owner)
        {
            // This getter consults the state manager only when OpenAccessEnhancedFlags is positive
            // and a manager exists. In every other case it returns the raw string.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                if (owner.OpenAccessEnhancedStateManager != null)
                {
                    int jo_field_num = OpenAccessEnhancedInheritedFieldCount + 2;
                    if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, jo_field_num))
                        return (string)owner.OpenAccessEnhancedStateManager.GetStringField(owner, jo_field_num, owner.targetCategory);
                }
            }
            return owner.targetCategory;
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettargetCategory(SwPointerTargetProps owner, string value)
        {
            // The write goes to the state manager, and returns early, only when the flags are
            // non-zero and a manager exists. In every other case the raw field is assigned.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                if (owner.OpenAccessEnhancedStateManager != null)
                {
                    owner.OpenAccessEnhancedStateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.targetCategory, value);
                    return;
                }
            }
            owner.targetCategory = value;
        }

		#region Replace
		/// <remarks/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
            // The state manager calls this with an absolute field number. Subtracting the
            // inherited count maps this class's fields to 0, 1 and 2, and any other number goes to
            // ARObject. With 5 inherited fields, field 7 becomes case 2 and refreshes
            // targetCategory.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
					this.functionPointerSignatureRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 1:
					this.swDataDefProps = (SwDataDefProps)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 2:
					this.targetCategory = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
			}
        }
		#endregion

		#region Provide
		/// <remarks/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
            // Mirror of OpenAccessEnhancedReplaceField. It hands the current raw value of the
            // requested field to the state manager, using the same numbering and the same fallback
            // to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.functionPointerSignatureRef);
                    return;
                case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swDataDefProps);
                    return;
                case 2:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.targetCategory);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
			}
        }
		#endregion
		#endregion

		#region Registration

		/// <summary>
		/// Factory passed to the registry. It uses the protected parameterless constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new SwPointerTargetProps();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static SwPointerTargetProps()
		{
			// The static constructor runs before any instance is created or any static accessor is
			// called. The inherited count is therefore set before any field number is computed
			// from it.
			OpenAccessEnhancedSlotCount = 3;
			// Numbering for this class continues after the managed fields that ARObject reports.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] jo_fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
			// Array positions are the field offsets that the accessors and switches use. Fields
			// are found through reflection by their private names, so renaming a field without
			// updating its string makes GetField return null.
			jo_fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwPointerTargetProps).GetField("functionPointerSignatureRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "FunctionPointerSignatureRef");
			jo_fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwPointerTargetProps).GetField("swDataDefProps", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwDataDefProps");
			jo_fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwPointerTargetProps).GetField("targetCategory", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TargetCategory");

			// ARObject is registered as the persistent base type, and the second type argument is
			// left null.
			Type oaebt = typeof(ARObject);
			Type oaet = null;

			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwPointerTargetProps), oaet, jo_fields, oaebt, OpenAccessEnhancedCreateInstance);
		}
		#endregion

		#region InstanceCreation
		/// <remarks/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Subclasses number their own fields after this total. For example, 5 inherited fields
			// plus these 3 gives 8.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <remarks/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// Creates an empty instance through the parameterless constructor. The given state
			// manager is attached before the flags are replaced.
			SwPointerTargetProps newInstance = new SwPointerTargetProps();
			newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance;
		}

		/// <remarks/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			// Same steps as the overload above, without an object id.
			SwPointerTargetProps newInstance = new SwPointerTargetProps();
			newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance;
		}
		#endregion

		/// <remarks/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone apart from the cast to this type.
			SwPointerTargetProps clone = (SwPointerTargetProps)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#endregion
	}
}
