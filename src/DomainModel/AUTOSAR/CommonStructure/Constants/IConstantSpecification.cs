using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ConstantSpecification"/>.
    /// </summary>
    public interface IConstantSpecification : IARElement
    {
        /// <summary>
        /// Gets ValueSpec.
        /// </summary>
        ConstantSpecificationDescriptors.IValueSpecDescriptor ValueSpec { get; }

        /// <summary>
        /// Gets proxy object for <see cref="ValueSpec"/> property
        /// </summary>
        IConstantValueHelper GetValueSpecProxy();

        /// <summary>
        /// See <see cref="ConstantSpecification.OwningPackage"/>.
        /// </summary>
        IARPackage OwningPackage { get; }
    }
}
