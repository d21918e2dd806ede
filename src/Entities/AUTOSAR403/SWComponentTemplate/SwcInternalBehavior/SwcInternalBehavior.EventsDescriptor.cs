namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    using System;
    using System.Collections.Generic;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// Contains the descriptor of the Events property.
    /// </summary>
    public partial class SwcInternalBehavior : torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.InternalBehavior
    {
        #region class EventsDescriptor

        /// <summary>
        /// Represents the descriptor of the EventsDescriptor class.
        /// </summary>
        internal partial class EventsDescriptor : ListDescriptor<IRTEEvent, RTEEvent>, SwcInternalBehaviorDescriptors.IEventsDescriptor
        {
            #region fields

            /// <summary>
            /// Holds the delegate CheckAddNewAsynchronousServerCallReturnsEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewAsynchronousServerCallReturnsEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewBackgroundEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewBackgroundEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewDataReceiveErrorEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewDataReceiveErrorEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewDataReceivedEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewDataReceivedEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewDataSendCompletedEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewDataSendCompletedEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewDataWriteCompletedEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewDataWriteCompletedEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewExternalTriggerOccurredEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewExternalTriggerOccurredEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewInternalTriggerOccurredEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewInternalTriggerOccurredEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewModeSwitchedAckEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewModeSwitchedAckEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewOperationInvokedEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewOperationInvokedEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewSwcModeSwitchEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewSwcModeSwitchEvent;

            /// <summary>
            /// Holds the delegate CheckAddNewTimingEvent
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewTimingEvent;
            #endregion

            #region constructors

            /// <summary>
            /// Initializes a new instance of the <see cref="EventsDescriptor"/> class.
            /// </summary>
            /// <param name="propertyName">Name of the property.</param>
            /// <param name="owner">The owner.</param>
            /// <param name="getList">Delegate for getting the underlying list.</param>
            /// <param name="checks">The checks for the list.</param>
            /// <param name="IsVisible">Specifies whether this element shall be visible from the GUI (settings).</param>
            /// <param name="minOccurence">The minimum occurence count.</param>
            /// <param name="maxOccurence">The maximum occurence count.</param>
            public EventsDescriptor(string propertyName, BaseElement owner, Func<BaseElement, System.Collections.Generic.IList<RTEEvent>> getList, EventsChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence)
            : base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
            {
                // The check delegates are copied from the checks object once, when the descriptor
                // is built. A later change to the delegates held by that checks object does not
                // reach this descriptor. The checks argument must not be null, or this line throws
                // before any field is set. The base constructor has already received the same
                // checks object, so both layers see one configuration. A field copied here may
                // itself hold null. What a null check means is decided inside TryAddNewGeneric and
                // CheckAddNewGeneric, not here. Each of the twelve fields below maps to exactly
                // one event kind. Adding an event kind needs a field here, an assignment in this
                // block, a yield entry in CreateableTypes, and its own trio of methods.
                this.checkAddNewAsynchronousServerCallReturnsEvent = checks.CheckAddNewAsynchronousServerCallReturnsEvent;
                this.checkAddNewBackgroundEvent = checks.CheckAddNewBackgroundEvent;
                this.checkAddNewDataReceiveErrorEvent = checks.CheckAddNewDataReceiveErrorEvent;
                this.checkAddNewDataReceivedEvent = checks.CheckAddNewDataReceivedEvent;
                this.checkAddNewDataSendCompletedEvent = checks.CheckAddNewDataSendCompletedEvent;
                this.checkAddNewDataWriteCompletedEvent = checks.CheckAddNewDataWriteCompletedEvent;
                this.checkAddNewExternalTriggerOccurredEvent = checks.CheckAddNewExternalTriggerOccurredEvent;
                this.checkAddNewInternalTriggerOccurredEvent = checks.CheckAddNewInternalTriggerOccurredEvent;
                this.checkAddNewModeSwitchedAckEvent = checks.CheckAddNewModeSwitchedAckEvent;
                this.checkAddNewOperationInvokedEvent = checks.CheckAddNewOperationInvokedEvent;
                this.checkAddNewSwcModeSwitchEvent = checks.CheckAddNewSwcModeSwitchEvent;
                this.checkAddNewTimingEvent = checks.CheckAddNewTimingEvent;
            }
            #endregion

            #region properties

            #region CreateableTypes

            /// <summary>
            /// Lists the creation actions, which can be used to fill the list.
            /// </summary>
            /// <value>The createable types.</value>
            public override System.Collections.Generic.IEnumerable<ICreationDelegate> CreateableTypes
            {
                // This getter is an iterator, so nothing is created when the property is read.
                // Each enumeration makes twelve fresh delegate objects, and only invoking one of
                // them adds an event. Every delegate calls the throwing AddNew form, not the Try
                // form. A check that refuses creation therefore shows up as an exception at the
                // point of use. The order here is the order in which the creatable kinds are
                // offered, and it follows the field order above. It should stay in step with that
                // order when kinds are added or removed.
                get
                {
                    // The lambda captures this descriptor, so the delegate always adds to the
                    // owner list that was bound when the descriptor was built.
                    yield return new TryAddNewEntityDelegate(() => this.AddNewAsynchronousServerCallReturnsEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewBackgroundEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewDataReceiveErrorEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewDataReceivedEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewDataSendCompletedEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewDataWriteCompletedEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewExternalTriggerOccurredEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewInternalTriggerOccurredEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewModeSwitchedAckEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewOperationInvokedEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewSwcModeSwitchEvent());
                    yield return new TryAddNewEntityDelegate(() => this.AddNewTimingEvent());
                }
            }
            #endregion
            #endregion

            #region methods

            #region AddNewAsynchronousServerCallReturnsEvent

            /// <summary>
            /// Adds a new AsynchronousServerCallReturnsEvent.
            /// </summary>
            /// <returns>The New AsynchronousServerCallReturnsEvent object or null if no object has been created.</returns>
            public IAsynchronousServerCallReturnsEvent AddNewAsynchronousServerCallReturnsEvent()
            {
                // The out value is definitely assigned by the Try call. It is null when no object
                // was created, and that null is what gets returned if EvaluateResultForException
                // does not throw for that result. Callers of this form must handle a null return
                // as well as an exception.
                IAsynchronousServerCallReturnsEvent value;
                // The Try call must run first, because EvaluateResultForException inspects its
                // result. Which results throw is decided by BaseElement, not by this descriptor.
                BaseElement.EvaluateResultForException(this.TryAddNewAsynchronousServerCallReturnsEvent(out value));
                return value;
            }

            /// <summary>
            /// Adds a new AsynchronousServerCallReturnsEvent.
            /// </summary>
            /// <param name="value">Returns the New AsynchronousServerCallReturnsEvent object or null if no object has been created.</param>
            /// <returns>Returns an Element check result.</returns>
            public ElementCheckResult TryAddNewAsynchronousServerCallReturnsEvent(out IAsynchronousServerCallReturnsEvent value)
            {
                // The factory gets the owner passed in by TryAddNewGeneric, so the new event is
                // built against that owner and not against an outside reference. The concrete type
                // is the first generic argument and the interface handed back is the second. The
                // two must match, or the returned value cannot be typed as the interface.
                return this.TryAddNewGeneric<AsynchronousServerCallReturnsEvent, IAsynchronousServerCallReturnsEvent>(owner => new AsynchronousServerCallReturnsEvent(owner), this.checkAddNewAsynchronousServerCallReturnsEvent, out value);
            }

            /// <summary>
            /// Checks if an object of type AsynchronousServerCallReturnsEvent can be created.
            /// </summary>
            /// <returns>The Check result of the operation.</returns>
            public ElementCheckResult CheckAddNewAsynchronousServerCallReturnsEvent()
            {
                // This only asks whether creation would be allowed, using the same delegate the
                // Try form uses. So a success here predicts a success there for the same state of
                // the model.
                return this.CheckAddNewGeneric(this.checkAddNewAsynchronousServerCallReturnsEvent);
            }
            #endregion

            #region AddNewBackgroundEvent

            /// <summary>
            /// Adds a new BackgroundEvent.
            /// </summary>
            /// <returns>The New BackgroundEvent object or null if no object has been created.</returns>
            public IBackgroundEvent AddNewBackgroundEvent()
            {
                IBackgroundEvent value;
                // Same pattern as the other AddNew forms. The Try result is evaluated, and a
                // refused creation either throws or yields a null return.
                BaseElement.EvaluateResultForException(this.TryAddNewBackgroundEvent(out value));
                return value;
            }

            /// <summary>
            /// Adds a new BackgroundEvent.
            /// </summary>
            /// <param name="value">Returns the New BackgroundEvent object or null if no object has been created.</param>
            /// <returns>Returns an Element check result.</returns>
            public ElementCheckResult TryAddNewBackgroundEvent(out IBackgroundEvent value)
            {
                // A BackgroundEvent is created with its owner and gated by its own check delegate.
                // It does not reuse the delegate of any other event kind.
                return this.TryAddNewGeneric<BackgroundEvent, IBackgroundEvent>(owner => new BackgroundEvent(owner), this.checkAddNewBackgroundEvent, out value);
            }

            /// <summary>
            /// Checks if an object of type BackgroundEvent can be created.
            /// </summary>
            /// <returns>The Check result of the operation.</returns>
            public ElementCheckResult CheckAddNewBackgroundEvent()
            {
                return this.CheckAddNewGeneric(this.checkAddNewBackgroundEvent);
            }
            #endregion

            #region AddNewDataReceiveErrorEvent

            /// <summary>
            /// Adds a new DataReceiveErrorEvent.
            /// </summary>
            /// <returns>The New DataReceiveErrorEvent object or null if no object has been created.</returns>
            public IDataReceiveErrorEvent AddNewDataReceiveErrorEvent()
            {
                IDataReceiveErrorEvent value;
                // Pairs the Try call with the exception evaluation, so this method either throws
                // or returns the possibly null value.
                BaseElement.EvaluateResultForException(this.TryAddNewDataReceiveErrorEvent(out value));
                return value;
            }

            /// <summary>
            /// Adds a new DataReceiveErrorEvent.
            /// </summary>
            /// <param name="value">Returns the New DataReceiveErrorEvent object or null if no object has been created.</param>
            /// <returns>Returns an Element check result.</returns>
            public ElementCheckResult TryAddNewDataReceiveErrorEvent(out IDataReceiveErrorEvent value)
            {
                // The check delegate used here must be the DataReceiveErrorEvent one. Swapping
                // delegates between kinds would silently apply the wrong rule.
                return this.TryAddNewGeneric<DataReceiveErrorEvent, IDataReceiveErrorEvent>(owner => new DataReceiveErrorEvent(owner), this.checkAddNewDataReceiveErrorEvent, out value);
            }

            /// <summary>
            /// Checks if an object of type DataReceiveErrorEvent can be created.
            /// </summary>
            /// <returns>The Check result of the operation.</returns>
            public ElementCheckResult CheckAddNewDataReceiveErrorEvent()
            {
                return this.CheckAddNewGeneric(this.checkAddNewDataReceiveErrorEvent);
            }
            #endregion

            #region AddNewDataReceivedEvent

            /// <summary>
            /// Adds a new DataReceivedEvent.
            /// </summary>
            /// <returns>The New DataReceivedEvent object or null if no object has been created.</returns>
            public IDataReceivedEvent AddNewDataReceivedEvent()
            {
                IDataReceivedEvent value;
                BaseElement.EvaluateResultForException(this.TryAddNewDataReceivedEvent(out value));
                return value;
            }

            /// <summary>
            /// Adds a new DataReceivedEvent.
            /// </summary>
            /// <param name="value">Returns the New DataReceivedEvent object or null if no object has been created.</param>
            /// <returns>Returns an Element check result.</returns>
            public ElementCheckResult TryAddNewDataReceivedEvent(out IDataReceivedEvent value)
            {
                // The generic arguments and the check delegate must all refer to
                // DataReceivedEvent. Its name is close to DataReceiveErrorEvent, so the two are
                // easy to mix up when editing.
                return this.TryAddNewGeneric<DataReceivedEvent, IDataReceivedEvent>(owner => new DataReceivedEvent(owner), this.checkAddNewDataReceivedEvent, out value);
            }

            /// <summary>
            /// Checks if an object of type DataReceivedEvent can be created.
            /// </summary>
            /// <returns>The Check result of the operation.</returns>
            public ElementCheckResult CheckAddNewDataReceivedEvent()
            {
                return this.CheckAddNewGeneric(this.checkAddNewDataReceivedEvent);
            }
            #endregion

            #region AddNewDataSendCompletedEvent

            /// <summary>
            /// Adds a new DataSendCompletedEvent.
            /// </summary>
            /// <returns>The New DataSendCompletedEvent object or null if no object has been created.</returns>
            public IDataSendCompletedEvent AddNewDataSendCompletedEvent()
            {
                IDataSendCompletedEvent value;
                BaseElement.EvaluateResultForException(this.TryAddNewDataSendCompletedEvent(out value));
                return value;
            }

            /// <summary>
            /// Adds a new DataSendCompletedEvent.
            /// </summary>
            /// <param name="value">Returns the New DataSendCompletedEvent object or null if no object has been created.</param>
            /// <returns>Returns an Element check result.</returns>
            public ElementCheckResult TryAddNewDataSendCompletedEvent(out IDataSendCompletedEvent value)
            {
                // Uses the DataSendCompletedEvent check, captured in the constructor.
                return this.TryAddNewGeneric<DataSendCompletedEvent, IDataSendCompletedEvent>(owner => new DataSendCompletedEvent(owner), this.checkAddNewDataSendCompletedEvent, out value);
            }

            /// <summary>
            /// Checks if an object of type DataSendCompletedEvent can be created.
            /// </summary>
            /// <returns>The Check result of the operation.</returns>
            public ElementCheckResult CheckAddNewDataSendCompletedEvent()
            {
                return this.CheckAddNewGeneric(this.checkAddNewDataSendCompletedEvent);
            }
            #endregion

            #region AddNewDataWriteCompletedEvent

            /// <summary>
            /// Adds a new DataWriteCompletedEvent.
            /// </summary>
            /// <returns>The New DataWriteCompletedEvent object or null if no object has been created.</returns>
            public IDataWriteCompletedEvent AddNewDataWriteCompletedEvent()
            {
                IDataWriteCompletedEvent value;
                BaseElement.EvaluateResultForException(this.TryAddNewDataWriteCompletedEvent(out value));
                return value;
            }

            /// <summary>
            /// Adds a new DataWriteCompletedEvent.
            /// </summary>
            /// <param name="value">Returns the New DataWriteCompletedEvent object or null if no object has been created.</param>
            /// <returns>Returns an Element check result.</returns>
            public ElementCheckResult TryAddNewDataWriteCompletedEvent(out IDataWriteCompletedEvent value)
            {
                // Uses the DataWriteCompletedEvent check, captured in the constructor.
                return this.TryAddNewGeneric<DataWriteCompletedEvent, IDataWriteCompletedEvent>(owner => new DataWriteCompletedEvent(owner), this.checkAddNewDataWriteCompletedEvent, out value);
            }

            /// <summary>
            /// Checks if an object of type DataWriteCompletedEvent can be created.
            /// </summary>
            /// <returns>The Check result of the operation.</returns>
            public ElementCheckResult CheckAddNewDataWriteCompletedEvent()
            {
                return this.CheckAddNewGeneric(this.checkAddNewDataWriteCompletedEvent);
            }
            #endregion

            #region AddNewExternalTriggerOccurredEvent

            /// <summary>
            /// Adds a new ExternalTriggerOccurredEvent.
            /// </summary>
            /// <returns>The New ExternalTriggerOccurredEvent object or null if no object has been created.</returns>
            public IExternalTriggerOccurredEvent AddNewExternalTriggerOccurredEvent()
            {
                IExternalTriggerOccurredEvent value;
                BaseElement.EvaluateResultForException(this.TryAddNewExternalTriggerOccurredEvent(out value));
                return value;
            }

            /// <summary>
            /// Adds a new ExternalTriggerOccurredEvent.
            /// </summary>
            /// <param name="value">Returns the New ExternalTriggerOccurredEvent object or null if no object has been created.</param>
            /// <returns>Returns an Element check result.</returns>
            public ElementCheckResult TryAddNewExternalTriggerOccurredEvent(out IExternalTriggerOccurredEvent value)
            {
                // Uses the ExternalTriggerOccurredEvent check, which is kept separate from the
                // internal trigger check.
                return this.TryAddNewGeneric<ExternalTriggerOccurredEvent, IExternalTriggerOccurredEvent>(owner => new ExternalTriggerOccurredEvent(owner), this.checkAddNewExternalTriggerOccurredEvent, out value);
            }

            /// <summary>
            /// Checks if an object of type ExternalTriggerOccurredEvent can be created.
            /// </summary>
            /// <returns>The Check result of the operation.</returns>
            public ElementCheckResult CheckAddNewExternalTriggerOccurredEvent()
            {
                return this.CheckAddNewGeneric(this.checkAddNewExternalTriggerOccurredEvent);
            }
            #endregion

            #region AddNewInternalTriggerOccurredEvent

            /// <summary>
            /// Adds a new InternalTriggerOccurredEvent.
            /// </summary>
            /// <returns>The New InternalTriggerOccurredEvent object or null if no object has been created.</returns>
            public IInternalTriggerOccurredEvent AddNewInternalTriggerOccurredEvent()
            {
                IInternalTriggerOccurredEvent value;
                BaseElement.EvaluateResultForException(this.TryAddNewInternalTriggerOccurredEvent(out value));
                return value;
            }

            /// <summary>
            /// Adds a new InternalTriggerOccurredEvent.
            /// </summary>
            /// <param name="value">Returns the New InternalTriggerOccurredEvent object or null if no object has been created.</param>
            /// <returns>Returns an Element check result.</returns>
            public ElementCheckResult TryAddNewInternalTriggerOccurredEvent(out IInternalTriggerOccurredEvent value)
            {
                // Uses the InternalTriggerOccurredEvent check, which is kept separate from the
                // external trigger check.
                return this.TryAddNewGeneric<InternalTriggerOccurredEvent, IInternalTriggerOccurredEvent>(owner => new InternalTriggerOccurredEvent(owner), this.checkAddNewInternalTriggerOccurredEvent, out value);
            }

            /// <summary>
            /// Checks if an object of type InternalTriggerOccurredEvent can be created.
            /// </summary>
            /// <returns>The Check result of the operation.</returns>
            public ElementCheckResult CheckAddNewInternalTriggerOccurredEvent()
            {
                return this.CheckAddNewGeneric(this.checkAddNewInternalTriggerOccurredEvent);
            }
            #endregion

            #region AddNewModeSwitchedAckEvent

            /// <summary>
            /// Adds a new ModeSwitchedAckEvent.
            /// </summary>
            /// <returns>The New ModeSwitchedAckEvent object or null if no object has been created.</returns>
            public IModeSwitchedAckEvent AddNewModeSwitchedAckEvent()
            {
                IModeSwitchedAckEvent value;
                // The ModeSwitchedAckEvent form uses the same throwing pattern. Refused creation
                // surfaces through EvaluateResultForException, never through this method directly.
                BaseElement.EvaluateResultForException(this.TryAddNewModeSwitchedAckEvent(out value));
                return value;
            }
            #endregion
            #endregion
        }
        #endregion
    }
}
