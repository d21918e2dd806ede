using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ReferenceValueSpecification"/>.
    /// </summary>
    public interface IReferenceValueSpecification : IValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// The meaning for the tag 'referenceValueRef' was not given in the corresponding standard document.
        /// </summary>
        IARPropertyDescriptor<ReferenceValueSpecificationSubtypes.IReferenceValueRef> ReferenceValueRef { get; }
    }
}
