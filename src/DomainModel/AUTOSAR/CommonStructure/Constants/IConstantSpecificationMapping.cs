using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ConstantSpecificationMapping"/>.
    /// </summary>
    public interface IConstantSpecificationMapping : IARObject
    {
        /// <summary>
        /// Gets ApplConstantRef.
        /// </summary>
        IARPropertyDescriptor<IConstantSpecification> ApplConstantRef { get; }

        /// <summary>
        /// Gets ImplConstantRef.
        /// </summary>
        IARPropertyDescriptor<IConstantSpecification> ImplConstantRef { get; }
    }
}
