using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="DataSendCompletedEvent"/>.
    /// </summary>
    public interface IDataSendCompletedEvent : IRTEEvent
    {
        /// <summary>
        /// Descriptor for the &quot;EVENT-SOURCE-REF&quot; XML element.
        /// </summary>
        IARPropertyDescriptor<IVariableAccess> EventSourceRef { get; }
    }
}
