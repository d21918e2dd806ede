using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using System.Collections;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.ZalmeRa.DomainModel.Utility;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The interface of <see cref="ImplementationDataTypeElement"/>.
    /// </summary>
    public interface IImplementationDataTypeElement : IAbstractImplementationDataTypeElement, ISplitCarrier, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent, SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef, SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs
    {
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
        /// Gets ArraySizeProxy.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IUintFormula ArraySizeProxy { get; }

        /// <summary>
        /// Gets InvalidValue.
        /// </summary>
        IValueSpecification InvalidValue { get; }

        /// <summary>
        /// Gets AdditionalNativeTypeQualifierMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity { get; }

        /// <summary>
        /// Gets AnnotationMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity AnnotationMultiplicity { get; }

        /// <summary>
        /// Gets BaseTypeMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity BaseTypeMultiplicity { get; }

        /// <summary>
        /// Gets CompuMethodMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity CompuMethodMultiplicity { get; }

        /// <summary>
        /// Gets DataConstrMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity DataConstrMultiplicity { get; }

        /// <summary>
        /// Gets DisplayFormatMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity DisplayFormatMultiplicity { get; }

        /// <summary>
        /// Gets ImplementationDataTypeMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity { get; }

        /// <summary>
        /// Gets InvalidValueMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity InvalidValueMultiplicity { get; }

        /// <summary>
        /// Gets StepSizeMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity StepSizeMultiplicity { get; }

        /// <summary>
        /// Gets SwAddrMethodMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwAddrMethodMultiplicity { get; }

        /// <summary>
        /// Gets SwAlignmentMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwAlignmentMultiplicity { get; }

        /// <summary>
        /// Gets SwBitRepresentationMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity { get; }

        /// <summary>
        /// Gets SwCalibrationAccessMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity { get; }

        /// <summary>
        /// Gets SwCalprmAxisSetMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity { get; }

        /// <summary>
        /// Gets SwComparisonVariableMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity { get; }

        /// <summary>
        /// Gets SwDataDependencyMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwDataDependencyMultiplicity { get; }

        /// <summary>
        /// Gets SwHostVariableMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwHostVariableMultiplicity { get; }

        /// <summary>
        /// Gets SwImplPolicyMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwImplPolicyMultiplicity { get; }

        /// <summary>
        /// Gets SwIntendedResolutionMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity { get; }

        /// <summary>
        /// Gets SwInterpolationMethodMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity { get; }

        /// <summary>
        /// Gets SwIsVirtualMultiplicity.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwIsVirtualMultiplicity { get; }

        /// <summary>
        /// Gets ArraySize.
        /// </summary>
        ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> ArraySize { get; }

        /// <summary>
        /// Gets ArraySizeHandling.
        /// </summary>
        IPrimitiveDescriptor<ArraySizeHandlingEnum> ArraySizeHandling { get; }

        /// <summary>
        /// Gets ArraySizeSemantics.
        /// </summary>
        IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics { get; }

        /// <summary>
        /// Gets IsOptional.
        /// </summary>
        IPrimitiveDescriptor<bool?> IsOptional { get; }

        /// <summary>
        /// Gets SubElements.
        /// </summary>
        ICreateableListDescriptor<IImplementationDataTypeElement> SubElements { get; }

        /// <summary>
        /// Gets SwDataDefProps.
        /// </summary>
        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }

        /// <summary>
        /// Gets VariationPoint.
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckConstantValueStructure"/>.
        /// </summary>
        ElementCheckResult CheckConstantValueStructure(IValueSpecification? value, out ElementCheckResult rangeResult, ISwDataDefPropsHelper? props);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckArrayConstantStructure"/>.
        /// </summary>
        ElementCheckResult CheckArrayConstantStructure(IValueSpecification value, out ElementCheckResult rangeResult, ISwDataDefPropsHelper? props);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.BuildArrayConstantValue"/>.
        /// </summary>
        ElementCheckResult BuildArrayConstantValue(IArrayValueSpecification value);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.BuildRecordConstantValue"/>.
        /// </summary>
        ElementCheckResult BuildRecordConstantValue(IRecordValueSpecification value);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.AddSwDataDefPropsToContainer"/>.
        /// </summary>
        void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.DistanceToRange"/>.
        /// </summary>
        int DistanceToRange(double min, double max, bool preferUnsigned);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.IsSignedInteger"/>.
        /// </summary>
        bool IsSignedInteger();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.IsUnsignedInteger"/>.
        /// </summary>
        bool IsUnsignedInteger();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.IsInteger"/>.
        /// </summary>
        bool IsInteger();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetSizeInBytes"/>.
        /// </summary>
        uint GetSizeInBytes();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetMemoryLayout"/>.
        /// </summary>
        IEnumerable<BaseTypeEnum> GetMemoryLayout();

        /// <summary>
        /// Is the ImplementationDataType the type UInt8[] ?
        /// </summary>
        bool IsUInt8Array();

        /// <summary>
        /// The ArraySize of the ImplementationArrayDataType is a variable.
        /// </summary>
        bool IsVariableSizeArray();

        /// <summary>
        /// AN ImplementationDataType is primitive if it has a reference to the primitive (ImplementationYadaYadaDataType).
        /// </summary>
        bool IsPrimitive();

        /// <summary>
        /// AN ImplementationDataType is composite if it is based on another ImplementationDataType by reference.
        /// </summary>
        bool IsComposite();

        /// <summary>
        /// Check for circular dependencies.
        /// </summary>
        bool IsCirculary(HashSet<IAutosarDataType> visited);

        /// <summary>
        /// Returns a list of tuples of child elements with their corresponding array element. For ArrayImpDataTypes the child elements will be expanded and sub datatypes like structuires or arrays will be ignored. StructImpDataTypes will return the next available elements which can be a structure or any primitive dataype.
        /// </summary>
        IList<System.Tuple<IReferrable, uint?>> GetChildElements();

        /// <summary>
        /// Gets the composite elements with node membership for ImplementationDataType.
        /// </summary>
        IList<IList<System.Tuple<IReferrable, uint?>>> GetCompositeElementsWithNodes();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckCanCreateConstant"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CanCreateConstantKind CheckCanCreateConstant();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckCategoryAndStructure"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckCategoryAndStructure();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetArrayElement"/>.
        /// </summary>
        IImplementationDataTypeElement GetArrayElement();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.TrySetEffectiveArraySize"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetEffectiveArraySize(string value);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetEffectiveArraySize"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint GetEffectiveArraySize();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.TrySetEffectiveArraySizeSemantics"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetEffectiveArraySizeSemantics(ArraySizeSemanticsEnum value);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetEffectiveArraySizeSemantics"/>.
        /// </summary>
        ArraySizeSemanticsEnum GetEffectiveArraySizeSemantics();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetCompuMethod"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod GetCompuMethod();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetResultingCompuMethod"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod GetResultingCompuMethod();

        /// <summary>
        /// Returns own or inherited InvalidValue.
        /// </summary>
        IValueSpecification GetInvalidValue();

        /// <summary>
        /// Returns own or inherited InvalidValue.
        /// </summary>
        IConstantValueHelper GetInvalidValueProxy();

        /// <summary>
        /// Check property InvalidValue valid.
        /// </summary>
        ElementCheckResult CheckInvalidValue();

        /// <summary>
        /// Try to set property InvalidValue with given value, also checks whether value is allowed.
        /// </summary>
        ElementCheckResult TrySetInvalidValue(string value);

        /// <summary>
        /// Gets the resulting internal InvalidValue.<br/> This is done by converting the own InvalidValue to internal value via the resulting CompuMethod, or, for a type reference without own InvalidValue, by asking the referenced type. Returns null if no InvalidValue is found.
        /// </summary>
        double? GetResultingInternalInvalidValue();

        /// <summary>
        /// Returns own or inherited DataConstr.
        /// </summary>
        IDataConstr GetDataConstr();

        /// <summary>
        /// Returns own or inherited BaseType.
        /// </summary>
        ISwBaseType GetBaseType();

        /// <summary>
        /// A referenced base type supplies its own lower limit. Without one, the limit comes from the enum alone, which may be a platform type taken from the short name.
        /// </summary>
        double? GetBaseTypeMinValue();

        /// <summary>
        /// Uses the same order as the minimum: first the referenced base type, then the enum.
        /// </summary>
        double? GetBaseTypeMaxValue();

        /// <summary>
        /// Gets the resulting BaseType's enum value
        /// </summary>
        BaseTypeEnum GetBaseTypeEnum();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetTypeReference"/>.
        /// </summary>
        IImplementationDataType GetTypeReference();

        /// <summary>
        /// Try to set with a idt-ref, also checks whether value is allowed.
        /// </summary>
        ElementCheckResult TrySetTypeReference(IImplementationDataType value);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetResultingSwDataDefProps"/>.
        /// </summary>
        ISwDataDefPropsHelper GetResultingSwDataDefProps();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckAllMultiplicities"/>.
        /// </summary>
        IEnumerable<torneTec.ZalmeRa.Core.RawMessage> CheckAllMultiplicities();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetSwDataDefProps"/>.
        /// </summary>
        ISwDataDefPropsConditional GetSwDataDefProps();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CreateOrGetSwDataDefProps"/>.
        /// </summary>
        ISwDataDefPropsConditional CreateOrGetSwDataDefProps();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckAdditionalNativeTypeQualifierMultiplicity"/>.
        /// </summary>
        bool CheckAdditionalNativeTypeQualifierMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckAnnotationMultiplicity"/>.
        /// </summary>
        bool CheckAnnotationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckBaseTypeMultiplicity"/>.
        /// </summary>
        bool CheckBaseTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckCompuMethodMultiplicity"/>.
        /// </summary>
        bool CheckCompuMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckDataConstrMultiplicity"/>.
        /// </summary>
        bool CheckDataConstrMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckDisplayFormatMultiplicity"/>.
        /// </summary>
        bool CheckDisplayFormatMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckImplementationDataTypeMultiplicity"/>.
        /// </summary>
        bool CheckImplementationDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckInvalidValueMultiplicity"/>.
        /// </summary>
        bool CheckInvalidValueMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckStepSizeMultiplicity"/>.
        /// </summary>
        bool CheckStepSizeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwAddrMethodMultiplicity"/>.
        /// </summary>
        bool CheckSwAddrMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwAlignmentMultiplicity"/>.
        /// </summary>
        bool CheckSwAlignmentMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwBitRepresentationMultiplicity"/>.
        /// </summary>
        bool CheckSwBitRepresentationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwCalibrationAccessMultiplicity"/>.
        /// </summary>
        bool CheckSwCalibrationAccessMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwCalprmAxisSetMultiplicity"/>.
        /// </summary>
        bool CheckSwCalprmAxisSetMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwComparisonVariableMultiplicity"/>.
        /// </summary>
        bool CheckSwComparisonVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwDataDependencyMultiplicity"/>.
        /// </summary>
        bool CheckSwDataDependencyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwHostVariableMultiplicity"/>.
        /// </summary>
        bool CheckSwHostVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwImplPolicyMultiplicity"/>.
        /// </summary>
        bool CheckSwImplPolicyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwIntendedResolutionMultiplicity"/>.
        /// </summary>
        bool CheckSwIntendedResolutionMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwInterpolationMethodMultiplicity"/>.
        /// </summary>
        bool CheckSwInterpolationMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwIsVirtualMultiplicity"/>.
        /// </summary>
        bool CheckSwIsVirtualMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwPointerTargetPropsMultiplicity"/>.
        /// </summary>
        bool CheckSwPointerTargetPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity"/>.
        /// </summary>
        bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity"/>.
        /// </summary>
        bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwRecordLayoutMultiplicity"/>.
        /// </summary>
        bool CheckSwRecordLayoutMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwRefreshTimingMultiplicity"/>.
        /// </summary>
        bool CheckSwRefreshTimingMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwTextPropsMultiplicity"/>.
        /// </summary>
        bool CheckSwTextPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckSwValueBlockSizeMultiplicity"/>.
        /// </summary>
        bool CheckSwValueBlockSizeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckUnitMultiplicity"/>.
        /// </summary>
        bool CheckUnitMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckValueAxisDataTypeMultiplicity"/>.
        /// </summary>
        bool CheckValueAxisDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message);

        /// <summary>
        /// Gets the implementation data type that holds this element, at any depth.
        /// </summary>
        IImplementationDataType GetOwnerImplementationDataType();

        /// <summary>
        /// Sets the array size of the element.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetArraySize(string value);
    }
}
