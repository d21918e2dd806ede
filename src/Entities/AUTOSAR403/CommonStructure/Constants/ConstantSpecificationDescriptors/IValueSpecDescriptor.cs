using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantSpecificationDescriptors
{
    /// <summary>
    /// The descriptor of the VALUE-SPEC of a <see cref="ConstantSpecification"/>.
    /// </summary>
    public interface IValueSpecDescriptor : IPropertyDescriptor<IValueSpecification>
    {
        /// <summary>A new element is created and the reference is set to point to this element.</summary>
        IApplicationValueSpecification SetNewApplicationValueSpecification();

        /// <summary>A new element is created and the reference is set to point to this element.</summary>
        IArrayValueSpecification SetNewArrayValueSpecification();

        /// <summary>A new element is created and the reference is set to point to this element.</summary>
        IConstantReference SetNewConstantReference();

        /// <summary>A new element is created and the reference is set to point to this element.</summary>
        INumericalValueSpecification SetNewNumericalValueSpecification();

        /// <summary>A new element is created and the reference is set to point to this element.</summary>
        IRecordValueSpecification SetNewRecordValueSpecification();

        /// <summary>A new element is created and the reference is set to point to this element.</summary>
        IReferenceValueSpecification SetNewReferenceValueSpecification();

        /// <summary>A new element is created and the reference is set to point to this element.</summary>
        ITextValueSpecification SetNewTextValueSpecification();
    }
}
