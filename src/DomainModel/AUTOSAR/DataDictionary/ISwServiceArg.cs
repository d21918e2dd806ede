using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwServiceArg"/>: Element <c>SW-SERVICE-ARG</c> of complex type <c>SW-SERVICE-ARG</c>.
    /// </summary>
    public interface ISwServiceArg : IIdentifiable, IHasSwDataDefProps, ISplitCarrier
    {
        /// <summary>
        /// Does what <c>SwServiceArg.GetSwDataDefProps</c> does: get sw data def props.
        /// </summary>
        ISwDataDefPropsConditional GetSwDataDefProps();

        /// <summary>
        /// Does what <c>SwServiceArg.CreateOrGetSwDataDefProps</c> does: create or get sw data def props.
        /// </summary>
        ISwDataDefPropsConditional CreateOrGetSwDataDefProps();

        /// <summary>
        /// Does what <c>SwServiceArg.CheckAllMultiplicities</c> does: check all multiplicities.
        /// </summary>
        IEnumerable<RawMessage> CheckAllMultiplicities();

        /// <summary>
        /// Does what <c>SwServiceArg.CheckAdditionalNativeTypeQualifierMultiplicity</c> does: check additional native type qualifier multiplicity.
        /// </summary>
        bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckAnnotationMultiplicity</c> does: check annotation multiplicity.
        /// </summary>
        bool CheckAnnotationMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckBaseTypeMultiplicity</c> does: check base type multiplicity.
        /// </summary>
        bool CheckBaseTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckCompuMethodMultiplicity</c> does: check compu method multiplicity.
        /// </summary>
        bool CheckCompuMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckDataConstrMultiplicity</c> does: check data constr multiplicity.
        /// </summary>
        bool CheckDataConstrMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckDisplayFormatMultiplicity</c> does: check display format multiplicity.
        /// </summary>
        bool CheckDisplayFormatMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckImplementationDataTypeMultiplicity</c> does: check implementation data type multiplicity.
        /// </summary>
        bool CheckImplementationDataTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckInvalidValueMultiplicity</c> does: check invalid value multiplicity.
        /// </summary>
        bool CheckInvalidValueMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckStepSizeMultiplicity</c> does: check step size multiplicity.
        /// </summary>
        bool CheckStepSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwAddrMethodMultiplicity</c> does: check sw addr method multiplicity.
        /// </summary>
        bool CheckSwAddrMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwAlignmentMultiplicity</c> does: check sw alignment multiplicity.
        /// </summary>
        bool CheckSwAlignmentMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwBitRepresentationMultiplicity</c> does: check sw bit representation multiplicity.
        /// </summary>
        bool CheckSwBitRepresentationMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwCalibrationAccessMultiplicity</c> does: check sw calibration access multiplicity.
        /// </summary>
        bool CheckSwCalibrationAccessMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwCalprmAxisSetMultiplicity</c> does: check sw calprm axis set multiplicity.
        /// </summary>
        bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwComparisonVariableMultiplicity</c> does: check sw comparison variable multiplicity.
        /// </summary>
        bool CheckSwComparisonVariableMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwDataDependencyMultiplicity</c> does: check sw data dependency multiplicity.
        /// </summary>
        bool CheckSwDataDependencyMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwHostVariableMultiplicity</c> does: check sw host variable multiplicity.
        /// </summary>
        bool CheckSwHostVariableMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwImplPolicyMultiplicity</c> does: check sw impl policy multiplicity.
        /// </summary>
        bool CheckSwImplPolicyMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwIntendedResolutionMultiplicity</c> does: check sw intended resolution multiplicity.
        /// </summary>
        bool CheckSwIntendedResolutionMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwInterpolationMethodMultiplicity</c> does: check sw interpolation method multiplicity.
        /// </summary>
        bool CheckSwInterpolationMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwIsVirtualMultiplicity</c> does: check sw is virtual multiplicity.
        /// </summary>
        bool CheckSwIsVirtualMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwPointerTargetPropsMultiplicity</c> does: check sw pointer target props multiplicity.
        /// </summary>
        bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity</c> does: check sw pointer target props_ sw data def props multiplicity.
        /// </summary>
        bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity</c> does: check sw pointer target props_ function pointer signature multiplicity.
        /// </summary>
        bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwRecordLayoutMultiplicity</c> does: check sw record layout multiplicity.
        /// </summary>
        bool CheckSwRecordLayoutMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwRefreshTimingMultiplicity</c> does: check sw refresh timing multiplicity.
        /// </summary>
        bool CheckSwRefreshTimingMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwTextPropsMultiplicity</c> does: check sw text props multiplicity.
        /// </summary>
        bool CheckSwTextPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckSwValueBlockSizeMultiplicity</c> does: check sw value block size multiplicity.
        /// </summary>
        bool CheckSwValueBlockSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckUnitMultiplicity</c> does: check unit multiplicity.
        /// </summary>
        bool CheckUnitMultiplicity(out RawMessage message);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckValueAxisDataTypeMultiplicity</c> does: check value axis data type multiplicity.
        /// </summary>
        bool CheckValueAxisDataTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// Gets the additional native type qualifier multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity { get; }

        /// <summary>
        /// Gets the annotation multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity AnnotationMultiplicity { get; }

        /// <summary>
        /// Gets the base type multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity BaseTypeMultiplicity { get; }

        /// <summary>
        /// Gets the compu method multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity CompuMethodMultiplicity { get; }

        /// <summary>
        /// Gets the data constr multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity DataConstrMultiplicity { get; }

        /// <summary>
        /// Gets the display format multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity DisplayFormatMultiplicity { get; }

        /// <summary>
        /// Gets the implementation data type multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity { get; }

        /// <summary>
        /// Gets the invalid value multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity InvalidValueMultiplicity { get; }

        /// <summary>
        /// Gets the step size multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity StepSizeMultiplicity { get; }

        /// <summary>
        /// Gets the sw addr method multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwAddrMethodMultiplicity { get; }

        /// <summary>
        /// Gets the sw alignment multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwAlignmentMultiplicity { get; }

        /// <summary>
        /// Gets the sw bit representation multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity { get; }

        /// <summary>
        /// Gets the sw calibration access multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity { get; }

        /// <summary>
        /// Gets the sw calprm axis set multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity { get; }

        /// <summary>
        /// Gets the sw comparison variable multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity { get; }

        /// <summary>
        /// Gets the sw data dependency multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwDataDependencyMultiplicity { get; }

        /// <summary>
        /// Gets the sw host variable multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwHostVariableMultiplicity { get; }

        /// <summary>
        /// Gets the sw impl policy multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwImplPolicyMultiplicity { get; }

        /// <summary>
        /// Gets the sw intended resolution multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity { get; }

        /// <summary>
        /// Gets the sw interpolation method multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity { get; }

        /// <summary>
        /// Gets the sw is virtual multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwIsVirtualMultiplicity { get; }

        /// <summary>
        /// Gets the sw pointer target props_ function pointer signature multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity { get; }

        /// <summary>
        /// Gets the sw pointer target props_ sw data def props multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity { get; }

        /// <summary>
        /// Gets the sw pointer target props multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity { get; }

        /// <summary>
        /// Gets the sw record layout multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity { get; }

        /// <summary>
        /// Gets the sw refresh timing multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity { get; }

        /// <summary>
        /// Gets the sw text props multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwTextPropsMultiplicity { get; }

        /// <summary>
        /// Gets the sw value block size multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity { get; }

        /// <summary>
        /// Gets the unit multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity UnitMultiplicity { get; }

        /// <summary>
        /// Gets the value axis data type multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity { get; }

        /// <summary>
        /// Does what <c>SwServiceArg.CheckIsCompatibleArgument</c> does: check is compatible argument.
        /// </summary>
        bool CheckIsCompatibleArgument(ISwServiceArg clientArgument, IList<RawMessage> result);

        /// <summary>
        /// Does what <c>SwServiceArg.CheckIsCompatible</c> does: check is compatible.
        /// </summary>
        bool CheckIsCompatible(ISwServiceArg receiver, IList<RawMessage> result, bool allowDegradation);

        /// <summary>
        /// Does what <c>SwServiceArg.AddSwDataDefPropsToContainer</c> does: add sw data def props to container.
        /// </summary>
        void AddSwDataDefPropsToContainer(SoftwareSystemHelper.SwDataDefProps.ISwDataDefPropsHelper value);

        /// <summary>
        /// Element <c>DIRECTION</c> of type <c>argument-direction-enum</c>. Attribute name: Direction Mult: 1 Type: EnumerationType
        /// </summary>
        IPrimitiveDescriptor<ArgumentDirectionEnum> Direction { get; }

        /// <summary>
        /// Element <c>SW-ARRAYSIZE</c> of complex type <c>VALUE-LIST</c>. Attribute name: SwArraysize Mult: 0..1 Type: Aggregation
        /// </summary>
        ICreateablePropertyDescriptor<IValueList> SwArraysize { get; }

        /// <summary>
        /// Element <c>SW-DATA-DEF-PROPS</c> of complex type <c>SW-DATA-DEF-PROPS</c>. Attribute name: SwDataDefProps Mult: 0..1 Type: Aggregation
        /// </summary>
        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }

        /// <summary>
        /// Element <c>VARIATION-POINT</c> of complex type <c>VARIATION-POINT</c>. Attribute name: VariationPoint Mult: 0..1 Type: Aggregation
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

        /// <summary>
        /// This property has no corresponding XML element.
        /// </summary>
        IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { get; }

        /// <summary>
        /// This property has no corresponding XML element.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        /// <summary>
        /// This property is read-only and has no corresponding XML element.
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        bool HasUniqueAutosarProjectFile();

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        void AddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        IAutosarProjectFile GetAutosarProjectFileForNewSplittable();

        /// <summary>
        /// This property is for internal use only.
        /// </summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();
    }
}
