using System;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Outcome of a check on an element: success (<see cref="Empty"/>) or a failure that carries
    /// how to build its message and its exception. Converts to bool (true = success) and
    /// combines with <c>&amp;</c>, which keeps the first failure.
    /// </summary>
    public struct ElementCheckResult
    {
        private readonly GetMessageDelegate getMessage;
        private readonly GetExceptionDelegate getException;

        /// <summary>The successful result.</summary>
        public static readonly ElementCheckResult Empty = new ElementCheckResult();

        /// <summary>A failed result with its message and exception factories.</summary>
        public ElementCheckResult(GetMessageDelegate getMessage, GetExceptionDelegate getException)
        {
            this.getMessage = getMessage;
            this.getException = getException;
            this.IsFailure = true;
        }

        /// <summary>True if the check failed.</summary>
        public bool IsFailure { get; }

        /// <summary>True if the check passed.</summary>
        public bool IsSuccessful => !this.IsFailure;

        /// <summary>The message of a failure; null for a success.</summary>
        public RawMessage Message => this.getMessage?.Invoke();

        /// <summary>The exception that a failure throws when the change is forced; null for a success.</summary>
        public Exception Exception => this.getException?.Invoke();

        /// <summary>Throws the failure's exception; does nothing on success.</summary>
        public void ThrowIfFailure()
        {
            if (this.IsFailure)
            {
                throw this.Exception ?? new InvalidOperationException(this.Message?.ToString());
            }
        }

        public static implicit operator bool(ElementCheckResult result)
        {
            return result.IsSuccessful;
        }

        public static bool operator !(ElementCheckResult result)
        {
            return !(bool)result;
        }

        public static bool operator true(ElementCheckResult result)
        {
            return result;
        }

        public static bool operator false(ElementCheckResult result)
        {
            return !result;
        }

        /// <summary>The first failure of the two, or success if both passed.</summary>
        public static ElementCheckResult operator &(ElementCheckResult left, ElementCheckResult right)
        {
            if (left.IsFailure)
            {
                return left;
            }

            return right;
        }

        public override string ToString()
        {
            return this.IsFailure ? "Failure: " + this.Message : "Success";
        }
    }
}
