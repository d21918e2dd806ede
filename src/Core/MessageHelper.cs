using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Core.Enumerations;

namespace torneTec.ZalmeRa.Core
{
    /// <summary>
    /// Parameters of messages, and where submitted messages go.
    /// </summary>
    public static class MessageHelper
    {
        [ThreadStatic]
        private static Stack<RawMessage>? contexts;

        /// <summary>
        /// Raised for each message submitted while no context message is set.
        /// </summary>
        public static event Action<RawMessage>? MessageSubmitted;

        /// <summary>
        /// The message that submitted messages nest under, or null.
        /// </summary>
        public static RawMessage? CurrentContext => contexts != null && contexts.Count > 0 ? contexts.Peek() : null;

        internal static SubmittedMessageAdapter Submit(RawMessage message)
        {
            RawMessage? context = CurrentContext;
            if (context != null)
                context.AddChild(message);
            else
                MessageSubmitted?.Invoke(message);
            return new SubmittedMessageAdapter(message);
        }

        /// <summary>
        /// One parameter of a message: a value, the kind of link it is and the text shown for it.
        /// </summary>
        public sealed class ParameterLinkItem
        {
            private ParameterLinkItem(LinkType linkType, object? value, string? text)
            {
                LinkType = linkType;
                Value = value;
                Text = text;
            }

            public LinkType LinkType { get; }

            /// <summary>The value or the link target (an element, a file name...).</summary>
            public object? Value { get; }

            /// <summary>The text shown for the value; null shows the value itself.</summary>
            public string? Text { get; }

            public static ParameterLinkItem Create(LinkType linkType, object? value, string? text = null)
            {
                return new ParameterLinkItem(linkType, value, text);
            }

            public override string ToString()
            {
                return Text ?? System.Convert.ToString(Value) ?? string.Empty;
            }
        }

        /// <summary>
        /// A submitted message, which can be set as the context of the messages submitted after it.
        /// </summary>
        public sealed class SubmittedMessageAdapter
        {
            internal SubmittedMessageAdapter(RawMessage message)
            {
                Message = message;
            }

            public RawMessage Message { get; }

            /// <summary>
            /// Nests the messages submitted from now on (on this thread) under this message, until
            /// <see cref="RemoveContext"/>.
            /// </summary>
            public SubmittedMessageAdapter SetAsContext()
            {
                (contexts ??= new Stack<RawMessage>()).Push(Message);
                return this;
            }

            /// <summary>
            /// Ends the nesting that <see cref="SetAsContext"/> began, with the contexts set after it.
            /// </summary>
            public void RemoveContext()
            {
                if (contexts == null || !contexts.Contains(Message))
                    return;
                RawMessage removed;
                do
                {
                    removed = contexts.Pop();
                }
                while (removed != Message);
            }
        }
    }
}
