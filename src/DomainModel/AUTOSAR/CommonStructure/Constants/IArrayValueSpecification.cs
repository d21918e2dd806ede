using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ArrayValueSpecification"/>.
    /// </summary>
    public interface IArrayValueSpecification : IValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// Gets Elements.
        /// </summary>
        ArrayValueSpecificationDescriptors.IElementsDescriptor Elements { get; }

        /// <summary>
        /// Gets IntendedPartialInitializationCount.
        /// </summary>
        IPrimitiveDescriptor<uint?> IntendedPartialInitializationCount { get; }

        /// <summary>
        /// See <see cref="IConstantSpecification.GetElementsProxy" />
        /// </summary>
        IConstantValueHelper GetElementsProxy(IValueSpecification item);
    }
}
