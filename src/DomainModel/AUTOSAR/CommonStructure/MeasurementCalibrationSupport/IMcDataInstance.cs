using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="McDataInstance"/>.
    /// </summary>
    public interface IMcDataInstance : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Gets AdditionalNativeTypeQualifierMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity { get; }

        /// <summary>
        /// Gets AnnotationMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity AnnotationMultiplicity { get; }

        /// <summary>
        /// Gets BaseTypeMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity BaseTypeMultiplicity { get; }

        /// <summary>
        /// Gets CompuMethodMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity CompuMethodMultiplicity { get; }

        /// <summary>
        /// Gets DataConstrMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity DataConstrMultiplicity { get; }

        /// <summary>
        /// Gets DisplayFormatMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity DisplayFormatMultiplicity { get; }

        /// <summary>
        /// Gets ImplementationDataTypeMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity { get; }

        /// <summary>
        /// Gets InvalidValueMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity InvalidValueMultiplicity { get; }

        /// <summary>
        /// Gets StepSizeMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity StepSizeMultiplicity { get; }

        /// <summary>
        /// Gets SwAddrMethodMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwAddrMethodMultiplicity { get; }

        /// <summary>
        /// Gets SwAlignmentMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwAlignmentMultiplicity { get; }

        /// <summary>
        /// Gets SwBitRepresentationMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity { get; }

        /// <summary>
        /// Gets SwCalibrationAccessMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity { get; }

        /// <summary>
        /// Gets SwCalprmAxisSetMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity { get; }

        /// <summary>
        /// Gets SwComparisonVariableMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity { get; }

        /// <summary>
        /// Gets SwDataDependencyMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwDataDependencyMultiplicity { get; }

        /// <summary>
        /// Gets SwHostVariableMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwHostVariableMultiplicity { get; }

        /// <summary>
        /// Gets SwImplPolicyMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwImplPolicyMultiplicity { get; }

        /// <summary>
        /// Gets SwIntendedResolutionMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity { get; }

        /// <summary>
        /// Gets SwInterpolationMethodMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity { get; }

        /// <summary>
        /// Gets SwIsVirtualMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwIsVirtualMultiplicity { get; }

        /// <summary>
        /// Gets SwPointerTargetPropsMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity { get; }

        /// <summary>
        /// Gets SwPointerTargetProps_SwDataDefPropsMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity { get; }

        /// <summary>
        /// Gets SwPointerTargetProps_FunctionPointerSignatureMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity { get; }

        /// <summary>
        /// Gets SwRecordLayoutMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity { get; }

        /// <summary>
        /// Gets SwRefreshTimingMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity { get; }

        /// <summary>
        /// Gets SwTextPropsMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwTextPropsMultiplicity { get; }

        /// <summary>
        /// Gets SwValueBlockSizeMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity { get; }

        /// <summary>
        /// Gets UnitMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity UnitMultiplicity { get; }

        /// <summary>
        /// Gets ValueAxisDataTypeMultiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity { get; }

        /// <summary>
        /// Gets SymbolNamePattern.
        /// </summary>
        IPrimitiveDescriptor<string> SymbolNamePattern { get; }

        /// <summary>
        /// Gets ArraySize.
        /// </summary>
        IPrimitiveDescriptor<uint?> ArraySize { get; }

        /// <summary>
        /// Gets Role.
        /// </summary>
        IPrimitiveDescriptor<string> Role { get; }

        /// <summary>
        /// Gets SubElements.
        /// </summary>
        ICreateableListDescriptor<IMcDataInstance> SubElements { get; }

        /// <summary>
        /// Gets Symbol.
        /// </summary>
        IPrimitiveDescriptor<string> Symbol { get; }

        /// <summary>
        /// Gets VariationPoint.
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

        /// <summary>
        /// Adds all data in ResultingProperties to the specified container (if greater than 0)
        /// </summary>
        void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value);

        /// <summary>
        /// Check the multiplicity of this instance.
        /// </summary>
        IEnumerable<RawMessage> CheckAllMultiplicities();

        /// <summary>
        /// See <see cref="McDataInstance.GetSwDataDefProps"/>.
        /// </summary>
        ISwDataDefPropsConditional GetSwDataDefProps();

        /// <summary>
        /// See <see cref="McDataInstance.CreateOrGetSwDataDefProps"/>.
        /// </summary>
        ISwDataDefPropsConditional CreateOrGetSwDataDefProps();

        /// <summary>
        /// See <see cref="McDataInstance.CheckAdditionalNativeTypeQualifierMultiplicity"/>.
        /// </summary>
        bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckAnnotationMultiplicity"/>.
        /// </summary>
        bool CheckAnnotationMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckBaseTypeMultiplicity"/>.
        /// </summary>
        bool CheckBaseTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckCompuMethodMultiplicity"/>.
        /// </summary>
        bool CheckCompuMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckDataConstrMultiplicity"/>.
        /// </summary>
        bool CheckDataConstrMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckDisplayFormatMultiplicity"/>.
        /// </summary>
        bool CheckDisplayFormatMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckImplementationDataTypeMultiplicity"/>.
        /// </summary>
        bool CheckImplementationDataTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckInvalidValueMultiplicity"/>.
        /// </summary>
        bool CheckInvalidValueMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckStepSizeMultiplicity"/>.
        /// </summary>
        bool CheckStepSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwAddrMethodMultiplicity"/>.
        /// </summary>
        bool CheckSwAddrMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwAlignmentMultiplicity"/>.
        /// </summary>
        bool CheckSwAlignmentMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwBitRepresentationMultiplicity"/>.
        /// </summary>
        bool CheckSwBitRepresentationMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwCalibrationAccessMultiplicity"/>.
        /// </summary>
        bool CheckSwCalibrationAccessMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwCalprmAxisSetMultiplicity"/>.
        /// </summary>
        bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwComparisonVariableMultiplicity"/>.
        /// </summary>
        bool CheckSwComparisonVariableMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwDataDependencyMultiplicity"/>.
        /// </summary>
        bool CheckSwDataDependencyMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwHostVariableMultiplicity"/>.
        /// </summary>
        bool CheckSwHostVariableMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwImplPolicyMultiplicity"/>.
        /// </summary>
        bool CheckSwImplPolicyMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwIntendedResolutionMultiplicity"/>.
        /// </summary>
        bool CheckSwIntendedResolutionMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwInterpolationMethodMultiplicity"/>.
        /// </summary>
        bool CheckSwInterpolationMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwIsVirtualMultiplicity"/>.
        /// </summary>
        bool CheckSwIsVirtualMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwPointerTargetPropsMultiplicity"/>.
        /// </summary>
        bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity"/>.
        /// </summary>
        bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity"/>.
        /// </summary>
        bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwRecordLayoutMultiplicity"/>.
        /// </summary>
        bool CheckSwRecordLayoutMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwRefreshTimingMultiplicity"/>.
        /// </summary>
        bool CheckSwRefreshTimingMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwTextPropsMultiplicity"/>.
        /// </summary>
        bool CheckSwTextPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckSwValueBlockSizeMultiplicity"/>.
        /// </summary>
        bool CheckSwValueBlockSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckUnitMultiplicity"/>.
        /// </summary>
        bool CheckUnitMultiplicity(out RawMessage message);

        /// <summary>
        /// See <see cref="McDataInstance.CheckValueAxisDataTypeMultiplicity"/>.
        /// </summary>
        bool CheckValueAxisDataTypeMultiplicity(out RawMessage message);
    }
}
