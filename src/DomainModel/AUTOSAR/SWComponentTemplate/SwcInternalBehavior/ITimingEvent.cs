using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="TimingEvent"/>.
    /// </summary>
    public interface ITimingEvent : IRTEEvent
    {
        /// <summary>
        /// Gets the descriptor of the Period property of the TimingEvent.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<double>> Period { get; }
    }
}
