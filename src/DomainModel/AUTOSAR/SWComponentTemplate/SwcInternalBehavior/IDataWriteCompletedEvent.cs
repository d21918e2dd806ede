using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="DataWriteCompletedEvent"/>.
    /// </summary>
    public interface IDataWriteCompletedEvent : IRTEEvent
    {
        /// <summary>
        /// The datawritecompletedevent event is activated when variable access shall be executed.<br/> If this reference is missing the event references all possible variable accesses.
        /// </summary>
        IARPropertyDescriptor<IVariableAccess> EventSourceRef { get; }
    }
}
