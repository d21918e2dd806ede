using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="TransformerHardErrorEvent"/>.
    /// </summary>
    public interface ITransformerHardErrorEvent : IRTEEvent
    {
        /// <summary>
        /// The OPERATION-IREF as descriptor.
        /// </summary>
        ICreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef> OperationIref { get; }
    }
}
