using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The descriptor interfaces of the SwcInternalBehavior properties that create values of several kinds.
    /// </summary>
    public class SwcInternalBehaviorDescriptors
    {
        /// <summary>The descriptor of the Events property, with the kinds of event it can create.</summary>
        public interface IEventsDescriptor : IListDescriptor<IRTEEvent>
        {
            IAsynchronousServerCallReturnsEvent AddNewAsynchronousServerCallReturnsEvent();
            IBackgroundEvent AddNewBackgroundEvent();
            IDataReceiveErrorEvent AddNewDataReceiveErrorEvent();
            IDataReceivedEvent AddNewDataReceivedEvent();
            IDataSendCompletedEvent AddNewDataSendCompletedEvent();
            IDataWriteCompletedEvent AddNewDataWriteCompletedEvent();
            IExternalTriggerOccurredEvent AddNewExternalTriggerOccurredEvent();
            IInternalTriggerOccurredEvent AddNewInternalTriggerOccurredEvent();
            IModeSwitchedAckEvent AddNewModeSwitchedAckEvent();
            IOperationInvokedEvent AddNewOperationInvokedEvent();
            ISwcModeSwitchEvent AddNewSwcModeSwitchEvent();
            ITimingEvent AddNewTimingEvent();
        }
    }
}
