using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ApplicationCompositeDataTypeSubElementRef"/>.
    /// </summary>
    public interface IApplicationCompositeDataTypeSubElementRef : ISubElementRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="ApplicationCompositeDataTypeSubElementRef.ApplicationCompositeElementIref"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef> ApplicationCompositeElementIref { get; }
    }
}
