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
        IArrayValueSpecification SetNewArrayValueSpecification();
        IConstantReference SetNewConstantReference();
        INumericalValueSpecification SetNewNumericalValueSpecification();
        IRecordValueSpecification SetNewRecordValueSpecification();
        IReferenceValueSpecification SetNewReferenceValueSpecification();
        ITextValueSpecification SetNewTextValueSpecification();
    }
}
