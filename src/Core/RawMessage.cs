using System.Collections.Generic;
using torneTec.ZalmeRa.Core.Enumerations;

namespace torneTec.ZalmeRa.Core
{
    /// <summary>
    /// A message as the product's catalog knows it: its domain and ids select the text, and its
    /// parameters fill the text's placeholders in the order they were added.
    /// </summary>
    public class RawMessage
    {
        private readonly List<MessageHelper.ParameterLinkItem> parameters = new List<MessageHelper.ParameterLinkItem>();
        private readonly List<RawMessage> children = new List<RawMessage>();

        private RawMessage(string domain, int location, int messageType, int messageId, Severity severity, DialogFormat format)
        {
            Domain = domain;
            Location = location;
            MessageType = messageType;
            MessageId = messageId;
            Severity = severity;
            Format = format;
        }

        /// <summary>The message area, e.g. "SoftwareSystems".</summary>
        public string Domain { get; }

        /// <summary>The location symbol of the area that issues the message.</summary>
        public int Location { get; }

        public int MessageType { get; }

        /// <summary>The number of the message in its catalog.</summary>
        public int MessageId { get; }

        public Severity Severity { get; }

        public DialogFormat Format { get; }

        public IReadOnlyList<MessageHelper.ParameterLinkItem> Parameters => parameters;

        /// <summary>The messages that detail this one.</summary>
        public IReadOnlyList<RawMessage> Children => children;

        public static RawMessage CreateMessage(string domain, int location, int messageType, int messageId, Severity severity, DialogFormat format, params MessageHelper.ParameterLinkItem[]? parameters)
        {
            var message = new RawMessage(domain, location, messageType, messageId, severity, format);
            if (parameters != null)
                message.parameters.AddRange(parameters);
            return message;
        }

        /// <summary>Adds the next parameter.</summary>
        public void AddParameter(MessageHelper.ParameterLinkItem parameter)
        {
            parameters.Add(parameter);
        }

        /// <summary>Adds the next parameter: a link of the given kind to target, shown as text.</summary>
        public void AddParameter(LinkType linkType, object? target, string? text)
        {
            AddParameter(MessageHelper.ParameterLinkItem.Create(linkType, target, text));
        }

        public void AddChild(RawMessage child)
        {
            children.Add(child);
        }

        /// <summary>
        /// Hands the message on: it nests under the current context message if one is set, otherwise
        /// it goes to <see cref="MessageHelper.MessageSubmitted"/>.
        /// </summary>
        public MessageHelper.SubmittedMessageAdapter Submit()
        {
            return MessageHelper.Submit(this);
        }

        public override string ToString()
        {
            return $"{Severity} {Domain} {Location}-{MessageType}-{MessageId}({string.Join(", ", parameters)})";
        }
    }
}
