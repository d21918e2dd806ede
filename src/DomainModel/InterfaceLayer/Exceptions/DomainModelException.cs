using System;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Base of the exceptions that a refused model change throws; it carries the message that
    /// says why, when the thrower has one.
    /// </summary>
    public abstract class DomainModelException : Exception
    {
        protected DomainModelException()
        {
        }

        protected DomainModelException(string message)
            : base(message)
        {
        }

        protected DomainModelException(RawMessage rawMessage)
            : base(rawMessage?.ToString())
        {
            RawMessage = rawMessage;
        }

        /// <summary>The message that describes the refused change, or null.</summary>
        public RawMessage? RawMessage { get; }
    }
}
