using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// An element that carries SW-DATA-DEF-PROPS (e.g. <see cref="SwSystemconst"/>): it gives access to
    /// the props' conditional content and tells how often each attribute of it may be set.
    /// </summary>
    public interface IHasSwDataDefProps
    {
        /// <summary>Gets the concrete sub element.</summary>
        ISwDataDefPropsConditional GetSwDataDefProps();

        /// <summary>Get Category.</summary>
        string GetCategory();

        /// <summary>
        /// Gets the multiplicity of <see
        /// cref="DataDictionary.ImplementationDataType">ImplementationDataType</see>
        /// </summary>
        SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwHostVariable">SwHostVariable</see></summary>
        SwDataDefPropsMultiplicity SwHostVariableMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwImplPolicy">SwImplPolicy</see></summary>
        SwDataDefPropsMultiplicity SwImplPolicyMultiplicity { get; }

        /// <summary>
        /// Gets the multiplicity of <see
        /// cref="DataDictionary.AdditionalNativeTypeQualifier">AdditionalNativeTypeQualifier</see>
        /// </summary>
        SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity { get; }

        /// <summary>
        /// Gets the multiplicity of <see
        /// cref="DataDictionary.SwIntendedResolution">SwIntendedResolution</see>
        /// </summary>
        SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity { get; }

        /// <summary>
        /// Gets the multiplicity of <see
        /// cref="DataDictionary.SwInterpolationMethod">SwInterpolationMethod</see>
        /// </summary>
        SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.InvalidValue">InvalidValue</see></summary>
        SwDataDefPropsMultiplicity InvalidValueMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.DataConstr">DataConstr</see></summary>
        SwDataDefPropsMultiplicity DataConstrMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwDataDependency">SwDataDependency</see></summary>
        SwDataDefPropsMultiplicity SwDataDependencyMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.DisplayFormat">DisplayFormat</see></summary>
        SwDataDefPropsMultiplicity DisplayFormatMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwIsVirtual">SwIsVirtual</see></summary>
        SwDataDefPropsMultiplicity SwIsVirtualMultiplicity { get; }

        /// <summary>
        /// Gets the multiplicity of <see
        /// cref="DataDictionary.SwPointerTargetProps">SwPointerTargetProps</see>
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwRecordLayout">SwRecordLayout</see></summary>
        SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwRefreshTiming">SwRefreshTiming</see></summary>
        SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.Unit">Unit</see></summary>
        SwDataDefPropsMultiplicity UnitMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.McFunction">McFunction</see></summary>
        SwDataDefPropsMultiplicity McFunctionMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.ValueAxisDataType">ValueAxisDataType</see></summary>
        SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.BaseType">BaseType</see></summary>
        SwDataDefPropsMultiplicity BaseTypeMultiplicity { get; }

        /// <summary>
        /// Gets the multiplicity of <see
        /// cref="DataDictionary.SwBitRepresentation">SwBitRepresentation</see>
        /// </summary>
        SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity { get; }

        /// <summary>
        /// Gets the multiplicity of <see
        /// cref="DataDictionary.SwCalibrationAccess">SwCalibrationAccess</see>
        /// </summary>
        SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwValueBlockSize">SwValueBlockSize</see></summary>
        SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.CompuMethod">CompuMethod</see></summary>
        SwDataDefPropsMultiplicity CompuMethodMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwCalprmAxisSet">SwCalprmAxisSet</see></summary>
        SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwTextProps">SwTextProps</see></summary>
        SwDataDefPropsMultiplicity SwTextPropsMultiplicity { get; }

        /// <summary>
        /// Gets the multiplicity of <see
        /// cref="DataDictionary.SwComparisonVariable">SwComparisonVariable</see>
        /// </summary>
        SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwAddrMethod">SwAddrMethod</see></summary>
        SwDataDefPropsMultiplicity SwAddrMethodMultiplicity { get; }

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.SwAlignment">SwAlignment</see></summary>
        SwDataDefPropsMultiplicity SwAlignmentMultiplicity { get; }

        /// <summary>
        /// Creates a <see cref="ISwDataDefPropsConditional"/> context, returns the containing <see
        /// cref="ISwSystemconst"/> context.
        /// </summary>
        ISwDataDefPropsConditional CreateOrGetSwDataDefProps();

        /// <summary>Gets the multiplicity of <see cref="DataDictionary.Annotation">Annotation</see></summary>
        SwDataDefPropsMultiplicity AnnotationMultiplicity { get; }

        /// <summary>
        /// Checks the multiplicity of <see
        /// cref="DataDictionary.AdditionalNativeTypeQualifier">AdditionalNativeTypeQualifier</see>
        /// </summary>
        bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.Annotation">Annotation</see></summary>
        bool CheckAnnotationMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.BaseType">BaseType</see></summary>
        bool CheckBaseTypeMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.CompuMethod">CompuMethod</see></summary>
        bool CheckCompuMethodMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.DataConstr">DataConstr</see></summary>
        bool CheckDataConstrMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.DisplayFormat">DisplayFormat</see></summary>
        bool CheckDisplayFormatMultiplicity(out RawMessage message);

        /// <summary>
        /// Checks the multiplicity of <see
        /// cref="DataDictionary.ImplementationDataType">ImplementationDataType</see>
        /// </summary>
        bool CheckImplementationDataTypeMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.InvalidValue">InvalidValue</see></summary>
        bool CheckInvalidValueMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.McFunction">McFunction</see></summary>
        bool CheckMcFunctionMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwAddrMethod">SwAddrMethod</see></summary>
        bool CheckSwAddrMethodMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwAlignment">SwAlignment</see></summary>
        bool CheckSwAlignmentMultiplicity(out RawMessage message);

        /// <summary>
        /// Checks the multiplicity of <see
        /// cref="DataDictionary.SwBitRepresentation">SwBitRepresentation</see>
        /// </summary>
        bool CheckSwBitRepresentationMultiplicity(out RawMessage message);

        /// <summary>
        /// Checks the multiplicity of <see
        /// cref="DataDictionary.SwCalibrationAccess">SwCalibrationAccess</see>
        /// </summary>
        bool CheckSwCalibrationAccessMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwCalprmAxisSet">SwCalprmAxisSet</see></summary>
        bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message);

        /// <summary>
        /// Checks the multiplicity of <see
        /// cref="DataDictionary.SwComparisonVariable">SwComparisonVariable</see>
        /// </summary>
        bool CheckSwComparisonVariableMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwDataDependency">SwDataDependency</see></summary>
        bool CheckSwDataDependencyMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwHostVariable">SwHostVariable</see></summary>
        bool CheckSwHostVariableMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwImplPolicy">SwImplPolicy</see></summary>
        bool CheckSwImplPolicyMultiplicity(out RawMessage message);

        /// <summary>
        /// Checks the multiplicity of <see
        /// cref="DataDictionary.SwIntendedResolution">SwIntendedResolution</see>
        /// </summary>
        bool CheckSwIntendedResolutionMultiplicity(out RawMessage message);

        /// <summary>
        /// Checks the multiplicity of <see
        /// cref="DataDictionary.SwInterpolationMethod">SwInterpolationMethod</see>
        /// </summary>
        bool CheckSwInterpolationMethodMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwIsVirtual">SwIsVirtual</see></summary>
        bool CheckSwIsVirtualMultiplicity(out RawMessage message);

        /// <summary>
        /// Checks the multiplicity of <see
        /// cref="DataDictionary.SwPointerTargetProps">SwPointerTargetProps</see>
        /// </summary>
        bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Checks the multiplicity of <see
        /// cref="DataDictionary.SwPointerTargetProps.SwDataDefProps">SwPointerTargetProps_SwDataDefProps</see>
        /// </summary>
        bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Checks the multiplicity of <see
        /// cref="DataDictionary.SwPointerTargetProps.FunctionPointerSignature">SwPointerTargetProps_FunctionPointerSignature</see>
        /// </summary>
        bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwRecordLayout">SwRecordLayout</see></summary>
        bool CheckSwRecordLayoutMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwRefreshTiming">SwRefreshTiming</see></summary>
        bool CheckSwRefreshTimingMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwTextProps">SwTextProps</see></summary>
        bool CheckSwTextPropsMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.SwValueBlockSize">SwValueBlockSize</see></summary>
        bool CheckSwValueBlockSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// Gets the multiplicity of <see
        /// cref="DataDictionary.SwPointerTargetProps.SwDataDefProps">SwPointerTargetProps_SwDataDefProps</see>
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity { get; }

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.Unit">Unit</see></summary>
        bool CheckUnitMultiplicity(out RawMessage message);

        /// <summary>Checks the multiplicity of <see cref="DataDictionary.ValueAxisDataType">ValueAxisDataType</see></summary>
        bool CheckValueAxisDataTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// Gets the multiplicity of <see
        /// cref="DataDictionary.SwPointerTargetProps.FunctionPointerSignature">SwPointerTargetProps_FunctionPointerSignature</see>
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity { get; }
    }
}
