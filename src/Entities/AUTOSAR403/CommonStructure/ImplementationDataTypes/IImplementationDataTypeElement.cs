using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The interface of <see cref="ImplementationDataTypeElement"/>.
    /// </summary>
    public interface IImplementationDataTypeElement : IIdentifiable, IHasSwDataDefProps
    {
        /// <summary>Checks the category of this element for validity</summary>
        ElementCheckResult CheckCategoryAndStructure();

        /// <summary>Checks, if the passed constant value has a valid structure.</summary>
        ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeResult);

        /// <summary>Checks if the given value is valid for this array type.</summary>
        ElementCheckResult CheckArrayConstantStructure(IArrayValueSpecification value, out ElementCheckResult rangeResult);

        /// <summary>Gets a proxy for Array Size.</summary>
        IUintFormula ArraySizeProxy { get; }

        /// <summary>Gets the descriptor of the array size.</summary>
        ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> ArraySize { get; }

        /// <summary>Gets the descriptor of the array size semantics.</summary>
        IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics { get; }

        /// <summary>Sets the array size for this value.</summary>
        ElementCheckResult TrySetArraySize(string value);

        /// <summary>Builds the constant value for the array type.</summary>
        ElementCheckResult BuildArrayConstantValue(IArrayValueSpecification value);

        /// <summary>Builds the constant value for the record type</summary>
        ElementCheckResult BuildRecordConstantValue(IRecordValueSpecification value);

        /// <summary>Returns the type reference belonging to this ImplementationDataTypeElement</summary>
        IImplementationDataType TypeReference { get; }
    }
}
