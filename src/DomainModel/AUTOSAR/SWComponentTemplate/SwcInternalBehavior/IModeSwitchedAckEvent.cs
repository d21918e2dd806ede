using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ModeSwitchedAckEvent"/>.
    /// </summary>
    public interface IModeSwitchedAckEvent : IRTEEvent
    {
        /// <summary>
        /// Gets the descriptor for reference property EventSourceRef.
        /// </summary>
        IARPropertyDescriptor<IModeSwitchPoint> EventSourceRef { get; }
    }
}
