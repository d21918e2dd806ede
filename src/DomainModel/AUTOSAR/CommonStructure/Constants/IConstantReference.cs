using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ConstantReference"/>.
    /// </summary>
    public interface IConstantReference : IValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// Gets ConstantRef.
        /// </summary>
        IARPropertyDescriptor<IConstantSpecification> ConstantRef { get; }
    }
}
