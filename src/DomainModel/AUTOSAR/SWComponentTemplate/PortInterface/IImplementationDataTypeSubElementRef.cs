using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ImplementationDataTypeSubElementRef"/>.
    /// </summary>
    public interface IImplementationDataTypeSubElementRef : ISubElementRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Gets the dynamic property descriptor for the ImplementationDataTypeElement property.
        /// </summary>
        ICreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef> ImplementationDataTypeElement { get; }
    }
}
