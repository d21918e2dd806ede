using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.RecordValueSpecificationDescriptors;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="RecordValueSpecification"/>.
    /// </summary>
    public interface IRecordValueSpecification : IValueSpecification
    {
        /// <summary>The descriptor of Fields.</summary>
        IFieldsDescriptor Fields { get; }

        /// <summary>Get Elements Proxy.</summary>
        IConstantValueHelper GetElementsProxy(IValueSpecification item = null);
    }
}
