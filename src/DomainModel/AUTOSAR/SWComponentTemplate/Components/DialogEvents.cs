using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Holds the handlers that subscribe to an event of an element while a dialog is open, apart from the element's own handlers.
    /// </summary>
    public class DialogEvents
    {
        /// <summary>
        /// Creates the handler list for events of the given element.
        /// </summary>
        public DialogEvents(object sender)
        {
            Sender = sender;
        }

        /// <summary>
        /// Gets the element whose events the handlers receive.
        /// </summary>
        public object Sender { get; }

        /// <summary>
        /// The handlers subscribed while the dialog is open.
        /// </summary>
        public event EventHandler Notify;
    }
}
