/*
 * Models an element that attaches data-definition properties to one parameter or variable
 * reference. It also derives, from the data type of the referenced target, how many of each kind
 * of property that element may carry. GetTarget and CountTargetReferences resolve the target, and
 * GetTypeInformation turns it into a category plus application/implementation flags. Every
 * multiplicity property recomputes those flags and maps the category to bounds, and the Check*
 * methods hand this instance to the helper. Four persistent child fields sit behind lazily built
 * property descriptors whose get and set delegates go through static accessors; those accessors
 * defer to an OpenAccess StateManager when one is attached. XML reading and writing visit the same
 * four children in one fixed order.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using SwDataDefPropsHelper = torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper;
using SwDataDefPropsMultiplicityHelper = torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Persistent entity derived from ARObject with four owned child slots: parameter reference,
    /// SwDataDefProps, variable reference and variation point. The static constructor registers
    /// them with the persistence registry in that slot order, and the slot numbers used by every
    /// accessor and by ReplaceField/ProvideField must keep that order.
    /// </summary>
    [ContextID(101, 700, 234)]
    [PersistentAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
    public class InstantiationDataDefProps : ARObject, IInstantiationDataDefProps, IHasSwDataDefProps
    {
        /// <summary>
        /// Backing field for slot 0; read and write it through
        /// OpenAccessEnhancedGetparameterInstance/SetparameterInstance so a state manager, when
        /// attached, sees the access.
        /// </summary>
        private AutosarParameterRef parameterInstance;
        /// <summary>
        /// Cached descriptor, built on first use by the ParameterInstance getter and reused
        /// afterwards.
        /// </summary>
        private ICreateablePropertyDescriptor<IAutosarParameterRef> parameterInstanceDescriptor;
        /// <summary>
        /// Backing field for slot 1, holding the data-definition properties whose content the
        /// multiplicity rules below constrain.
        /// </summary>
        private SwDataDefProps swDataDefProps;
        private ICreateablePropertyDescriptor<ISwDataDefProps> swDataDefPropsDescriptor;
        /// <summary>
        /// Backing field for slot 2, the alternative target reference consulted when no parameter
        /// reference is set.
        /// </summary>
        private AutosarVariableRef variableInstance;
        private ICreateablePropertyDescriptor<IAutosarVariableRef> variableInstanceDescriptor;
        /// <summary>
        /// Backing field for slot 3; it takes no part in target or multiplicity logic and is only
        /// persisted and serialized.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        /// <summary>
        /// Number of persistent fields managed by ARObject, set once in the static constructor;
        /// this class's slots 0 to 3 sit after them in the absolute field numbering.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Count of this class's own persistent slots (4), used to size the registry field array.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Resolves the referenced element, and the parameter reference takes precedence over the
        /// variable reference. When a parameter reference object exists, the variable reference is
        /// never consulted, even if GetParameter yields null; in that case the method returns null.
        /// The variable branch is reached only when no parameter reference object is set at all.
        /// </summary>
        public IIdentifiable GetTarget ()
        {
            if (ParameterInstance.Value != null)
            {
                if (ParameterInstance.Value.GetParameter() != null)
                    return ParameterInstance.Value.GetParameter();
            }
            else if (VariableInstance.Value != null)
                return VariableInstance.Value.GetVariable();
            
            // Reached when neither reference object exists, or when the parameter reference exists
            // but resolves to nothing.
            return null;
        }
        /// <summary>
        /// Adds up the reference counts reported by both reference objects; an absent reference
        /// object contributes 0. GetTypeInformation accepts only a total of exactly 1, so a
        /// parameter and a variable reference both counting 1 give 2, and no type information is
        /// derived.
        /// </summary>
        public int CountTargetReferences ()
        {
            int count = 0;
            if (ParameterInstance.Value != null)
            {
                count = count + ParameterInstance.Value.CountParameterReferences();
            }
            if (VariableInstance.Value != null)
            {
                count = count + VariableInstance.Value.CountVariableReferences();
            }
            return count;
        }
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            // Passes this instance, not the SwDataDefProps content, so the helper works from the
            // element that owns the multiplicity properties declared below.
            return SwDataDefPropsHelper.CheckAllMultiplicities(this);
        }
        public ElementCheckResult FixActiveMultiplicities()
        {
            // Operates on the currently selected conditional variant; when no SwDataDefProps child
            // exists, GetSwDataDefProps returns null and that null is what the helper receives.
            return SwDataDefPropsHelper.FixMultiplicities(this.GetSwDataDefProps());
        }
        /// <summary>
        /// Read-only lookup that never creates anything: it returns null when the SwDataDefProps
        /// child is absent, otherwise the conditional variant that GetConditional selects.
        /// </summary>
        public ISwDataDefPropsConditional GetSwDataDefProps ()
        {
            if (SwDataDefProps.Value == null)
                return null;
            return SwDataDefProps.Value.GetConditional();
        }
        /// <summary>
        /// Unlike GetSwDataDefProps, this mutates the model when needed. With no SwDataDefProps
        /// child it creates one through the descriptor and appends a fresh variant to it. With an
        /// existing child it returns the variant that GetOrCreateDefault yields.
        /// </summary>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps ()
        {
            if (SwDataDefProps.Value == null)
                return SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew();
            return SwDataDefProps.Value.GetOrCreateDefault();
        }
        /// <summary>
        /// Runs the same resolution as the multiplicity properties and keeps only the category, so
        /// it returns null whenever the target count is not exactly 1 or the target type has no
        /// category.
        /// </summary>
        public string GetCategory()
        {
            string category;
            bool isApplDataType;
            bool isImplDataType;
            GetTypeInformation(out category, out isApplDataType, out isImplDataType);
            return category;
        }
        /// <summary>
        /// Each Check* method below forwards to the helper method of the same name with this
        /// instance, returning its verdict and the message it sets through the out parameter.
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
        /// The two SwPointerTargetProps sub-checks use the pointer-target multiplicity, because
        /// both of their multiplicity properties alias SwPointerTargetPropsMultiplicity.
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
        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckValueAxisDataTypeMultiplicity(out message, this);
        }
        /// <summary>
        /// Resets all three outputs first, so any early exit reports no category and both flags
        /// false. Type information is derived only when exactly one target reference is counted and
        /// the target resolves. A data prototype is tested before an implementation data type
        /// element, so an object that implements both interfaces takes the prototype path.
        /// </summary>
        private void GetTypeInformation(out string category, out bool isApplDataType, out bool isImplDataType)
        {
            category = null;
            isImplDataType = false;
            isApplDataType = false;
            IIdentifiable target = GetTarget();
            // Both conditions are needed: the count guards against ambiguous double references,
            // and the null check covers references that count but do not resolve.
            if ((CountTargetReferences() == 1) && (target != null))
            {
                if (target is IAutosarDataPrototype)
                {
                    // For a prototype, the category and both flags come from its declared data
                    // type, through the shared static helper.
                    category = GetTypeInformationFromPrototype(target as IAutosarDataPrototype, out isApplDataType, out isImplDataType);
                }
                else if (target is IImplementationDataTypeElement)
                {
                    // An implementation data type element supplies its own category and is always
                    // treated as implementation-typed. This category may be null or empty, because
                    // the emptiness test in GetTypeInformationFromPrototype does not apply here. A
                    // null category then falls through to the default case of each switch below.
                    category = target.Category.Value;
                    isImplDataType = true;
                }
            }
        }
        /// <summary>
        /// Shared static resolver, visible within the assembly, that reads the prototype's type
        /// reference. It fills the outputs only when the reference resolves to an IAutosarDataType
        /// with a non-empty category. In every other case it returns null with both flags false, so
        /// a type without a category is treated exactly like a missing type.
        /// </summary>
        internal static string GetTypeInformationFromPrototype(IAutosarDataPrototype dataPrototype, out bool isApplDataType, out bool isImplDataType)
        {
            string category = null;
            isApplDataType = false;
            isImplDataType = false;
            if (dataPrototype == null)
            {
                return null;
            }
            IAutosarDataType autosarDataType = dataPrototype.TypeTref.Value as IAutosarDataType;
            if ((autosarDataType != null) && !string.IsNullOrEmpty(autosarDataType.Category.Value))
            {
                category = autosarDataType.Category.Value;
                // Both flags are type tests on the same object, so each is set independently; a
                // type implementing both interfaces would set both, and the multiplicity getters
                // then take the application branch first.
                isImplDataType = autosarDataType is IImplementationDataType;
                isApplDataType = autosarDataType is IApplicationDataType;
            }

            return category;
        }
        /// <summary>
        /// Resolves the target type afresh on every call and lets the helper choose bounds from
        /// category and flags; many properties below share this one rule.
        /// </summary>
        private SwDataDefPropsMultiplicity AllZeroMultiplicity()
        {
            string category;
            bool isApplDataType;
            bool isImplDataType;
            GetTypeInformation(out category, out isApplDataType, out isImplDataType);
            return SwDataDefPropsMultiplicityHelper.AllZeroMultiplicity(category, isApplDataType, isImplDataType);
        }
        /// <summary>
        /// Same resolution as AllZeroMultiplicity, but delegates to the helper's optional variant;
        /// used by SwAddrMethod and SwAlignment.
        /// </summary>
        private SwDataDefPropsMultiplicity AllOptionalMultiplicity()
        {
            string category;
            bool isApplDataType;
            bool isImplDataType;
            GetTypeInformation(out category, out isApplDataType, out isImplDataType);
            return SwDataDefPropsMultiplicityHelper.AllOptionalMultiplicity(category, isApplDataType, isImplDataType);
        }
        /// <summary>
        /// Each multiplicity getter recomputes type information on every read, with no caching, so
        /// the result follows the current target and its type immediately after a reference
        /// changes.
        /// </summary>
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        /// <summary>
        /// Independent of the target type: always the bounds 0 and uint.MaxValue.
        /// </summary>
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        /// <summary>
        /// For an application type, the categories VALUE, VAL_BLK, BOOLEAN, CURVE and MAP yield (0,
        /// 1). Composite, string and axis categories yield (0, 0), and any other category falls to
        /// (0, uint.MaxValue). Example: a prototype typed by an application type of category
        /// "CURVE" resolves to (0, 1), while "STRING" resolves to (0, 0).
        /// </summary>
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType;
                bool isImplDataType;
                GetTypeInformation(out category, out isApplDataType, out isImplDataType);
                // The application branch is tested first and returns from every case, so the
                // implementation branch is reached only when isApplDataType is false.
                if (isApplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "VAL_BLK":
                        case "BOOLEAN":
                        case "CURVE":
                        case "MAP":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "STRUCTURE":
                        case "ARRAY":
                        case "STRING":
                        case "COM_AXIS":
                        case "RES_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                // Here, unlike for application types, STRUCTURE and ARRAY yield (0, 0) together
                // with UNION and the reference categories; only VALUE and TYPE_REFERENCE allow (0,
                // 1).
                if (isImplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "TYPE_REFERENCE":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "DATA_REFERENCE":
                        case "FUNCTION_REFERENCE":
                        case "STRUCTURE":
                        case "UNION":
                        case "ARRAY":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                // Reached when the target is unresolved, ambiguous or untyped: both flags are
                // false, and the bounds are the same as for an unknown category.
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
        /// <summary>
        /// DisplayFormat differs from DataConstr in that STRING is allowed (0, 1) for application
        /// types. For implementation types, STRUCTURE, UNION and ARRAY are also allowed (0, 1), and
        /// only the two reference categories yield (0, 0).
        /// </summary>
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType;
                bool isImplDataType;
                GetTypeInformation(out category, out isApplDataType, out isImplDataType);
                if (isApplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "VAL_BLK":
                        case "STRING":
                        case "BOOLEAN":
                        case "CURVE":
                        case "MAP":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "STRUCTURE":
                        case "ARRAY":
                        case "COM_AXIS":
                        case "RES_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                // Example: an implementation data type element of category "DATA_REFERENCE"
                // resolves to (0, 0), and one of category "UNION" to (0, 1).
                if (isImplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "TYPE_REFERENCE":
                        case "STRUCTURE":
                        case "UNION":
                        case "ARRAY":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "DATA_REFERENCE":
                        case "FUNCTION_REFERENCE":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        /// <summary>
        /// For application types, the category is mapped by the helper with the bounds 0 and 1
        /// passed in. Implementation types use the explicit table below.
        /// </summary>
        public SwDataDefPropsMultiplicity McFunctionMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType;
                bool isImplDataType;
                GetTypeInformation(out category, out isApplDataType, out isImplDataType);
                if (isApplDataType)
                {
                    return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(category, 0, 1);
                }
                // Implementation-type table shared with DisplayFormat, CalibrationAccess and
                // RefreshTiming: the value, type-reference and composite categories allow (0, 1),
                // the reference categories (0, 0), and anything else (0, uint.MaxValue).
                if (isImplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "TYPE_REFERENCE":
                        case "STRUCTURE":
                        case "UNION":
                        case "ARRAY":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "DATA_REFERENCE":
                        case "FUNCTION_REFERENCE":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
        /// <summary>
        /// Delegates to the helper's optional rule rather than the zero rule; it is one of only two
        /// properties here, with SwAlignment, to do so.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return this.AllOptionalMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return this.AllOptionalMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        /// <summary>
        /// Same structure as McFunctionMultiplicity: the helper maps application-type categories
        /// with the bounds 0 and 1, and implementation types use the shared table.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType;
                bool isImplDataType;
                GetTypeInformation(out category, out isApplDataType, out isImplDataType);
                if (isApplDataType)
                {
                    return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(category, 0, 1);
                }
                if (isImplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "TYPE_REFERENCE":
                        case "STRUCTURE":
                        case "UNION":
                        case "ARRAY":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "DATA_REFERENCE":
                        case "FUNCTION_REFERENCE":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        /// <summary>
        /// For application types, only VALUE, CURVE and MAP allow (0, 1); VAL_BLK, BOOLEAN and
        /// STRING yield (0, 0) along with the composite and axis categories. Implementation types
        /// are mapped by the helper with the bounds 0 and 0 passed in.
        /// </summary>
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType;
                bool isImplDataType;
                GetTypeInformation(out category, out isApplDataType, out isImplDataType);
                if (isApplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "CURVE":
                        case "MAP":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "VAL_BLK":
                        case "STRUCTURE":
                        case "ARRAY":
                        case "STRING":
                        case "BOOLEAN":
                        case "COM_AXIS":
                        case "RES_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                if (isImplDataType)
                {
                    return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(category, 0, 0);
                }
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        /// <summary>
        /// Unlike most properties here, COM_AXIS and RES_AXIS are allowed (0, 1) for application
        /// types, while VAL_BLK, STRUCTURE, ARRAY, STRING and BOOLEAN yield (0, 0).
        /// </summary>
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType;
                bool isImplDataType;
                GetTypeInformation(out category, out isApplDataType, out isImplDataType);
                if (isApplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        case "CURVE":
                        case "MAP":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "VAL_BLK":
                        case "STRUCTURE":
                        case "ARRAY":
                        case "STRING":
                        case "BOOLEAN":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                if (isImplDataType)
                {
                    return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(category, 0, 0);
                }
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
        /// <summary>
        /// BOOLEAN is allowed (0, 1) here alongside VALUE, CURVE and MAP. Implementation types
        /// again go to the helper with the bounds 0 and 0.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType;
                bool isImplDataType;
                GetTypeInformation(out category, out isApplDataType, out isImplDataType);
                if (isApplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "BOOLEAN":
                        case "CURVE":
                        case "MAP":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "VAL_BLK":
                        case "STRUCTURE":
                        case "ARRAY":
                        case "STRING":
                        case "COM_AXIS":
                        case "RES_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                if (isImplDataType)
                {
                    return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(category, 0, 0);
                }
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
        /// <summary>
        /// Alias of SwPointerTargetPropsMultiplicity, so changing that property also changes this
        /// sub-property and its check.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                return this.SwPointerTargetPropsMultiplicity;
            }
        }
        /// <summary>
        /// Alias of SwPointerTargetPropsMultiplicity, like the function-pointer-signature variant
        /// above.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                return this.SwPointerTargetPropsMultiplicity;
            }
        }
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        /// <summary>
        /// For application types, CURVE and MAP yield (0, 0) together with the composite and axis
        /// categories, and only VALUE, VAL_BLK, STRING and BOOLEAN allow (0, 1). Implementation
        /// types use the shared table.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType;
                bool isImplDataType;
                GetTypeInformation(out category, out isApplDataType, out isImplDataType);
                if (isApplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "VAL_BLK":
                        case "STRING":
                        case "BOOLEAN":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "STRUCTURE":
                        case "ARRAY":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        case "CURVE":
                        case "MAP":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                if (isImplDataType)
                {
                    switch(category)
                    {
                        case "VALUE":
                        case "TYPE_REFERENCE":
                        case "STRUCTURE":
                        case "UNION":
                        case "ARRAY":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "DATA_REFERENCE":
                        case "FUNCTION_REFERENCE":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return this.AllZeroMultiplicity();
            }
        }
        /// <summary>
        /// Parameterless constructor for the persistence layer; OpenAccessEnhancedCreateInstance
        /// and both OpenAccessEnhancedNewInstance overloads build instances through it.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected InstantiationDataDefProps () {}
        /// <summary>
        /// Normal construction with an owning element; the child slots start empty and are filled
        /// through the descriptors.
        /// </summary>
        public InstantiationDataDefProps(BaseElement owner) : 
                base(owner)
        {}
        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; the copying itself is done by the
        /// base constructor with the supplied copy protocol.
        /// </summary>
        protected InstantiationDataDefProps(InstantiationDataDefProps source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {}
        /// <summary>
        /// Lazily builds and caches the descriptor on first access. Its getter and setter delegates
        /// route through the static accessors, so persistence state is honoured, and its factory
        /// delegate creates a new AutosarParameterRef owned by this element; SetNew uses that
        /// factory.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IAutosarParameterRef> ParameterInstance
        {
            get
            {
            if (parameterInstanceDescriptor == null)
            {
                CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>.Checks check = new CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>.Checks();
                parameterInstanceDescriptor =
                        new CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>("ParameterInstance", this, 
                            delegate(BaseElement owner) { return OpenAccessEnhancedGetparameterInstance((InstantiationDataDefProps)owner); }, 
                            delegate(BaseElement owner, AutosarParameterRef value) { OpenAccessEnhancedSetparameterInstance((InstantiationDataDefProps)owner, value); }, 
                            delegate(BaseElement owner) { return new AutosarParameterRef((BaseElement)((InstantiationDataDefProps)owner)); }, check, true, false);
            }
            return parameterInstanceDescriptor;
            }
        }
        /// <summary>
        /// Built like ParameterInstance, but the final constructor flag is true, where the other
        /// three descriptors pass false. CreateOrGetSwDataDefProps and ReadFromXml create the child
        /// through this descriptor's SetNew.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
            if (swDataDefPropsDescriptor == null)
            {
                CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks check = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks();
                swDataDefPropsDescriptor =
                        new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>("SwDataDefProps", this, 
                            delegate(BaseElement owner) { return OpenAccessEnhancedGetswDataDefProps((InstantiationDataDefProps)owner); }, 
                            delegate(BaseElement owner, SwDataDefProps value) { OpenAccessEnhancedSetswDataDefProps((InstantiationDataDefProps)owner, value); }, 
                            delegate(BaseElement owner) { return new SwDataDefProps((BaseElement)((InstantiationDataDefProps)owner)); }, check, true, true);
            }
            return swDataDefPropsDescriptor;
            }
        }
        /// <summary>
        /// Lazily built descriptor for the variable reference, with the same delegate wiring as
        /// ParameterInstance.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IAutosarVariableRef> VariableInstance
        {
            get
            {
            if (variableInstanceDescriptor == null)
            {
                CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks check = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks();
                variableInstanceDescriptor =
                        new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>("VariableInstance", this, 
                            delegate(BaseElement owner) { return OpenAccessEnhancedGetvariableInstance((InstantiationDataDefProps)owner); }, 
                            delegate(BaseElement owner, AutosarVariableRef value) { OpenAccessEnhancedSetvariableInstance((InstantiationDataDefProps)owner, value); }, 
                            delegate(BaseElement owner) { return new AutosarVariableRef((BaseElement)((InstantiationDataDefProps)owner)); }, check, true, false);
            }
            return variableInstanceDescriptor;
            }
        }
        /// <summary>
        /// Lazily built descriptor for the variation point, with the same delegate wiring as the
        /// others.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
            if (variationPointDescriptor == null)
            {
                CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks check = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                variationPointDescriptor =
                        new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, 
                            delegate(BaseElement owner) { return OpenAccessEnhancedGetvariationPoint((InstantiationDataDefProps)owner); }, 
                            delegate(BaseElement owner, VariationPoint value) { OpenAccessEnhancedSetvariationPoint((InstantiationDataDefProps)owner, value); }, 
                            delegate(BaseElement owner) { return new VariationPoint((BaseElement)((InstantiationDataDefProps)owner)); }, check, true, false);
            }
            return variationPointDescriptor;
            }
        }
        /// <summary>
        /// Copy hook used by the base copy machinery; the new instance is produced by the protected
        /// copy constructor for the given owner and protocol.
        /// </summary>
        public override BaseElement CreateElementForCopy (IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new InstantiationDataDefProps(this, newOwner, copyProtocol);
        }
        /// <summary>
        /// Reads the optional child elements in a strict sequence: PARAMETER-INSTANCE,
        /// SW-DATA-DEF-PROPS, VARIABLE-INSTANCE, then VARIATION-POINT. Because each element is
        /// tested only at its turn, one appearing out of that order is not picked up here. Any
        /// child whose element is missing is cleared, so rereading into an existing object replaces
        /// its state rather than merging into it.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);// call base-class method

            ARObject helperObject;
            if (reader.IsStartElement("PARAMETER-INSTANCE", reader.NamespaceURI))
            {
                // An existing child object is reused and read into in place; SetNew creates one
                // only when the slot is empty.
                helperObject = ((ARObject)this.ParameterInstance.Value);
                if (helperObject == null)
                    helperObject = (ARObject)this.ParameterInstance.SetNew();
                helperObject.ReadFromXml (reader);
            
                // Moves the reader past the element just consumed, so the next IsStartElement test
                // sees the following sibling.
                XmlReaderHelper.SkipOutToNext (reader);
            }
            else if (this.ParameterInstance.Value != null)
                this.ParameterInstance.Clear();
            if (reader.IsStartElement("SW-DATA-DEF-PROPS", reader.NamespaceURI))
            {
                helperObject = ((ARObject)this.SwDataDefProps.Value);
                if (helperObject == null)
                    helperObject = (ARObject)this.SwDataDefProps.SetNew();
                helperObject.ReadFromXml (reader);
            
                XmlReaderHelper.SkipOutToNext (reader);
            }
            else if (this.SwDataDefProps.Value != null)
                this.SwDataDefProps.Clear();
            if (reader.IsStartElement("VARIABLE-INSTANCE", reader.NamespaceURI))
            {
                helperObject = ((ARObject)this.VariableInstance.Value);
                if (helperObject == null)
                    helperObject = (ARObject)this.VariableInstance.SetNew();
                helperObject.ReadFromXml (reader);
            
                XmlReaderHelper.SkipOutToNext (reader);
            }
            else if (this.VariableInstance.Value != null)
                this.VariableInstance.Clear();
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                helperObject = ((ARObject)this.VariationPoint.Value);
                if (helperObject == null)
                    helperObject = (ARObject)this.VariationPoint.SetNew();
                helperObject.ReadFromXml (reader);
            
                XmlReaderHelper.SkipOutToNext (reader);
                // This return is the last statement of the branch and has no further effect,
                // because nothing follows the if/else.
                return;
            }
            else if (this.VariationPoint.Value != null)
                this.VariationPoint.Clear();
        }
        /// <summary>
        /// Writes the children in the same order that ReadFromXml expects, so output can be read
        /// back. It reads through the static accessors rather than the descriptors, and omits an
        /// empty slot entirely instead of writing an empty element.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // call base-class method
            base.WriteToXml(writer);
            
            // Each accessor is called twice, once for the test and once for the write; with a
            // state manager attached, both calls go through it.
            if (OpenAccessEnhancedGetparameterInstance(this) != null)
            {
                writer.WriteStartElement("PARAMETER-INSTANCE");
                OpenAccessEnhancedGetparameterInstance(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetswDataDefProps(this) != null)
            {
                writer.WriteStartElement("SW-DATA-DEF-PROPS");
                OpenAccessEnhancedGetswDataDefProps(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetvariableInstance(this) != null)
            {
                writer.WriteStartElement("VARIABLE-INSTANCE");
                OpenAccessEnhancedGetvariableInstance(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Static getter for slot 0. With a state manager attached and the field reported as not
        /// loaded, it returns what the manager supplies for the absolute index, passing the current
        /// field value along. Otherwise it returns the field directly. Example: if ARObject manages
        /// 5 fields, this slot is field number 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public static AutosarParameterRef OpenAccessEnhancedGetparameterInstance(InstantiationDataDefProps owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The absolute field number is the slot plus the inherited count; it must equal
                // the index used by the setter, ReplaceField and ProvideField.
                int inheritedIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, inheritedIndex))
                {
                    return ((AutosarParameterRef)(stateManager.GetObjectField(owner, inheritedIndex, owner.parameterInstance)));
                }
            }
            return owner.parameterInstance;
        }
        /// <summary>
        /// Static setter for slot 0. With a state manager attached, it hands the old and new values
        /// to the manager and returns without assigning the field itself. Only without a manager is
        /// the field written here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public static void OpenAccessEnhancedSetparameterInstance(InstantiationDataDefProps owner, AutosarParameterRef value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.parameterInstance, value);
                return ;
            }
            owner.parameterInstance = value;
        }
        /// <summary>
        /// Getter for slot 1, following the same load-through-manager pattern as slot 0. Example:
        /// with 5 inherited fields, the absolute index is 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public static SwDataDefProps OpenAccessEnhancedGetswDataDefProps(InstantiationDataDefProps owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int inheritedIndex = (1 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, inheritedIndex))
                {
                    return ((SwDataDefProps)(stateManager.GetObjectField(owner, inheritedIndex, owner.swDataDefProps)));
                }
            }
            return owner.swDataDefProps;
        }
        /// <summary>
        /// Setter for slot 1; it defers to the state manager when one is present, otherwise it
        /// assigns directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public static void OpenAccessEnhancedSetswDataDefProps(InstantiationDataDefProps owner, SwDataDefProps value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.swDataDefProps, value);
                return ;
            }
            owner.swDataDefProps = value;
        }
        /// <summary>
        /// Getter for slot 2 (the variable reference), using the same pattern with offset 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public static AutosarVariableRef OpenAccessEnhancedGetvariableInstance(InstantiationDataDefProps owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int inheritedIndex = (2 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, inheritedIndex))
                {
                    return ((AutosarVariableRef)(stateManager.GetObjectField(owner, inheritedIndex, owner.variableInstance)));
                }
            }
            return owner.variableInstance;
        }
        /// <summary>
        /// Setter for slot 2; the manager receives the old and new values, and the field is
        /// assigned only when no manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public static void OpenAccessEnhancedSetvariableInstance(InstantiationDataDefProps owner, AutosarVariableRef value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.variableInstance, value);
                return ;
            }
            owner.variableInstance = value;
        }
        /// <summary>
        /// Getter for slot 3 (the variation point), using offset 3, which is the last of this
        /// class's four slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(InstantiationDataDefProps owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int inheritedIndex = (3 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, inheritedIndex))
                {
                    return ((VariationPoint)(stateManager.GetObjectField(owner, inheritedIndex, owner.variationPoint)));
                }
            }
            return owner.variationPoint;
        }
        /// <summary>
        /// Setter for slot 3, following the same manager-or-direct rule.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public static void OpenAccessEnhancedSetvariationPoint(InstantiationDataDefProps owner, VariationPoint value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
                return ;
            }
            owner.variationPoint = value;
        }
        /// <summary>
        /// Called by the persistence layer with an absolute field number. Subtracting the inherited
        /// count maps it onto slots 0 to 3, and the field is overwritten with the value the manager
        /// supplies. Any other number belongs to ARObject and is passed to the base implementation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.parameterInstance = ((AutosarParameterRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.swDataDefProps = ((SwDataDefProps)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.variableInstance = ((AutosarVariableRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 3:
                    this.variationPoint = ((VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        /// <summary>
        /// Mirror of ReplaceField: for slots 0 to 3 it hands the raw field value to the manager,
        /// bypassing the accessors. Other field numbers go to the base implementation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.parameterInstance);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swDataDefProps);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variableInstance);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        /// <summary>
        /// Factory registered with PersistentClassesRegistry in the static constructor; it uses the
        /// parameterless constructor reserved for the persistence layer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new InstantiationDataDefProps();
        }
        /// <summary>
        /// Runs once per type before first use. It fixes the inherited field count from ARObject
        /// and registers the four fields in slot order. The field names passed to reflection must
        /// match the private field names exactly; otherwise GetField returns null for that entry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        static InstantiationDataDefProps()
        {
            OpenAccessEnhancedSlotCount = 4;
            // This value must be known before any accessor computes an absolute index, which is
            // why it is assigned here and not lazily.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(InstantiationDataDefProps).GetField("parameterInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ParameterInstance");
            fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(InstantiationDataDefProps).GetField("swDataDefProps", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwDataDefProps");
            fieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(InstantiationDataDefProps).GetField("variableInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariableInstance");
            fieldInfos[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(InstantiationDataDefProps).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
            // Registers the type with ARObject as the persistence superclass; the separate
            // user-superclass argument is passed as null.
            Type superclassType = typeof(ARObject);
            Type userSuperclassType = ((Type)(null));
            PersistentClassesRegistry.RegisterType(typeof(InstantiationDataDefProps), userSuperclassType, fieldInfos, superclassType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// Total managed fields up to and including this class: the 4 own slots plus the inherited
        /// count. A derived class would take this as its own inherited offset, placing its slots
        /// after slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (4 + OpenAccessEnhancedInheritedFieldCount);
        }
        /// <summary>
        /// Creates a blank instance for the persistence layer and attaches the given state manager
        /// before resetting flags. From that point the static accessors route reads and writes
        /// through that manager. The object id argument is not used here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            InstantiationDataDefProps instance = new InstantiationDataDefProps();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        /// <summary>
        /// Same as the overload above, for calls without an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            InstantiationDataDefProps instance = new InstantiationDataDefProps();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        /// <summary>
        /// Cloning is done entirely by the base implementation; this override only casts the result
        /// to this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification="Used for Open Access enhanced classes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors", Justification="Used for Open Access enhanced classes")]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            InstantiationDataDefProps sourceObject = ((InstantiationDataDefProps)(base.OpenAccessEnhancedMemberwiseClone()));
            return sourceObject;
        }
    }
}
