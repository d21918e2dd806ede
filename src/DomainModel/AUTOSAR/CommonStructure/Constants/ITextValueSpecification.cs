using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="TextValueSpecification"/>.
    /// </summary>
    public interface ITextValueSpecification : IValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// Value returns a descriptor for the property Value
        /// </summary>
        IPrimitiveDescriptor<string> Value { get; }
    }
}
