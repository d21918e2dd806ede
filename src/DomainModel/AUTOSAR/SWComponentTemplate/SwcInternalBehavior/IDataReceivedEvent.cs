using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="DataReceivedEvent"/>.
    /// </summary>
    public interface IDataReceivedEvent : IRTEEvent
    {
        /// <summary>
        /// See <see cref="DataReceivedEvent.DataIref"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef> DataIref { get; }
    }
}
