using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType
{
    /// <summary>
    /// What an implementation data type and an implementation data type element have in common: category,
    /// sub elements, array size, base type, and the checks and constant values that depend on them.
    /// </summary>
    public interface IImplementationDataTypeContent : IIdentifiable, IHasSwDataDefProps, IAutosarDataTypeCommonBase
    {
        /// <summary>
        /// Gets the sub elements (SUB-ELEMENTS).
        /// </summary>
        ICreateableListDescriptor<IImplementationDataTypeElement> SubElements { get; }

        /// <summary>
        /// Resolves a type reference: the referenced type's content for a TYPE_REFERENCE, this content otherwise.
        /// </summary>
        IImplementationDataTypeContent ResolveReference();

        /// <summary>
        /// Gets the referenced implementation data type of a TYPE_REFERENCE.
        /// </summary>
        IImplementationDataType GetTypeReference();

        /// <summary>
        /// Gets the element of an array.
        /// </summary>
        IImplementationDataTypeElement GetArrayElement();

        /// <summary>
        /// Gets the array size that applies to this content.
        /// </summary>
        IPositiveIntegerValueVariationPoint GetEffectiveArraySize();

        /// <summary>
        /// Tries to set the array size that applies to this content.
        /// </summary>
        ElementCheckResult TrySetEffectiveArraySize(string value);

        /// <summary>
        /// Gets the array size semantics that apply to this content.
        /// </summary>
        ArraySizeSemanticsEnum GetEffectiveArraySizeSemantics();

        /// <summary>
        /// Tries to set the array size semantics that apply to this content.
        /// </summary>
        ElementCheckResult TrySetEffectiveArraySizeSemantics(ArraySizeSemanticsEnum value);

        /// <summary>
        /// Gets the base type of the content.
        /// </summary>
        ISwBaseType GetBaseType();

        /// <summary>
        /// Gets the primitive type of the base type.
        /// </summary>
        BaseTypeEnum GetBaseTypeEnum();

        /// <summary>
        /// Gets the least value of the base type.
        /// </summary>
        double? GetBaseTypeMinValue();

        /// <summary>
        /// Gets the greatest value of the base type.
        /// </summary>
        double? GetBaseTypeMaxValue();

        /// <summary>
        /// Gets whether the base type is an integer.
        /// </summary>
        bool IsInteger();

        /// <summary>
        /// Gets whether the base type is a signed integer.
        /// </summary>
        bool IsSignedInteger();

        /// <summary>
        /// Gets the base types of the content in memory order.
        /// </summary>
        IEnumerable<BaseTypeEnum> GetMemoryLayout();

        /// <summary>
        /// Gets how far the range min..max lies outside the base type's range.
        /// </summary>
        int DistanceToRange(double min, double max, bool preferUnsigned);

        /// <summary>
        /// Gets whether the type refers to itself through <paramref name="visited"/>.
        /// </summary>
        bool IsCirculary(HashSet<IAutosarDataType> visited);

        /// <summary>
        /// Does what <c>ImplementationDataType.IsUInt8Array</c> does: tells whether the type (after type references) is an
        /// array of uint8 elements.
        /// </summary>
        bool IsUInt8Array();

        /// <summary>
        /// Does what <c>ImplementationDataType.IsVariableSizeArray</c> does: tells whether the type (after type references)
        /// is an array of variable size.
        /// </summary>
        bool IsVariableSizeArray();

        /// <summary>
        /// Does what <c>ImplementationDataType.GetDataConstr</c> does: gets the data constraint of the type's sw data def
        /// props, or null.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints.IDataConstr GetDataConstr();

        /// <summary>
        /// Checks whether this content is compatible with <paramref name="receiver"/>.
        /// </summary>
        bool CheckIsCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false);

        /// <summary>
        /// Checks whether this array is compatible with <paramref name="receiver"/>.
        /// </summary>
        bool CheckArrayIsCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false);

        /// <summary>
        /// Checks whether this structure is compatible with <paramref name="receiver"/>.
        /// </summary>
        bool CheckStructureIsCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false);

        /// <summary>
        /// Checks whether <paramref name="value"/> fits this array.
        /// </summary>
        ElementCheckResult CheckArrayConstantStructure(IValueSpecification value, out ElementCheckResult rangeResult, ISwDataDefPropsHelper props);

        /// <summary>
        /// Builds the record value of this structure into <paramref name="value"/>.
        /// </summary>
        ElementCheckResult BuildRecordConstantValue(IRecordValueSpecification value);

        /// <summary>
        /// Builds the array value of this array into <paramref name="value"/>.
        /// </summary>
        ElementCheckResult BuildArrayConstantValue(IArrayValueSpecification value);
    }
}
