using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// An element that holds sw data def props (SW-DATA-DEF-PROPS) and tells how often each of their properties may occur there.
    /// </summary>
    public interface IHasSwDataDefProps
    {
        /// <summary>
        /// Gets the active sw data def props, or null if there are none.
        /// </summary>
        ISwDataDefPropsConditional GetSwDataDefProps();

        /// <summary>
        /// Gets the active sw data def props; creates them if there are none.
        /// </summary>
        ISwDataDefPropsConditional CreateOrGetSwDataDefProps();

        /// <summary>
        /// Adds the sw data def props of this element to <paramref name="value"/>.
        /// </summary>
        void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value);

        /// <summary>
        /// Gets the category of the data type that the multiplicities depend on.
        /// </summary>
        string GetCategory();

        /// <summary>
        /// Checks how often AdditionalNativeTypeQualifier occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckAdditionalNativeTypeQualifierMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often Annotation occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckAnnotationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often BaseType occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckBaseTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often CompuMethod occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckCompuMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often DataConstr occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckDataConstrMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often DisplayFormat occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckDisplayFormatMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often ImplementationDataType occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckImplementationDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often InvalidValue occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckInvalidValueMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often StepSize occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckStepSizeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwAddrMethod occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwAddrMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwAlignment occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwAlignmentMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwBitRepresentation occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwBitRepresentationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwCalibrationAccess occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwCalibrationAccessMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwCalprmAxisSet occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwCalprmAxisSetMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwComparisonVariable occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwComparisonVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwDataDependency occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwDataDependencyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwHostVariable occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwHostVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwImplPolicy occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwImplPolicyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwIntendedResolution occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwIntendedResolutionMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwInterpolationMethod occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwInterpolationMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwIsVirtual occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwIsVirtualMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwPointerTargetProps occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwPointerTargetPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwPointerTargetProps_SwDataDefProps occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwPointerTargetProps_FunctionPointerSignature occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwRecordLayout occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwRecordLayoutMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwRefreshTiming occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwRefreshTimingMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwTextProps occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwTextPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often SwValueBlockSize occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckSwValueBlockSizeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often Unit occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckUnitMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Checks how often ValueAxisDataType occurs in the sw data def props against its multiplicity.
        /// </summary>
        bool CheckValueAxisDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Gets how often AdditionalNativeTypeQualifier may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity { get; }

        /// <summary>
        /// Gets how often Annotation may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity AnnotationMultiplicity { get; }

        /// <summary>
        /// Gets how often BaseType may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity BaseTypeMultiplicity { get; }

        /// <summary>
        /// Gets how often CompuMethod may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity CompuMethodMultiplicity { get; }

        /// <summary>
        /// Gets how often DataConstr may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity DataConstrMultiplicity { get; }

        /// <summary>
        /// Gets how often DisplayFormat may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity DisplayFormatMultiplicity { get; }

        /// <summary>
        /// Gets how often ImplementationDataType may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity { get; }

        /// <summary>
        /// Gets how often InvalidValue may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity InvalidValueMultiplicity { get; }

        /// <summary>
        /// Gets how often StepSize may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity StepSizeMultiplicity { get; }

        /// <summary>
        /// Gets how often SwAddrMethod may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwAddrMethodMultiplicity { get; }

        /// <summary>
        /// Gets how often SwAlignment may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwAlignmentMultiplicity { get; }

        /// <summary>
        /// Gets how often SwBitRepresentation may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity { get; }

        /// <summary>
        /// Gets how often SwCalibrationAccess may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity { get; }

        /// <summary>
        /// Gets how often SwCalprmAxisSet may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity { get; }

        /// <summary>
        /// Gets how often SwComparisonVariable may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity { get; }

        /// <summary>
        /// Gets how often SwDataDependency may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwDataDependencyMultiplicity { get; }

        /// <summary>
        /// Gets how often SwHostVariable may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwHostVariableMultiplicity { get; }

        /// <summary>
        /// Gets how often SwImplPolicy may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwImplPolicyMultiplicity { get; }

        /// <summary>
        /// Gets how often SwIntendedResolution may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity { get; }

        /// <summary>
        /// Gets how often SwInterpolationMethod may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity { get; }

        /// <summary>
        /// Gets how often SwIsVirtual may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwIsVirtualMultiplicity { get; }

        /// <summary>
        /// Gets how often SwPointerTargetProps may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity { get; }

        /// <summary>
        /// Gets how often FunctionPointerSignature of SwPointerTargetProps may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity { get; }

        /// <summary>
        /// Gets how often SwDataDefProps of SwPointerTargetProps may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity { get; }

        /// <summary>
        /// Gets how often SwRecordLayout may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity { get; }

        /// <summary>
        /// Gets how often SwRefreshTiming may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity { get; }

        /// <summary>
        /// Gets how often SwTextProps may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwTextPropsMultiplicity { get; }

        /// <summary>
        /// Gets how often SwValueBlockSize may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity { get; }

        /// <summary>
        /// Gets how often Unit may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity UnitMultiplicity { get; }

        /// <summary>
        /// Gets how often ValueAxisDataType may occur in the sw data def props.
        /// </summary>
        SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity { get; }
    }
}
