namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    using System.Runtime.Serialization;
    using System.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.DataDefProperties;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

#if REPEATED_IN_OTHER_PIECE // SwDataDefPropsContent.cs holds the attributes
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 104)]
#endif
    public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
    {
        /// <summary>
        /// Clears every property of this content whose descriptor is not in splitKeyList, so only
        /// the properties kept in this split survive. A property whose descriptor is in the set
        /// keeps its value.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(global::System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            // The base class handles its own properties first, so this override only deals with
            // the ones declared here.
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.DisplayPresentation))
            {
                // Enum-valued properties cannot be null, so they are reset to the enum default.
                // HasNonSplits treats that same default as unset, so the two methods agree on what
                // counts as cleared.
                this.DisplayPresentation.Set(default(DisplayPresentationEnum));
            }
            if (!splitKeyList.Contains(this.StepSize))
            {
                // Simple value properties are reset with Set(null). Reference, aggregation and
                // list properties below use Clear() instead.
                this.StepSize.Set(null);
            }
            if (!splitKeyList.Contains(this.SwValueBlockSizeMults))
            {
                this.SwValueBlockSizeMults.Clear();
            }
            if (!splitKeyList.Contains(this.Annotations))
            {
                this.Annotations.Clear();
            }
            if (!splitKeyList.Contains(this.SwAddrMethodRef))
            {
                this.SwAddrMethodRef.Clear();
            }
            if (!splitKeyList.Contains(this.SwAlignment))
            {
                this.SwAlignment.Set(null);
            }
            if (!splitKeyList.Contains(this.BaseTypeRef))
            {
                this.BaseTypeRef.Clear();
            }
            if (!splitKeyList.Contains(this.SwBitRepresentation))
            {
                this.SwBitRepresentation.Clear();
            }
            if (!splitKeyList.Contains(this.SwCalibrationAccess))
            {
                this.SwCalibrationAccess.Set(default(SwCalibrationAccessEnum));
            }
            if (!splitKeyList.Contains(this.SwValueBlockSize))
            {
                this.SwValueBlockSize.Clear();
            }
            if (!splitKeyList.Contains(this.SwCalprmAxisSet))
            {
                this.SwCalprmAxisSet.Clear();
            }
            if (!splitKeyList.Contains(this.SwTextProps))
            {
                this.SwTextProps.Clear();
            }
            if (!splitKeyList.Contains(this.SwComparisonVariables))
            {
                this.SwComparisonVariables.Clear();
            }
            if (!splitKeyList.Contains(this.CompuMethodRef))
            {
                this.CompuMethodRef.Clear();
            }
            if (!splitKeyList.Contains(this.DataConstrRef))
            {
                this.DataConstrRef.Clear();
            }
            if (!splitKeyList.Contains(this.SwDataDependency))
            {
                this.SwDataDependency.Clear();
            }
            if (!splitKeyList.Contains(this.DisplayFormat))
            {
                this.DisplayFormat.Set(null);
            }
            if (!splitKeyList.Contains(this.ImplementationDataTypeRef))
            {
                this.ImplementationDataTypeRef.Clear();
            }
            if (!splitKeyList.Contains(this.SwHostVariable))
            {
                this.SwHostVariable.Clear();
            }
            if (!splitKeyList.Contains(this.SwImplPolicy))
            {
                this.SwImplPolicy.Set(default(SwImplPolicyEnum));
            }
            if (!splitKeyList.Contains(this.AdditionalNativeTypeQualifier))
            {
                this.AdditionalNativeTypeQualifier.Set(null);
            }
            if (!splitKeyList.Contains(this.SwIntendedResolution))
            {
                this.SwIntendedResolution.Set(null);
            }
            if (!splitKeyList.Contains(this.SwInterpolationMethod))
            {
                this.SwInterpolationMethod.Set(null);
            }
            if (!splitKeyList.Contains(this.InvalidValue))
            {
                this.InvalidValue.Clear();
            }
            if (!splitKeyList.Contains(this.SwIsVirtual))
            {
                this.SwIsVirtual.Set(null);
            }
            if (!splitKeyList.Contains(this.SwRecordLayoutRef))
            {
                this.SwRecordLayoutRef.Clear();
            }
            if (!splitKeyList.Contains(this.SwRefreshTiming))
            {
                this.SwRefreshTiming.Clear();
            }
            if (!splitKeyList.Contains(this.UnitRef))
            {
                this.UnitRef.Clear();
            }
            if (!splitKeyList.Contains(this.ValueAxisDataTypeRef))
            {
                this.ValueAxisDataTypeRef.Clear();
            }
        }

        /// <summary>
        /// Checks the XML form of this element for any child element that is not kept in this
        /// split. Keys are XML element names such as "UNIT-REF", not descriptors. Returns true on
        /// the first match, and false only when no such child is present.
        /// </summary>
        protected override bool HasNonSplits(global::System.Xml.Linq.XElement node, global::System.Collections.Generic.HashSet<string> splitKeyList)
        {
            // A non-split property found by the base class already settles the answer, so the
            // local checks are skipped.
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            // Child names are looked up in the parent element's own namespace. A child with the
            // right local name in another namespace is not found.
            if ((!splitKeyList.Contains("DISPLAY-PRESENTATION") && node.Element(node.Name.Namespace + "DISPLAY-PRESENTATION") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("STEP-SIZE") && node.Element(node.Name.Namespace + "STEP-SIZE") != null))
            {
                return true;
            }
            // List containers count only when they have content. An empty element such as
            // <SW-VALUE-BLOCK-SIZE-MULTS/> is ignored here, which matches the object check where
            // an empty list is treated as unset.
            if (((!splitKeyList.Contains("SW-VALUE-BLOCK-SIZE-MULTS") && node.Element(node.Name.Namespace + "SW-VALUE-BLOCK-SIZE-MULTS") is { } child && (!child.IsEmpty))))
            {
                return true;
            }
            if (((!splitKeyList.Contains("ANNOTATIONS") && node.Element(node.Name.Namespace + "ANNOTATIONS") is { } child1 && (!child1.IsEmpty))))
            {
                return true;
            }
            // Non-list children count as soon as the element exists, even when it is empty.
            if ((!splitKeyList.Contains("SW-ADDR-METHOD-REF") && node.Element(node.Name.Namespace + "SW-ADDR-METHOD-REF") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-ALIGNMENT") && node.Element(node.Name.Namespace + "SW-ALIGNMENT") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("BASE-TYPE-REF") && node.Element(node.Name.Namespace + "BASE-TYPE-REF") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-BIT-REPRESENTATION") && node.Element(node.Name.Namespace + "SW-BIT-REPRESENTATION") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-CALIBRATION-ACCESS") && node.Element(node.Name.Namespace + "SW-CALIBRATION-ACCESS") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-VALUE-BLOCK-SIZE") && node.Element(node.Name.Namespace + "SW-VALUE-BLOCK-SIZE") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-CALPRM-AXIS-SET") && node.Element(node.Name.Namespace + "SW-CALPRM-AXIS-SET") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-TEXT-PROPS") && node.Element(node.Name.Namespace + "SW-TEXT-PROPS") != null))
            {
                return true;
            }
            if (((!splitKeyList.Contains("SW-COMPARISON-VARIABLES") && node.Element(node.Name.Namespace + "SW-COMPARISON-VARIABLES") is { } child2 && (!child2.IsEmpty))))
            {
                return true;
            }
            if ((!splitKeyList.Contains("COMPU-METHOD-REF") && node.Element(node.Name.Namespace + "COMPU-METHOD-REF") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("DATA-CONSTR-REF") && node.Element(node.Name.Namespace + "DATA-CONSTR-REF") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-DATA-DEPENDENCY") && node.Element(node.Name.Namespace + "SW-DATA-DEPENDENCY") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("DISPLAY-FORMAT") && node.Element(node.Name.Namespace + "DISPLAY-FORMAT") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("IMPLEMENTATION-DATA-TYPE-REF") && node.Element(node.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-REF") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-HOST-VARIABLE") && node.Element(node.Name.Namespace + "SW-HOST-VARIABLE") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-IMPL-POLICY") && node.Element(node.Name.Namespace + "SW-IMPL-POLICY") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("ADDITIONAL-NATIVE-TYPE-QUALIFIER") && node.Element(node.Name.Namespace + "ADDITIONAL-NATIVE-TYPE-QUALIFIER") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-INTENDED-RESOLUTION") && node.Element(node.Name.Namespace + "SW-INTENDED-RESOLUTION") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-INTERPOLATION-METHOD") && node.Element(node.Name.Namespace + "SW-INTERPOLATION-METHOD") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("INVALID-VALUE") && node.Element(node.Name.Namespace + "INVALID-VALUE") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-IS-VIRTUAL") && node.Element(node.Name.Namespace + "SW-IS-VIRTUAL") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-RECORD-LAYOUT-REF") && node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-REF") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("SW-REFRESH-TIMING") && node.Element(node.Name.Namespace + "SW-REFRESH-TIMING") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("UNIT-REF") && node.Element(node.Name.Namespace + "UNIT-REF") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("VALUE-AXIS-DATA-TYPE-REF") && node.Element(node.Name.Namespace + "VALUE-AXIS-DATA-TYPE-REF") != null))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Object-side counterpart of the XML check. Returns true when any property not in
        /// splitKeyList holds a value other than its cleared state: a non-null value, a non-default
        /// enum or a non-empty list. After InternalDeleteNonSplitProperties has run with the same
        /// set, the properties declared here all report unset.
        /// </summary>
        protected override bool HasNonSplits(global::System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            // The enum default is read as "not set", so an enum explicitly set to its default
            // value is not reported as a non-split.
            if ((!splitKeyList.Contains(this.DisplayPresentation) && this.DisplayPresentation.Value != default(DisplayPresentationEnum)))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.StepSize) && this.StepSize.Value != null))
            {
                return true;
            }
            // Any() checks list contents. An empty list counts as unset, just like a missing or
            // empty XML container.
            if ((!splitKeyList.Contains(this.SwValueBlockSizeMults) && this.SwValueBlockSizeMults.Any()))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.Annotations) && this.Annotations.Any()))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwAddrMethodRef) && this.SwAddrMethodRef.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwAlignment) && this.SwAlignment.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.BaseTypeRef) && this.BaseTypeRef.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwBitRepresentation) && this.SwBitRepresentation.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwCalibrationAccess) && this.SwCalibrationAccess.Value != default(SwCalibrationAccessEnum)))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwValueBlockSize) && this.SwValueBlockSize.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwCalprmAxisSet) && this.SwCalprmAxisSet.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwTextProps) && this.SwTextProps.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwComparisonVariables) && this.SwComparisonVariables.Any()))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.CompuMethodRef) && this.CompuMethodRef.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.DataConstrRef) && this.DataConstrRef.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwDataDependency) && this.SwDataDependency.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.DisplayFormat) && this.DisplayFormat.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.ImplementationDataTypeRef) && this.ImplementationDataTypeRef.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwHostVariable) && this.SwHostVariable.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwImplPolicy) && this.SwImplPolicy.Value != default(SwImplPolicyEnum)))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.AdditionalNativeTypeQualifier) && this.AdditionalNativeTypeQualifier.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwIntendedResolution) && this.SwIntendedResolution.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwInterpolationMethod) && this.SwInterpolationMethod.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.InvalidValue) && this.InvalidValue.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwIsVirtual) && this.SwIsVirtual.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwRecordLayoutRef) && this.SwRecordLayoutRef.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.SwRefreshTiming) && this.SwRefreshTiming.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.UnitRef) && this.UnitRef.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(this.ValueAxisDataTypeRef) && this.ValueAxisDataTypeRef.Value != null))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This content can be split only while it has an owner that is itself splitable. With no
        /// owner it is never splitable. The owner is cast to BaseElement, so an owner of any other
        /// type throws InvalidCastException.
        /// </summary>
        public override bool IsSplitable { get { return this.Owner != null && ((BaseElement)this.Owner).IsSplitable; } }


        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataContract]
        internal partial class InvalidValueDescriptor : PropertyDescriptor<AUTOSAR.CommonStructure.Constants.IValueSpecification, AUTOSAR.CommonStructure.Constants.ValueSpecification>, SwDataDefPropsContentDescriptors.IInvalidValueDescriptor
        {
            /// <summary>
            /// Creates a new ApplicationAssocMapValueSpecification and sets it as the invalid
            /// value.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
            {
                // The Try variant reports its outcome as a result value.
                // EvaluateResultForException turns that result into an exception, so elementOut is
                // returned only when the call succeeds. The configure flag is passed through
                // unchanged.
                BaseElement.EvaluateResultForException(this.TrySetNewApplicationAssocMapValueSpecification(out var elementOut, configure));
                return elementOut;
            }
        }
    }
}
