using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwPointerTargetProps"/>: SwPointerTargetProps
    /// </summary>
    public interface ISwPointerTargetProps : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, IHasSwDataDefProps
    {
        /// <summary>
        /// Get SwDataDefProps or null.
        /// </summary>
        ISwDataDefPropsConditional GetSwDataDefProps();

        /// <summary>
        /// Get the TargetCategory (helper).
        /// </summary>
        string GetCategory();

        /// <summary>
        /// Create or get SwDataDefProps object.
        /// </summary>
        ISwDataDefPropsConditional CreateOrGetSwDataDefProps();

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="AdditionalNativeTypeQualifierMultiplicity">AdditionalNativeTypeQualifier</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="AnnotationMultiplicity">Annotation</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckAnnotationMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="BaseTypeMultiplicity">BaseType</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckBaseTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="CompuMethodMultiplicity">CompuMethod</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckCompuMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="DataConstrMultiplicity">DataConstr</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckDataConstrMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="DisplayFormatMultiplicity">DisplayFormat</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckDisplayFormatMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="ImplementationDataTypeMultiplicity">ImplementationDataType</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckImplementationDataTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="InvalidValueMultiplicity">InvalidValue</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckInvalidValueMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="StepSizeMultiplicity">StepSize</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckStepSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwAddrMethodMultiplicity">SwAddrMethod</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwAddrMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwAlignmentMultiplicity">SwAlignment</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwAlignmentMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwBitRepresentationMultiplicity">SwBitRepresentation</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwBitRepresentationMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwCalibrationAccessMultiplicity">SwCalibrationAccess</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwCalibrationAccessMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwCalprmAxisSetMultiplicity">SwCalprmAxisSet</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwComparisonVariableMultiplicity">SwComparisonVariable</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwComparisonVariableMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwDataDependencyMultiplicity">SwDataDependency</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwDataDependencyMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwHostVariableMultiplicity">SwHostVariable</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwHostVariableMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwImplPolicyMultiplicity">SwImplPolicy</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwImplPolicyMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwIntendedResolutionMultiplicity">SwIntendedResolution</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwIntendedResolutionMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwInterpolationMethodMultiplicity">SwInterpolationMethod</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwInterpolationMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwIsVirtualMultiplicity">SwIsVirtual</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwIsVirtualMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwPointerTargetPropsMultiplicity">SwPointerTargetProps</see> (aggregation). Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwPointerTargetProps_SwDataDefPropsMultiplicity">SwPointerTargetProps_SwDataDefProps</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwPointerTargetProps_FunctionPointerSignatureMultiplicity">SwPointerTargetProps_FunctionPointerSignature</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwRecordLayoutMultiplicity">SwRecordLayout</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwRecordLayoutMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwRefreshTimingMultiplicity">SwRefreshTiming</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwRefreshTimingMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwTextPropsMultiplicity">SwTextProps</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwTextPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="SwValueBlockSizeMultiplicity">SwValueBlockSize</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckSwValueBlockSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="UnitMultiplicity">Unit</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckUnitMultiplicity(out RawMessage message);

        /// <summary>
        /// Check the multiplicity of descriptor <see cref="ValueAxisDataTypeMultiplicity">ValueAxisDataType</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckValueAxisDataTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="AdditionalNativeTypeQualifier"/>.
        /// </summary>
        SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="Annotation"/>.
        /// </summary>
        SwDataDefPropsMultiplicity AnnotationMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="BaseType"/>.
        /// </summary>
        SwDataDefPropsMultiplicity BaseTypeMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="CompuMethod"/>.
        /// </summary>
        SwDataDefPropsMultiplicity CompuMethodMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="DataConstr"/>.
        /// </summary>
        SwDataDefPropsMultiplicity DataConstrMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="DisplayFormat"/>.
        /// </summary>
        SwDataDefPropsMultiplicity DisplayFormatMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="ImplementationDataType"/>.
        /// </summary>
        SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="InvalidValue"/>.
        /// </summary>
        SwDataDefPropsMultiplicity InvalidValueMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="StepSize"/>.
        /// </summary>
        SwDataDefPropsMultiplicity StepSizeMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwAddrMethod"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwAddrMethodMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwAlignment"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwAlignmentMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwBitRepresentation"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwCalibrationAccess"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwCalprmAxisSet"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwComparisonVariable"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwDataDependency"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwDataDependencyMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwHostVariable"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwHostVariableMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwImplPolicy"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwImplPolicyMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwIntendedResolution"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwInterpolationMethod"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwIsVirtual"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwIsVirtualMultiplicity { get; }

        /// <summary>
        /// Returns the optional multiplicity for property <see cref="SwPointerTargetProps_FunctionPointerSignature"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwPointerTargetProps_SwDataDefProps"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwPointerTargetProps"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwRecordLayout"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwRefreshTiming"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwTextProps"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwTextPropsMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="SwValueBlockSize"/>.
        /// </summary>
        SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="Unit"/>.
        /// </summary>
        SwDataDefPropsMultiplicity UnitMultiplicity { get; }

        /// <summary>
        /// Returns the multiplicity of Descriptor <see cref="ValueAxisDataType"/>.
        /// </summary>
        SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity { get; }

        /// <summary>
        /// Add new SwDataDefProps to container. Not implemented for this entity.
        /// </summary>
        void AddSwDataDefPropsToContainer(torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps.ISwDataDefPropsHelper value);

        /// <summary>
        /// Convention for generating target category name used for the <see cref="TargetCategory"/>.(Multiplicity: 0..1)
        /// </summary>
        IPrimitiveDescriptor<string> TargetCategoryNamePattern { get; }

        /// <summary>
        /// Category of the pointer target.
        /// </summary>
        IPrimitiveDescriptor<string> TargetCategory { get; }

        /// <summary>
        /// CAUTION: ADDITIONAL ELEMENT (VALIDATION) NEEDED! If Multiplicity applies, cast the desired type to handle the variant, e.g. 'as ISwXyzConditional'.
        /// </summary>
        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }

        /// <summary>
        /// Reference to a function pointer signature that is used for all targets of the pointer. This attribute shall be present for variables of type &apos;FUNCTION-REFERENCE&apos;, it shall not be used in all other
        /// </summary>
        IARPropertyDescriptor<IBswModuleEntry> FunctionPointerSignatureRef { get; }

        /// <summary>
        /// Structure-related member of AUTOSAR project files where the element is stored in. This property is a helper property to watch the AUTOSAR project files the element belongs to regarding splitability. If the element is a split, the AUTOSAR project file is calculated, otherwise this collection has mult
        /// </summary>
        IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { get; }

        /// <summary>
        /// AUTOSAR project file where the element is stored in. This is a helper property to watch and to handle the AUTOSAR project file of a selected split. If the element is a split, property AutosarProjectFileRefs holds the AUTOSAR project files. Setting of this property changes the element from AUTOSAR pr
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef { get; }

        /// <summary>
        /// The first AUTOSAR project file that contained this element. NULL EMPTY if the element is not split. Might be NULL if it was not written to any AUTOSAR project file so far.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        /// <summary>
        /// Returns a readable unique split key that is used in queries.
        /// </summary>
        IReadOnlyPropertyDescriptor<string> ReadableSplitKey { get; }

        /// <summary>
        /// Indicator whether the element is assigned to a unique AUTOSAR project file.
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

        /// <summary>
        /// Returns true iff this is part of exactly one AUTOSAR project file.
        /// </summary>
        bool HasUniqueAutosarProjectFile();

        /// <summary>
        /// Check if this part of the given AUTOSAR project file.
        /// </summary>
        bool BelongsToAutosarProjectFile(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile file);

        /// <summary>
        /// Move this element from source AUTOSAR project file to the target AUTOSAR project file.
        /// </summary>
        void MoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target);

        /// <summary>
        /// Check if this element can be move from source AUTOSAR project file to the target AUTOSAR project file.
        /// </summary>
        ElementCheckResult CanMoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target);

        /// <summary>
        /// Move this element and every underlying entity to the target AUTOSAR project file, remove old one.
        /// </summary>
        void MoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target);

        /// <summary>
        /// Check if this element can be move to the target AUTOSAR project file, remove old one.
        /// </summary>
        ElementCheckResult CanMoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target);

        /// <summary>
        /// Add the elements to an AUTOSAR project file, that already exist in another AUTOSAR file.
        /// </summary>
        void AddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// Check if the elements can be add to an AUTOSAR project file, that already exist in another AUTOSAR project file.
        /// </summary>
        ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// Get an AUTOSAR project file for a new split that is an AUTOSAR project file this element in.
        /// </summary>
        IAutosarProjectFile GetAutosarProjectFileForNewSplittable();

        /// <summary>
        /// Get owner from internal property collection. Unlike <see cref="IBaseElement.Owner"/> this property never returns null while this split carrier or another one is pinned or persistently deleted but this split carrier still knows the owner.
        /// </summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>
        /// Internal no-checks setter of autosar project file reference. Do not use manually.
        /// </summary>
        void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// Internal no-checks remover of autosar project file reference. Do not use manually.
        /// </summary>
        void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// Internal getter of autosar project file references. Do not use manually.
        /// </summary>
        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();
    }
}
