/*
 * Supplies the events list descriptor of a software component internal behavior with a fixed
 * sequence of creation entries, one for each event interface it can create. Each entry pairs an
 * event interface type with this descriptor's matching AddNew method and CheckAddNew method. Code
 * that enumerates CreationDelegates therefore gets the type, the adding method and the checking
 * method together for every event kind.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    #region Using Directives

    using System.Collections;
    using System.Collections.Generic;

    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

    using torneTec.ZalmeRa.Entities.AUTOSAR403;

    using Telerik.OpenAccess;

    #endregion
    
    #region Class SwcInternalBehavior

    /// <summary>
    /// Represents a Generic SwcInternalBehavior within the Domain Model.
    /// </summary>
    public partial class SwcInternalBehavior : AUTOSAR403.CommonStructure.InternalBehavior.InternalBehavior, IObjectReferedObserver, ISwcInternalBehavior
    {
        #region EventsDescriptor

        internal partial class EventsDescriptor : ListDescriptor<IRTEEvent, RTEEvent>, SwcInternalBehaviorDescriptors.IEventsDescriptor
        {
            /// <summary>
            /// Overrides the base list descriptor's sequence with twelve entries, yielded in the
            /// order written. An event kind that has no line here is not offered through this
            /// property, even if its AddNew and CheckAddNew methods exist.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreationDelegates
            {
                // Because the getter is an iterator, it runs lazily. Every enumeration builds
                // fresh CreationDelegate objects, so callers should not expect to get the same
                // instances twice. A caller that stops enumerating early never constructs the
                // later entries.
                get
                {
                    // The method groups are bound to this descriptor instance, so invoking a
                    // delegate calls the AddNew or CheckAddNew method of this particular list
                    // descriptor.
                    yield return new CreationDelegate(typeof(IAsynchronousServerCallReturnsEvent), this.AddNewAsynchronousServerCallReturnsEvent, this.CheckAddNewAsynchronousServerCallReturnsEvent);
                    yield return new CreationDelegate(typeof(IBackgroundEvent), this.AddNewBackgroundEvent, this.CheckAddNewBackgroundEvent);
                    yield return new CreationDelegate(typeof(IDataReceiveErrorEvent), this.AddNewDataReceiveErrorEvent, this.CheckAddNewDataReceiveErrorEvent);
                    yield return new CreationDelegate(typeof(IDataReceivedEvent), this.AddNewDataReceivedEvent, this.CheckAddNewDataReceivedEvent);
                    yield return new CreationDelegate(typeof(IDataSendCompletedEvent), this.AddNewDataSendCompletedEvent, this.CheckAddNewDataSendCompletedEvent);
                    yield return new CreationDelegate(typeof(IDataWriteCompletedEvent), this.AddNewDataWriteCompletedEvent, this.CheckAddNewDataWriteCompletedEvent);
                    yield return new CreationDelegate(typeof(IExternalTriggerOccurredEvent), this.AddNewExternalTriggerOccurredEvent, this.CheckAddNewExternalTriggerOccurredEvent);
                    yield return new CreationDelegate(typeof(IInternalTriggerOccurredEvent), this.AddNewInternalTriggerOccurredEvent, this.CheckAddNewInternalTriggerOccurredEvent);
                    yield return new CreationDelegate(typeof(IModeSwitchedAckEvent), this.AddNewModeSwitchedAckEvent, this.CheckAddNewModeSwitchedAckEvent);
                    yield return new CreationDelegate(typeof(IOperationInvokedEvent), this.AddNewOperationInvokedEvent, this.CheckAddNewOperationInvokedEvent);
                    yield return new CreationDelegate(typeof(ISwcModeSwitchEvent), this.AddNewSwcModeSwitchEvent, this.CheckAddNewSwcModeSwitchEvent);
                    yield return new CreationDelegate(typeof(ITimingEvent), this.AddNewTimingEvent, this.CheckAddNewTimingEvent);
                }
            }
        }

        #endregion
    }
    #endregion
}
