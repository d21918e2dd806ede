using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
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
            ElementCheckResult TryAddNewAsynchronousServerCallReturnsEvent(out IAsynchronousServerCallReturnsEvent value);
            ElementCheckResult CheckAddNewAsynchronousServerCallReturnsEvent();
            IBackgroundEvent AddNewBackgroundEvent();
            ElementCheckResult TryAddNewBackgroundEvent(out IBackgroundEvent value);
            ElementCheckResult CheckAddNewBackgroundEvent();
            IDataReceiveErrorEvent AddNewDataReceiveErrorEvent();
            ElementCheckResult TryAddNewDataReceiveErrorEvent(out IDataReceiveErrorEvent value);
            ElementCheckResult CheckAddNewDataReceiveErrorEvent();
            IDataReceivedEvent AddNewDataReceivedEvent();
            ElementCheckResult TryAddNewDataReceivedEvent(out IDataReceivedEvent value);
            ElementCheckResult CheckAddNewDataReceivedEvent();
            IDataSendCompletedEvent AddNewDataSendCompletedEvent();
            ElementCheckResult TryAddNewDataSendCompletedEvent(out IDataSendCompletedEvent value);
            ElementCheckResult CheckAddNewDataSendCompletedEvent();
            IDataWriteCompletedEvent AddNewDataWriteCompletedEvent();
            ElementCheckResult TryAddNewDataWriteCompletedEvent(out IDataWriteCompletedEvent value);
            ElementCheckResult CheckAddNewDataWriteCompletedEvent();
            IExternalTriggerOccurredEvent AddNewExternalTriggerOccurredEvent();
            ElementCheckResult TryAddNewExternalTriggerOccurredEvent(out IExternalTriggerOccurredEvent value);
            ElementCheckResult CheckAddNewExternalTriggerOccurredEvent();
            IInternalTriggerOccurredEvent AddNewInternalTriggerOccurredEvent();
            ElementCheckResult TryAddNewInternalTriggerOccurredEvent(out IInternalTriggerOccurredEvent value);
            ElementCheckResult CheckAddNewInternalTriggerOccurredEvent();
            IModeSwitchedAckEvent AddNewModeSwitchedAckEvent();
            ElementCheckResult TryAddNewModeSwitchedAckEvent(out IModeSwitchedAckEvent value);
            ElementCheckResult CheckAddNewModeSwitchedAckEvent();
            IOperationInvokedEvent AddNewOperationInvokedEvent();
            ElementCheckResult TryAddNewOperationInvokedEvent(out IOperationInvokedEvent value);
            ElementCheckResult CheckAddNewOperationInvokedEvent();
            ISwcModeSwitchEvent AddNewSwcModeSwitchEvent();
            ElementCheckResult TryAddNewSwcModeSwitchEvent(out ISwcModeSwitchEvent value);
            ElementCheckResult CheckAddNewSwcModeSwitchEvent();
            ITimingEvent AddNewTimingEvent();
            ElementCheckResult TryAddNewTimingEvent(out ITimingEvent value);
            ElementCheckResult CheckAddNewTimingEvent();
        }
    }
}
