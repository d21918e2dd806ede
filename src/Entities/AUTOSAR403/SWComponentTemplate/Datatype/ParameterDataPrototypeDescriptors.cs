using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The descriptor interfaces of the ParameterDataPrototype properties that create values of several kinds.
    /// </summary>
    public class ParameterDataPrototypeDescriptors
    {
        /// <summary>The descriptor of the InitValue property, with the kinds of value it can create.</summary>
        public interface IInitValueDescriptor : IPropertyDescriptor<IValueSpecification>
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
}
