using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CppImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.Utility.Divers;
using System.Collections.Generic;
using System.Linq;


namespace torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps
{
    /// <summary>
    /// Implementation for helper to ISwDataDefProps structure. It contains dedicated variables for special properties.
    /// </summary>
    public class SwDataDefPropsHelper : ISwDataDefPropsHelper
    {

        private readonly List<IAnnotation> annotations = new List<IAnnotation>();
        private readonly List<ISwVariableRefProxy> swComparisonVariables = new List<ISwVariableRefProxy>();

        /// <summary>
        /// Constructor
        /// </summary>
        internal SwDataDefPropsHelper()
        {
        }

        /// <summary>
        /// Initializing Values for ISwDataDefProps proxy by use ISwDataDefPropsContent from another ISwDataDefPropsContent
        /// </summary>
        internal SwDataDefPropsHelper(ISwDataDefPropsContent c, IHasSwDataDefProps owner)
        {
            // Only this owner's switches apply. The reference chain is not followed, unlike the
            // data type constructors.
            AddValues(c, owner);
        }

        /// <summary>
        /// Initialize ISwDataDefProps structure from an structured datatype element.
        /// </summary>
        /// <param name="idt">The structured datatype element holding a ISwDataDefProps structure</param>
        internal SwDataDefPropsHelper(IImplementationDataTypeContent idt)
        {
            // Collects the values of the type and of every type it references through
            // TYPE_REFERENCE.
            AddValues(idt);
        }

        /// <summary>
        /// Initialize ISwDataDefProps structure from an structured datatype element.
        /// </summary>
        /// <param name="idt">The structured datatype element holding a ISwDataDefProps structure</param>
        public SwDataDefPropsHelper(ICppImplementationDataType idt)
        {
            AddValues(idt);
        }

        /// <summary>
        /// Add Values from an aggregation id. Let internal working like fallowing example demonstrate
        /// 
        /// Variable a is part of IIdt i1
        /// Variable b is part of IIdt i2
        /// i1 referenced ITypeReference i3
        /// i2 referenced ITypeReference i3
        /// i3 referenced IIdt i4
        /// i4 referenced IIdt self
        /// 
        /// a and b results to:
        /// i1:0
        /// i2:0
        /// i3:a;b;0
        /// i4:a;b;0 
        /// self:a;b;0
        /// 
        /// </summary>
        /// <param name="idt">The structed idt element which structure should be add</param>
        public void AddValues(ICppImplementationDataType idt)
        {
            // The starting type's own properties are added before the circularity check, so a type
            // that refers to itself still contributes its own values once.
            AddValues(idt.GetSwDataDefProps(), idt);
            // A circular reference chain would loop forever in the walk below. In that case only
            // the starting type's own values are kept.
            if (idt.IsCirculary(new HashSet<IAutosarDataType>()))
            {
                return;
            }
            // Only a TYPE_REFERENCE category leads further. The first type of any other category
            // ends the walk after its properties have been added.
            while (idt != null && idt.Category.Value == "TYPE_REFERENCE")
            {
                idt = idt.ResolveReference();
                if (idt != null)
                {
                    AddValues(idt.GetSwDataDefProps(), idt);
                }
                else
                {
                    // An unresolvable reference ends the walk. Values gathered so far are kept.
                    break;
                }
            }
        }

        /// <summary>
        /// Add Values from an aggregation id. Let internal working like fallowing example demonstrate  
        /// 
        /// Variable a is part of IIdt i1
        /// Variable b is part of IIdt i2
        /// i1 referenced ITypeReference i3
        /// i2 referenced ITypeReference i4
        /// i3 referenced IIdt i5
        /// i4 referenced IIdt i5
        /// i5 referenced IIdt self
        /// 
        /// a and b results to:
        /// 
        /// i1:0
        /// i2:0
        /// i3:a;b;0
        /// i4:a;b;0 
        /// i5:a;b;0
        /// self:a;b;0
        /// 
        /// </summary>
        /// <param name="idt">The structed idt element which structure should be add</param>
        public void AddValues(IImplementationDataTypeContent idt)
        {
            // Same order as the C++ overload: the type's own values first, then the circularity
            // guard, then the referenced types.
            AddValues(idt.GetSwDataDefProps(), idt);
            if (idt.IsCirculary(new HashSet<IAutosarDataType>()))
            {
                return;
            }
            // Follows the reference chain one type at a time while each type is a TYPE_REFERENCE.
            // Each resolved type adds its values with itself as the owner, so its own multiplicity
            // switches decide which properties it may contribute.
            while (idt != null && idt.Category.Value == "TYPE_REFERENCE")
            {
                idt = idt.GetTypeReference();
                if (idt != null)
                {
                    AddValues(idt.GetSwDataDefProps(), idt);
                }
                else
                {
                    break;
                }
            }

        }

        /// <summary>
        /// Add a defined collection of IHasSwDataDefProps. The switches which property should be add are stored in owner. 
        /// </summary>
        /// <param name="props">The ISwDataDefProps structure</param>
        /// <param name="owner">The instance which owns props</param>
        public void AddValues(ISwDataDefPropsContent props, IHasSwDataDefProps owner)
        {
            // Returns without change on null props, so a type without data definition properties
            // adds nothing to the chain walk.
            if (props == null) return;

            // Most properties below are last-writer-wins: each call overwrites a value set by an
            // earlier call. Because the reference chain is walked from the starting type outward,
            // the type furthest down the chain sets these values unless its own value is empty.
            if (!string.IsNullOrEmpty(props.AdditionalNativeTypeQualifier.Value) && owner.AdditionalNativeTypeQualifierMultiplicity.Max > 0)
            {
                this.AdditionalNativeTypeQualifier = props.AdditionalNativeTypeQualifier.Value;
            }

            // Annotations are appended on every call, never replaced. Walking a chain of three
            // types that all carry annotations gives the union of all three, in chain order.
            if (owner.AnnotationMultiplicity.Max > 0)
            {
                Annotations.AddRange(props.Annotations);
            }

            if (props.BaseTypeRef.Value != null && owner.BaseTypeMultiplicity.Max > 0)
            {
                BaseTypeRef = props.BaseTypeRef.Value;
            }

            if (props.CompuMethodRef.Value != null && owner.CompuMethodMultiplicity.Max > 0)
            {
                CompuMethodRef = props.CompuMethodRef.Value;
            }

            // Unlike most properties, the data constraint keeps the first value found: the
            // caller's own type is added before the types it references, so its constraint wins
            // over any from deeper in the chain.
            if (this.DataConstrRef == null && props.DataConstrRef.Value != null && owner.DataConstrMultiplicity.Max > 0)
            {
                DataConstrRef = props.DataConstrRef.Value;
            }

            if (!string.IsNullOrEmpty(props.DisplayFormat.Value) && owner.DisplayFormatMultiplicity.Max > 0)
            {
                DisplayFormat = props.DisplayFormat.Value;
            }

            if (props.ImplementationDataTypeRef.Value != null && owner.ImplementationDataTypeMultiplicity.Max > 0)
            {
                // A reference whose value is not an IImplementationDataType becomes null here and
                // clears any value set before.
                ImplementationDataTypeRef = props.ImplementationDataTypeRef.Value as IImplementationDataType;
            }

            if (props.InvalidValue.Value != null && owner.InvalidValueMultiplicity.Max > 0)
            {
                InvalidValue = props.InvalidValue.Value;
            }

            if (props.SwAddrMethodRef.Value != null && owner.SwAddrMethodMultiplicity.Max > 0)
            {
                SwAddrMethodRef = props.SwAddrMethodRef.Value;
            }

            if (props.SwAlignment.Value != null && owner.SwAlignmentMultiplicity.Max > 0)
            {
                SwAlignment = props.SwAlignment.Value;
            }

            // UNSPECIFIED is treated as unset, so it never clears an access value set by an
            // earlier call.
            if (props.SwCalibrationAccess.Value != SwCalibrationAccessEnum.UNSPECIFIED && owner.SwCalibrationAccessMultiplicity.Max > 0)
            {
                SwCalibrationAccess = props.SwCalibrationAccess.Value;
            }

            if (props.SwCalprmAxisSet.Value != null && owner.SwCalprmAxisSetMultiplicity.Max > 0)
            {
                SwCalprmAxisSet = props.SwCalprmAxisSet.Value;
            }

            // The implementation policy also keeps the first non-STANDARD value seen. STANDARD
            // counts as unset, so a later type in the chain can only fill it while it still holds
            // that value.
            if (SwImplPolicy == SwImplPolicyEnum.STANDARD && props.SwImplPolicy.Value != SwImplPolicyEnum.STANDARD && owner.SwImplPolicyMultiplicity.Max > 0)
            {
                SwImplPolicy = props.SwImplPolicy.Value;
            }

            if (props.SwIntendedResolution.Value != null && owner.SwIntendedResolutionMultiplicity.Max > 0)
            {
                SwIntendedResolution = props.SwIntendedResolution.Value;
            }

            if (props.SwInterpolationMethod.Value != null && owner.SwInterpolationMethodMultiplicity.Max > 0)
            {
                SwInterpolationMethod = props.SwInterpolationMethod.Value;
            }

            if (props.SwIsVirtual.Value != null && owner.SwIsVirtualMultiplicity.Max > 0)
            {
                SwIsVirtual = props.SwIsVirtual.Value;
            }

            if (props.SwPointerTargetProps.Value != null && owner.SwPointerTargetPropsMultiplicity.Max > 0)
            {
                SwPointerTargetProps = props.SwPointerTargetProps.Value;
            }

            if (props.SwRecordLayoutRef.Value != null && owner.SwRecordLayoutMultiplicity.Max > 0)
            {
                SwRecordLayoutRef = props.SwRecordLayoutRef.Value;
            }

            if (props.SwRefreshTiming.Value != null && owner.SwRefreshTimingMultiplicity.Max > 0)
            {
                SwRefreshTiming = props.SwRefreshTiming.Value;
            }

            if (props.SwTextProps.Value != null && owner.SwTextPropsMultiplicity.Max > 0)
            {
                SwTextProps = props.SwTextProps.Value;
            }

            if (props.SwValueBlockSize.Value != null && owner.SwValueBlockSizeMultiplicity.Max > 0)
            {
                SwValueBlockSize = props.SwValueBlockSize.Value;
                // A DoubleFormula wrapper is kept next to the raw value for callers that need it
                // in that form. The two are always set together.
                SwValueBlockSizeProxy = new DoubleFormula(props.SwValueBlockSize);
            }

            // When no unit is given, the unit is taken from the conversion method in the same
            // props, and that can overwrite a unit set by an earlier call. If neither is set, the
            // previous unit stays.
            if (owner.UnitMultiplicity.Max > 0)
            {
                if (props.UnitRef.Value != null)
                {
                    UnitRef = props.UnitRef.Value;
                }
                else if (props.CompuMethodRef.Value != null)
                {
                    UnitRef = props.CompuMethodRef.Value.UnitRef.Value;
                }
            }

            if (props.ValueAxisDataTypeRef.Value != null && owner.ValueAxisDataTypeMultiplicity.Max > 0)
            {
                ValueAxisDataTypeRef = props.ValueAxisDataTypeRef.Value;
            }
        }



        /// <summary>
        /// The list is created once and only read through this getter, so callers add to the same
        /// list that AddValues fills.
        /// </summary>
        public List<IAnnotation> Annotations { get => annotations; }
        public string AdditionalNativeTypeQualifier { get; set; }
        public ISwAddrMethod SwAddrMethodRef { get; set; }
        public uint? SwAlignment { get; set; }
        public ISwBitRepresentation SwBitRepresentation { get; set; }
        public SwCalibrationAccessEnum SwCalibrationAccess { get; set; }
        public ISwCalprmAxisSet SwCalprmAxisSet { get; set; }
        public ISwDataDependency SwDataDependency { get; set; }
        public ISwVariableRefProxy SwHostVariable { get; set; }
        public SwImplPolicyEnum SwImplPolicy { get; set; }
        public double? SwIntendedResolution { get; set; }
        public string SwInterpolationMethod { get; set; }
        public bool? SwIsVirtual { get; set; }
        public ISwPointerTargetProps SwPointerTargetProps { get; set; }
        public ISwRecordLayout SwRecordLayoutRef { get; set; }
        public IMultidimensionalTime SwRefreshTiming { get; set; }
        public ISwTextProps SwTextProps { get; set; }
        public INumericalValueVariationPoint SwValueBlockSize { get; set; }
        public IDoubleFormula SwValueBlockSizeProxy { get; set; }
        public IUnit UnitRef { get; set; }
        public IApplicationPrimitiveDataType ValueAxisDataTypeRef { get; set; }
        public ISwBaseType BaseTypeRef { get; set; }
        public ICompuMethod CompuMethodRef { get; set; }
        public IDataConstr DataConstrRef { get; set; }
        public string DisplayFormat { get; set; }
        public IImplementationDataType ImplementationDataTypeRef { get; set; }
        public IValueSpecification InvalidValue { get; set; }
        public IList<ISwVariableRefProxy> SwComparisonVariables => swComparisonVariables;
        public double? StepSize { get; set; }
    }
}
