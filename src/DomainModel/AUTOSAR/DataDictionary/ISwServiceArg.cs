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
    public interface ISwServiceArg : IIdentifiable
    {
        /// <summary>
        /// get sw data def props (see the class).
        /// </summary>
        ISwDataDefPropsConditional GetSwDataDefProps();

        /// <summary>
        /// create or get sw data def props (see the class).
        /// </summary>
        ISwDataDefPropsConditional CreateOrGetSwDataDefProps();

        /// <summary>
        /// check all multiplicities (see the class).
        /// </summary>
        IEnumerable<RawMessage> CheckAllMultiplicities();

        /// <summary>
        /// check additional native type qualifier multiplicity (see the class).
        /// </summary>
        bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message);

        /// <summary>
        /// check annotation multiplicity (see the class).
        /// </summary>
        bool CheckAnnotationMultiplicity(out RawMessage message);

        /// <summary>
        /// check base type multiplicity (see the class).
        /// </summary>
        bool CheckBaseTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// check compu method multiplicity (see the class).
        /// </summary>
        bool CheckCompuMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// check data constr multiplicity (see the class).
        /// </summary>
        bool CheckDataConstrMultiplicity(out RawMessage message);

        /// <summary>
        /// check display format multiplicity (see the class).
        /// </summary>
        bool CheckDisplayFormatMultiplicity(out RawMessage message);

        /// <summary>
        /// check implementation data type multiplicity (see the class).
        /// </summary>
        bool CheckImplementationDataTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// check invalid value multiplicity (see the class).
        /// </summary>
        bool CheckInvalidValueMultiplicity(out RawMessage message);

        /// <summary>
        /// check step size multiplicity (see the class).
        /// </summary>
        bool CheckStepSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw addr method multiplicity (see the class).
        /// </summary>
        bool CheckSwAddrMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw alignment multiplicity (see the class).
        /// </summary>
        bool CheckSwAlignmentMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw bit representation multiplicity (see the class).
        /// </summary>
        bool CheckSwBitRepresentationMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw calibration access multiplicity (see the class).
        /// </summary>
        bool CheckSwCalibrationAccessMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw calprm axis set multiplicity (see the class).
        /// </summary>
        bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw comparison variable multiplicity (see the class).
        /// </summary>
        bool CheckSwComparisonVariableMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw data dependency multiplicity (see the class).
        /// </summary>
        bool CheckSwDataDependencyMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw host variable multiplicity (see the class).
        /// </summary>
        bool CheckSwHostVariableMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw impl policy multiplicity (see the class).
        /// </summary>
        bool CheckSwImplPolicyMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw intended resolution multiplicity (see the class).
        /// </summary>
        bool CheckSwIntendedResolutionMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw interpolation method multiplicity (see the class).
        /// </summary>
        bool CheckSwInterpolationMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw is virtual multiplicity (see the class).
        /// </summary>
        bool CheckSwIsVirtualMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw pointer target props multiplicity (see the class).
        /// </summary>
        bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw pointer target props_ sw data def props multiplicity (see the class).
        /// </summary>
        bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw pointer target props_ function pointer signature multiplicity (see the class).
        /// </summary>
        bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw record layout multiplicity (see the class).
        /// </summary>
        bool CheckSwRecordLayoutMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw refresh timing multiplicity (see the class).
        /// </summary>
        bool CheckSwRefreshTimingMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw text props multiplicity (see the class).
        /// </summary>
        bool CheckSwTextPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// check sw value block size multiplicity (see the class).
        /// </summary>
        bool CheckSwValueBlockSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// check unit multiplicity (see the class).
        /// </summary>
        bool CheckUnitMultiplicity(out RawMessage message);

        /// <summary>
        /// check value axis data type multiplicity (see the class).
        /// </summary>
        bool CheckValueAxisDataTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// Gets additional native type qualifier multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity { get; }

        /// <summary>
        /// Gets annotation multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity AnnotationMultiplicity { get; }

        /// <summary>
        /// Gets base type multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity BaseTypeMultiplicity { get; }

        /// <summary>
        /// Gets compu method multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity CompuMethodMultiplicity { get; }

        /// <summary>
        /// Gets data constr multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity DataConstrMultiplicity { get; }

        /// <summary>
        /// Gets display format multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity DisplayFormatMultiplicity { get; }

        /// <summary>
        /// Gets implementation data type multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity { get; }

        /// <summary>
        /// Gets invalid value multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity InvalidValueMultiplicity { get; }

        /// <summary>
        /// Gets step size multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity StepSizeMultiplicity { get; }

        /// <summary>
        /// Gets sw addr method multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwAddrMethodMultiplicity { get; }

        /// <summary>
        /// Gets sw alignment multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwAlignmentMultiplicity { get; }

        /// <summary>
        /// Gets sw bit representation multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity { get; }

        /// <summary>
        /// Gets sw calibration access multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity { get; }

        /// <summary>
        /// Gets sw calprm axis set multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity { get; }

        /// <summary>
        /// Gets sw comparison variable multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity { get; }

        /// <summary>
        /// Gets sw data dependency multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwDataDependencyMultiplicity { get; }

        /// <summary>
        /// Gets sw host variable multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwHostVariableMultiplicity { get; }

        /// <summary>
        /// Gets sw impl policy multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwImplPolicyMultiplicity { get; }

        /// <summary>
        /// Gets sw intended resolution multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity { get; }

        /// <summary>
        /// Gets sw interpolation method multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity { get; }

        /// <summary>
        /// Gets sw is virtual multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwIsVirtualMultiplicity { get; }

        /// <summary>
        /// Gets sw pointer target props_ function pointer signature multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity { get; }

        /// <summary>
        /// Gets sw pointer target props_ sw data def props multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity { get; }

        /// <summary>
        /// Gets sw pointer target props multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity { get; }

        /// <summary>
        /// Gets sw record layout multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity { get; }

        /// <summary>
        /// Gets sw refresh timing multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity { get; }

        /// <summary>
        /// Gets sw text props multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwTextPropsMultiplicity { get; }

        /// <summary>
        /// Gets sw value block size multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity { get; }

        /// <summary>
        /// Gets unit multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity UnitMultiplicity { get; }

        /// <summary>
        /// Gets value axis data type multiplicity.
        /// </summary>
        SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity { get; }

        /// <summary>
        /// check is compatible argument (see the class).
        /// </summary>
        bool CheckIsCompatibleArgument(ISwServiceArg clientArgument, IList<RawMessage> result);

        /// <summary>
        /// check is compatible (see the class).
        /// </summary>
        bool CheckIsCompatible(ISwServiceArg receiver, IList<RawMessage> result, bool allowDegradation);

        /// <summary>
        /// add sw data def props to container (see the class).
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
