using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ExternalTriggerOccurredEvent"/>.
    /// </summary>
    public interface IExternalTriggerOccurredEvent : IRTEEvent
    {
        /// <summary>
        /// See <see cref="ExternalTriggerOccurredEvent.TriggerIref"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef> TriggerIref { get; }
    }
}
