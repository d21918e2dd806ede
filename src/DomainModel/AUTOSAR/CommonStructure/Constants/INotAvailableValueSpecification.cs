using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="NotAvailableValueSpecification"/>.
    /// </summary>
    public interface INotAvailableValueSpecification : IValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// Gets the bit pattern that stands in for the value (DEFAULT-PATTERN).
        /// </summary>
        IPrimitiveDescriptor<ulong?> DefaultPattern { get; }
    }
}
