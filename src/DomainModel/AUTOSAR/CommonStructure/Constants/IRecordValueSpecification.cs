using System.Runtime.CompilerServices;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="RecordValueSpecification"/>.
    /// </summary>
    public interface IRecordValueSpecification : IValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// The descriptor managing the element's property Fields.
        /// </summary>
        RecordValueSpecificationDescriptors.IFieldsDescriptor Fields { get; }

        /// <summary>
        /// See <see cref="RecordValueSpecification.GetElementsProxy"/>.
        /// </summary>
        IConstantValueHelper GetElementsProxy(IValueSpecification item);
    }
}
