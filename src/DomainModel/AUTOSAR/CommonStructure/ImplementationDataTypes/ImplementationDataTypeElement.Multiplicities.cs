/*
 * Supplies ImplementationDataTypeElement with the allowed count range of each data-definition
 * property, and with the entry points that validate or repair those counts. The range is worked
 * out from the element's category string. Each Check method passes the whole element to the shared
 * SwDataDefPropsMultiplicityChecks class, which reads the Multiplicity properties defined here, so
 * a check and the limit for the same property go together. No limit is cached: every read switches
 * on Category.Value again, and the base-type limit also reads ShortName.Value, so changing either
 * before a check changes its outcome. The two accessors for data-definition properties differ in
 * whether they may alter the model.
 */
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SerializationProperties;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    #region using directives


    using System.Collections;

    using System.Collections.Generic;



    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;



    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;








    using torneTec.ZalmeRa.DomainModel.Utility;


    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;

    using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;

    #endregion using directives

    /// <summary>
    /// ImplementationDataTypeElement
    /// </summary>
    public partial class ImplementationDataTypeElement: AbstractImplementationDataTypeElement {

        #pragma warning disable SA1600

        /// <exclude/>
        public IEnumerable<torneTec.ZalmeRa.Core.RawMessage> CheckAllMultiplicities()
        {
            // Runs every per-property multiplicity check below against this element; each check
            // reads the limits from the matching Multiplicity property, which depend on the
            // current category.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult FixActiveMultiplicities()
        {
            // Repairs limits on the properties as currently stored. If none exist,
            // GetSwDataDefProps yields null and that null is passed on unchanged, so the fixer
            // must accept it.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.FixMultiplicities(this.GetSwDataDefProps());
        }

        /// <exclude/>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            // Returns null when no data-definition properties are set, and never creates them; use
            // CreateOrGetSwDataDefProps when the caller needs an object to write into.
            return (this.SwDataDefProps.Value != null) ? this.SwDataDefProps.Value.GetConditional() : null;
        }

        /// <exclude/>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            // When no data-definition properties exist yet, a new container is created and a first
            // variant is added to it; otherwise the existing container returns its default
            // conditional, creating it if needed. Either way the caller gets a non-null
            // conditional, and the model may be changed as a side effect.
            return (this.SwDataDefProps.Value == null) ? this.SwDataDefProps.SetNew(true).SwDataDefPropsVariants.AddNew(true) : this.SwDataDefProps.Value.GetOrCreateDefault();
        }

        /// <exclude/>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Passes this element rather than its data-definition properties, so the checker can
            // read both the stored value and AdditionalNativeTypeQualifierMultiplicity below; the
            // out message is whatever the checker assigns.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckAnnotationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Paired with AnnotationMultiplicity, whose range of zero to uint.MaxValue is the same
            // for every category, so no category can make this check stricter.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckBaseTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Paired with BaseTypeMultiplicity, the only limit here that also reads the short
            // name; the same element can pass or fail after a rename with nothing else changed.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckCompuMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Compared against CompuMethodMultiplicity; for an ARRAY element that limit is (0, 0),
            // so a single compu method there already exceeds the upper bound.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckDataConstrMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Uses DataConstrMultiplicity, which allows one constraint on an ARRAY but none on a
            // STRUCTURE, so switching the category between these two can turn a passing element
            // into a failing one.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckDisplayFormatMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Uses DisplayFormatMultiplicity; with category TYPE_REFERENCE the range is (0, 0), so
            // any display format on such an element is over the limit.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckImplementationDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Uses ImplementationDataTypeMultiplicity, the only switch-based limit in this file
            // whose lower bound is one for a category other than VALUE.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckInvalidValueMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Uses InvalidValueMultiplicity, which allows an invalid value on a STRUCTURE but not
            // on a UNION.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckStepSizeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Uses StepSizeMultiplicity, under which VALUE is the only named category allowing a
            // step size.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwAddrMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // The limit comes from SwAddrMethodMultiplicity, which hands the category to
            // SwDataDefPropsMultiplicityHelper with a default of (0, 1).
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwAlignmentMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // The limit comes from SwAlignmentMultiplicity, one of the helper-based limits whose
            // default is (0, 0).
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwBitRepresentationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Checked against SwBitRepresentationMultiplicity, a helper-based limit with the same
            // (0, 0) default as the alignment.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwCalibrationAccessMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Uses SwCalibrationAccessMultiplicity; for example, a DATA_REFERENCE element gets (0,
            // 0) and a STRUCTURE element gets (0, 1).
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwCalprmAxisSetMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Checked against SwCalprmAxisSetMultiplicity, whose range comes from the category
            // helper with a (0, 0) default.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwComparisonVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Checked against SwComparisonVariableMultiplicity, also computed by the category
            // helper from a (0, 0) default.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwDataDependencyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Checked against SwDataDependencyMultiplicity, another helper-based limit with a (0,
            // 0) default.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwHostVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Checked against SwHostVariableMultiplicity, computed by the helper from the category
            // and a (0, 0) default.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwImplPolicyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Checked against SwImplPolicyMultiplicity, which comes from the helper with a (0, 0)
            // default.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwIntendedResolutionMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Checked against SwIntendedResolutionMultiplicity, again helper-based with a (0, 0)
            // default.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwInterpolationMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Checked against SwInterpolationMethodMultiplicity, helper-based with a (0, 0)
            // default.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwIsVirtualMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Checked against SwIsVirtualMultiplicity, the last helper-based limit in this file.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwPointerTargetPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Forwards this element to the checker method of the same name and returns its result
            // and message unchanged; any range it applies is obtained by the checker.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Again only this element is passed, not a nested object, so the checker has to reach
            // any nested data-definition properties on its own.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Same forwarding shape as the two checks above: the element goes in, and the
            // checker's result and message come back unchanged.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwRecordLayoutMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Forwards to the record-layout check; this method adds no logic of its own.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwRefreshTimingMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Forwards to the refresh-timing check with this element.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwTextPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Forwards to the text-props check with this element.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckSwValueBlockSizeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Forwards to the value-block-size check with this element.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckUnitMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Forwards to the unit check with this element.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
        }

        /// <exclude/>
        public bool CheckValueAxisDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            // Forwards to the value-axis-data-type check, the last single-property check here.
            return torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            // The getter passes no short name, so renaming the element cannot change this limit;
            // only Category.Value and the fixed default reach the helper.
            get
            {
                // The category lookup is delegated with a default range of zero to one; the helper
                // decides how the category changes that default.
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 1);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            // A fresh range is built on every read; uint.MaxValue is the largest count an unsigned
            // upper bound can hold, so no number of annotations can exceed it.
            get
            {
                // Annotations are allowed in any number for every category, so this limit never
                // depends on the category.
                return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            // The switch compares the category string exactly and case-sensitively, so "value" or
            // "Value" does not match VALUE and falls to the default branch; a null category
            // reaches the default too, because no case is null.
            get
            {
                // Each multiplicity below is a (lower, upper) pair: (0, 0) forbids the property,
                // (0, 1) makes it optional, (1, 1) makes it mandatory. An unknown or missing
                // category falls to the default branch of (0, uint.MaxValue), which places no
                // limit at all.
                switch (this.Category.Value)
                {
                    // GetPlatformType is called with the raw short name on every read, and only
                    // its comparison with BaseTypeEnum.None is used; which platform type it
                    // returns has no other effect here.
                    case "VALUE":
                        // A VALUE element whose short name maps to no platform type must carry
                        // exactly one base type; a name that resolves to a platform type may omit
                        // it, so renaming the element can change whether the check passes.
                        return ImplementationDataType.GetPlatformType(this.ShortName.Value) == SoftwareSystemHelper.BaseTypeEnum.None ?
                            new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(1, 1) :
                            new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    // Composite and reference categories never carry their own base type; it comes
                    // from their members or from the referenced type.
                    case "UNION":
                        // For a UNION, even a single base type gives a count of one, which is
                        // above the upper bound of zero.
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // An ARRAY element is held to zero whatever its array size or sub-elements,
                    // since this getter reads nothing but the category.
                    case "ARRAY":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "DATA_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // TYPE_REFERENCE forbids a base type here but needs exactly one implementation
                    // data type under ImplementationDataTypeMultiplicity, so an element that
                    // passes both carries a type reference and no base type.
                    case "TYPE_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "FUNCTION_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // STRUCTURE is (0, 0) here, although the limits below let it carry a display
                    // format, an invalid value and a calibration access.
                    case "STRUCTURE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // Reached by null and by every category string not listed above; with
                    // uint.MaxValue as upper bound, checking against this range limits nothing.
                    default:
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            // Uses the same exact, case-sensitive string switch as BaseTypeMultiplicity; only the
            // mapping from category to range differs.
            get
            {
                // A compu method is optional only for VALUE and TYPE_REFERENCE elements and
                // forbidden for every other known category.
                switch (this.Category.Value)
                {
                    // Here VALUE is always (0, 1), unlike the base type, whose lower bound for
                    // VALUE can be one depending on the short name.
                    case "VALUE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "UNION":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "ARRAY":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "DATA_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // TYPE_REFERENCE keeps (0, 1) even though its base type is forbidden, so a
                    // compu method may still be set on the element itself.
                    case "TYPE_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "FUNCTION_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "STRUCTURE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // An unmatched category, null included, gets the unlimited range here as in
                    // every switch in this file.
                    default:
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            // A worked case: with category "ARRAY" this getter returns (0, 1), so an array element
            // with one data constraint passes and one with two does not.
            get
            {
                // A data constraint is optional for VALUE, ARRAY and TYPE_REFERENCE, and forbidden
                // for UNION, STRUCTURE and both pointer-like references.
                switch (this.Category.Value)
                {
                    case "VALUE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "UNION":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // ARRAY is the only composite category that allows a data constraint; UNION
                    // and STRUCTURE both return (0, 0).
                    case "ARRAY":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "DATA_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "TYPE_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "FUNCTION_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "STRUCTURE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // Falls back to the unlimited range for any category not listed.
                    default:
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            // Composite categories and VALUE share (0, 1) here; only the three reference
            // categories are closed.
            get
            {
                // A display format is optional for VALUE, UNION, ARRAY and STRUCTURE, and
                // forbidden for all three reference categories.
                switch (this.Category.Value)
                {
                    case "VALUE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "UNION":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "ARRAY":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    // A data reference may not carry a display format of its own.
                    case "DATA_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "TYPE_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "FUNCTION_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // STRUCTURE allows a display format even though it forbids a base type and a
                    // compu method.
                    case "STRUCTURE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    default:
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            // Read together with BaseTypeMultiplicity: for TYPE_REFERENCE one limit forbids what
            // the other requires, and the reverse holds for a VALUE element whose short name maps
            // to no platform type.
            get
            {
                // Only TYPE_REFERENCE must name exactly one implementation data type, the type
                // being referred to; every other known category must name none.
                switch (this.Category.Value)
                {
                    // A VALUE element may not name an implementation data type, so one set on it
                    // counts as one and exceeds the upper bound of zero.
                    case "VALUE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "UNION":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "ARRAY":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "DATA_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // A TYPE_REFERENCE with no referenced type, or with more than one, fails this
                    // check.
                    case "TYPE_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(1, 1);

                    case "FUNCTION_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "STRUCTURE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // Unknown categories are not limited here either, so a TYPE_REFERENCE written
                    // in another case, such as lowercase, escapes the exactly-one rule.
                    default:
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            // Unlike the display format, the invalid value is closed for UNION but open for
            // TYPE_REFERENCE.
            get
            {
                // An invalid value is optional for VALUE, ARRAY, TYPE_REFERENCE and STRUCTURE, and
                // forbidden for UNION and the data and function references.
                switch (this.Category.Value)
                {
                    case "VALUE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "UNION":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // ARRAY shares (0, 1) with VALUE here, as it does for the data constraint.
                    case "ARRAY":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "DATA_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "TYPE_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "FUNCTION_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // STRUCTURE allows an invalid value while UNION, the other composite besides
                    // ARRAY, does not.
                    case "STRUCTURE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    default:
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            // StepSizeMultiplicity is the narrowest switch-based limit here: VALUE alone is open.
            get
            {
                // A step size is allowed only on VALUE elements; every other known category
                // forbids it.
                switch (this.Category.Value)
                {
                    // With category VALUE, zero or one step size passes; two fail.
                    case "VALUE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "UNION":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "ARRAY":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "DATA_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "TYPE_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "FUNCTION_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "STRUCTURE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    // Any other category gets the unlimited range, as in the other switches.
                    default:
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            // Makes exactly the same helper call as AdditionalNativeTypeQualifierMultiplicity: the
            // category with (0, 1).
            get
            {
                // The address method uses the shared category helper with an optional default of
                // zero to one.
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 1);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                // This and the following helper calls pass a default of (0, 0), so the property is
                // forbidden unless the helper widens the range for the category.
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 0);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            // Takes the same helper arguments as SwAlignmentMultiplicity: the category and a
            // default of (0, 0).
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 0);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            // No case reads the short name or any other property, so for a given category string
            // the result is always the same.
            get
            {
                // The case order differs from the other switches, but the result does not depend
                // on it: a calibration access is optional for every known category except
                // DATA_REFERENCE and FUNCTION_REFERENCE, where it is forbidden.
                switch (this.Category.Value)
                {

                    // For pointers to data and to functions, no calibration access may be set on
                    // the element itself.
                    case "DATA_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "TYPE_REFERENCE":
                        // A type reference may carry a calibration access even though it may not
                        // carry a display format.
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "FUNCTION_REFERENCE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

                    case "VALUE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    // UNION allows a calibration access here although it forbids a compu method, a
                    // data constraint and an invalid value.
                    case "UNION":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "ARRAY":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    case "STRUCTURE":
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);

                    default:
                        // Unknown categories are unlimited, as in the other switches.
                        return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            // Helper-based like the getters around it: only Category.Value and the (0, 0) default
            // decide the range.
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 0);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            // Built from the category and a (0, 0) default on each read; nothing is stored between
            // calls.
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 0);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            // Same helper call shape as the neighbouring getters, so a category the helper does
            // not widen leaves this property forbidden.
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 0);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            // The category string is passed as stored, so its exact spelling and case reach the
            // helper unchanged.
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 0);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            // Recomputed on each read from the category, so the limit follows any category change
            // immediately.
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 0);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            // Helper call with the (0, 0) default; no other element state is read.
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 0);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            // Same arguments as the other (0, 0) helper limits, so any difference between them
            // lies in the helper.
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 0);
            }
        }

        /// <exclude/>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            // Like every limit here, this builds its range on each read, so no state is kept
            // between a limit and the check that uses it.
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0, 0);
            }
        }
        #pragma warning restore SA1600
    }
}
