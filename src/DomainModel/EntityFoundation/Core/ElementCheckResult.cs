using System;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The result of a check before a change. An empty result allows the change; a failed result
    /// carries the message that tells why not, and the exception that is thrown when the change
    /// is forced. It converts to <c>true</c> when empty and combines with <c>&amp;</c>.
    /// </summary>
    public struct ElementCheckResult
    {
        private readonly Func<RawMessage>? messageFactory;

        private readonly Func<Exception>? exceptionFactory;

        /// <summary>
        /// Creates an empty result: the check passed.
        /// </summary>
        public ElementCheckResult()
        {
        }

        /// <summary>
        /// Creates a failed result.
        /// </summary>
        /// <param name="messageFactory">Creates the message that tells why the check failed.</param>
        /// <param name="exceptionFactory">Creates the exception thrown when the change is forced, or null for an <see cref="InvalidOperationException"/> with the text of the message.</param>
        public ElementCheckResult(Func<RawMessage> messageFactory, Func<Exception>? exceptionFactory = null)
        {
            this.messageFactory = messageFactory ?? throw new ArgumentNullException(nameof(messageFactory));
            this.exceptionFactory = exceptionFactory;
        }

        /// <summary>
        /// Gets an empty result: the check passed.
        /// </summary>
        public static ElementCheckResult Empty { get; } = new ElementCheckResult();

        /// <summary>
        /// Gets whether the check passed.
        /// </summary>
        public bool IsEmpty
        {
            get { return this.messageFactory == null; }
        }

        /// <summary>
        /// Gets the message of a failed check, or null if it passed.
        /// </summary>
        public RawMessage? Message
        {
            get { return this.messageFactory?.Invoke(); }
        }

        /// <summary>
        /// Gets the message of a failed check as text, or an empty string if it passed.
        /// </summary>
        public string MessageText
        {
            get { return this.ToString(); }
        }

        /// <summary>
        /// True if the check passed.
        /// </summary>
        public static implicit operator bool(ElementCheckResult result)
        {
            return result.IsEmpty;
        }

        /// <summary>
        /// Combines two results: the first failed one, or an empty one if both passed.
        /// </summary>
        public static ElementCheckResult operator &(ElementCheckResult left, ElementCheckResult right)
        {
            if (!left.IsEmpty)
            {
                return left;
            }
            return right;
        }

        /// <summary>
        /// True if the check passed; lets <c>&amp;&amp;</c> stop at the first failed result.
        /// </summary>
        public static bool operator true(ElementCheckResult result)
        {
            return result.IsEmpty;
        }

        /// <summary>
        /// True if the check failed.
        /// </summary>
        public static bool operator false(ElementCheckResult result)
        {
            return !result.IsEmpty;
        }

        /// <summary>
        /// Throws the exception of a failed check; does nothing if the check passed.
        /// </summary>
        public void EvaluateResultForException()
        {
            if (this.IsEmpty)
            {
                return;
            }
            throw this.CreateException();
        }

        /// <summary>
        /// Creates the exception of a failed check.
        /// </summary>
        private Exception CreateException()
        {
            var exception = this.exceptionFactory?.Invoke();
            return exception ?? new InvalidOperationException(this.Message?.ToString());
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return this.IsEmpty ? string.Empty : this.Message?.ToString() ?? string.Empty;
        }
    }
}
