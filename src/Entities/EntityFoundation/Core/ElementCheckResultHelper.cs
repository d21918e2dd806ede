using System;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The value checks that descriptors register: length limits, XML schema patterns, names.
    /// A missing value (null) passes the length and pattern checks: whether a value is required
    /// is not their concern.
    /// </summary>
    public static class ElementCheckResultHelper
    {
        private static readonly ConcurrentDictionary<string, Regex> Patterns = new ConcurrentDictionary<string, Regex>();

        /// <summary>Success if <paramref name="value"/> has at most <paramref name="limit"/> characters (the column length).</summary>
        public static ElementCheckResult IsStringShorterThanSpecificLimit(this string value, int limit)
        {
            if (value == null || value.Length <= limit)
            {
                return ElementCheckResult.Empty;
            }

            return new ElementCheckResult(() => FoundationMessages.StringTooLong(value, limit), () => new ArgumentException(FoundationMessages.StringTooLong(value, limit).ToString()));
        }

        /// <summary>Success if <paramref name="value"/> matches the XML schema pattern as a whole.</summary>
        public static ElementCheckResult StringConfirmsPattern(this string value, string pattern)
        {
            if (value == null || Patterns.GetOrAdd(pattern, p => new Regex("^(?:" + p + ")$", RegexOptions.CultureInvariant)).IsMatch(value))
            {
                return ElementCheckResult.Empty;
            }

            return new ElementCheckResult(() => FoundationMessages.StringDoesNotMatchPattern(value, pattern), () => new ArgumentException(FoundationMessages.StringDoesNotMatchPattern(value, pattern).ToString()));
        }

        /// <summary>Success if <paramref name="value"/> is a name: not empty or blank, at most <paramref name="limit"/> characters.</summary>
        public static ElementCheckResult IsNameAllowed(string value, int limit)
        {
            if (!string.IsNullOrWhiteSpace(value) && value.Length <= limit)
            {
                return ElementCheckResult.Empty;
            }

            return new ElementCheckResult(() => FoundationMessages.NameNotAllowed(value, limit), () => new ArgumentException(FoundationMessages.NameNotAllowed(value, limit).ToString()));
        }
    }
}
