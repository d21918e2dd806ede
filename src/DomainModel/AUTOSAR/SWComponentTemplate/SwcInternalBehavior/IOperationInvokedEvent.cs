using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="OperationInvokedEvent"/>.
    /// </summary>
    public interface IOperationInvokedEvent : IRTEEvent
    {
        /// <summary>
        /// See <see cref="OperationInvokedEvent.OperationIref"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef> OperationIref { get; }
    }
}
