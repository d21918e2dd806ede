using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="AsynchronousServerCallReturnsEvent"/>.
    /// </summary>
    public interface IAsynchronousServerCallReturnsEvent : IRTEEvent
    {
        /// <summary>
        /// Creates and initializes the IARPropertyDescriptor<<see cref="IAsynchronousServerCallResultPoint"/>> EventSourceRef. Reference to the AsynchronousServerCallResultPoint triggering this RTEEvent.
        /// </summary>
        IARPropertyDescriptor<IAsynchronousServerCallResultPoint> EventSourceRef { get; }
    }
}
