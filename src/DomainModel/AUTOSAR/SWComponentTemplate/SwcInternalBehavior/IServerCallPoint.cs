using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ServerCallPoint"/>.
    /// </summary>
    public interface IServerCallPoint : IAbstractAccessPoint, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Gets a descriptor for the <see cref="OperationIref"/> property.
        /// </summary>
        ICreateablePropertyDescriptor<IROperationInAtomicSwcInstanceRef> OperationIref { get; }
    }
}
