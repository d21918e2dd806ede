using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The descriptor of a property that holds a value specification: it creates each kind of value
    /// specification as the property's value.
    /// </summary>
    public interface IValueSpecificationPropertyDescriptor : IPropertyDescriptor<IValueSpecification>
    {
        IApplicationValueSpecification SetNewApplicationValueSpecification();
        ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value);
        ElementCheckResult CheckSetNewApplicationValueSpecification();
        IArrayValueSpecification SetNewArrayValueSpecification();
        ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value);
        ElementCheckResult CheckSetNewArrayValueSpecification();
        IConstantReference SetNewConstantReference();
        ElementCheckResult TrySetNewConstantReference(out IConstantReference value);
        ElementCheckResult CheckSetNewConstantReference();
        INumericalValueSpecification SetNewNumericalValueSpecification();
        ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value);
        ElementCheckResult CheckSetNewNumericalValueSpecification();
        IRecordValueSpecification SetNewRecordValueSpecification();
        ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value);
        ElementCheckResult CheckSetNewRecordValueSpecification();
        IReferenceValueSpecification SetNewReferenceValueSpecification();
        ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value);
        ElementCheckResult CheckSetNewReferenceValueSpecification();
        ITextValueSpecification SetNewTextValueSpecification();
        ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value);
        ElementCheckResult CheckSetNewTextValueSpecification();
    }
}
