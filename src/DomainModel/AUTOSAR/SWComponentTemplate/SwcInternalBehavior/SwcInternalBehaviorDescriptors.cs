using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="SwcInternalBehavior"/>.
    /// </summary>
    public static partial class SwcInternalBehaviorDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="SwcInternalBehavior.Events"/>.
        /// </summary>
        public interface IEventsDescriptor : IListDescriptor<IRTEEvent>
        {
            /// <summary>
            /// Creates a new OsTaskExecutionEvent and adds it to the list.
            /// </summary>
            IOsTaskExecutionEvent AddNewOsTaskExecutionEvent(bool configure = false);

            /// <summary>
            /// Creates a new SwcModeManagerErrorEvent and adds it to the list.
            /// </summary>
            ISwcModeManagerErrorEvent AddNewSwcModeManagerErrorEvent(bool configure = false);

            /// <summary>
            /// Creates a new SwcModeSwitchEvent and adds it to the list.
            /// </summary>
            ISwcModeSwitchEvent AddNewSwcModeSwitchEvent(bool configure = false);

            /// <summary>
            /// Creates a new TimingEvent and adds it to the list.
            /// </summary>
            ITimingEvent AddNewTimingEvent(bool configure = false);

            /// <summary>
            /// Creates a new TransformerHardErrorEvent and adds it to the list.
            /// </summary>
            ITransformerHardErrorEvent AddNewTransformerHardErrorEvent(bool configure = false);

            /// <summary>
            /// Creates a new AsynchronousServerCallReturnsEvent and adds it to the list.
            /// </summary>
            IAsynchronousServerCallReturnsEvent AddNewAsynchronousServerCallReturnsEvent(bool configure = false);

            /// <summary>
            /// Creates a new BackgroundEvent and adds it to the list.
            /// </summary>
            IBackgroundEvent AddNewBackgroundEvent(bool configure = false);

            /// <summary>
            /// Creates a new DataReceiveErrorEvent and adds it to the list.
            /// </summary>
            IDataReceiveErrorEvent AddNewDataReceiveErrorEvent(bool configure = false);

            /// <summary>
            /// Creates a new DataReceivedEvent and adds it to the list.
            /// </summary>
            IDataReceivedEvent AddNewDataReceivedEvent(bool configure = false);

            /// <summary>
            /// Creates a new DataSendCompletedEvent and adds it to the list.
            /// </summary>
            IDataSendCompletedEvent AddNewDataSendCompletedEvent(bool configure = false);

            /// <summary>
            /// Creates a new DataWriteCompletedEvent and adds it to the list.
            /// </summary>
            IDataWriteCompletedEvent AddNewDataWriteCompletedEvent(bool configure = false);

            /// <summary>
            /// Creates a new ExternalTriggerOccurredEvent and adds it to the list.
            /// </summary>
            IExternalTriggerOccurredEvent AddNewExternalTriggerOccurredEvent(bool configure = false);

            /// <summary>
            /// Creates a new InitEvent and adds it to the list.
            /// </summary>
            IInitEvent AddNewInitEvent(bool configure = false);

            /// <summary>
            /// Creates a new InternalTriggerOccurredEvent and adds it to the list.
            /// </summary>
            IInternalTriggerOccurredEvent AddNewInternalTriggerOccurredEvent(bool configure = false);

            /// <summary>
            /// Creates a new ModeSwitchedAckEvent and adds it to the list.
            /// </summary>
            IModeSwitchedAckEvent AddNewModeSwitchedAckEvent(bool configure = false);

            /// <summary>
            /// Creates a new OperationInvokedEvent and adds it to the list.
            /// </summary>
            IOperationInvokedEvent AddNewOperationInvokedEvent(bool configure = false);
        }
    }
}
