using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ConstantReference"/>.
    /// </summary>
    public interface IConstantReference : IValueSpecification
    {
        /// <summary>
        /// Gets ConstantRef.
        /// </summary>
        IARPropertyDescriptor<IConstantSpecification> ConstantRef { get; }
    }
}
