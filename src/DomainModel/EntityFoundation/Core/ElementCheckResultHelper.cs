using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Checks of string values that the descriptors of the elements register.
    /// </summary>
    public static class ElementCheckResultHelper
    {
        private const string NmTokenPattern = "(for NMTOKEN)?";

        private const string NmTokensPattern = "(for NMTOKENS)?";

        private static readonly Regex CIdentifier = new Regex("^[a-zA-Z_][a-zA-Z0-9_]*$", RegexOptions.CultureInvariant);

        /// <summary>
        /// Checks that the whole value matches the pattern (a null value always does). The
        /// pattern "(for NMTOKEN)?" stands for the XML NMTOKEN form, "(for NMTOKENS)?" for NMTOKENS
        /// (NMTOKENs separated by white space).
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="pattern">The regular expression.</param>
        public static ElementCheckResult StringConfirmsPattern(this string? value, string pattern)
        {
            if (value == null)
            {
                return ElementCheckResult.Empty;
            }
            bool matches;
            if (pattern == NmTokenPattern)
            {
                matches = value.Length == 0 || IsNmToken(value);
            }
            else if (pattern == NmTokensPattern)
            {
                matches = Array.TrueForAll(value.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries), IsNmToken);
            }
            else
            {
                matches = Regex.IsMatch(value, "^(?:" + pattern + ")$", RegexOptions.CultureInvariant);
            }
            if (matches)
            {
                return ElementCheckResult.Empty;
            }
            return new ElementCheckResult(() => FoundationMessages.StringDoesNotMatchPattern(value, pattern), () => new ArgumentException(FoundationMessages.StringDoesNotMatchPattern(value, pattern).ToString(), nameof(value)));
        }

        /// <summary>
        /// Checks that the value has at most <paramref name="limit"/> characters (a null value always has).
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="limit">The maximum length.</param>
        public static ElementCheckResult IsStringShorterThanSpecificLimit(this string? value, int limit)
        {
            if (value == null || value.Length <= limit)
            {
                return ElementCheckResult.Empty;
            }
            return new ElementCheckResult(() => FoundationMessages.StringTooLong(value, limit), () => new ArgumentException(FoundationMessages.StringTooLong(value, limit).ToString(), nameof(value)));
        }

        /// <summary>
        /// Tests whether the value is a C identifier.
        /// </summary>
        /// <param name="value">The value.</param>
        public static bool IsStringCIdentifier(string? value)
        {
            return value != null && CIdentifier.IsMatch(value);
        }

        /// <summary>
        /// Checks that the value is a name: a C identifier of at most <paramref name="limit"/> characters.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="limit">The maximum length.</param>
        public static ElementCheckResult IsNameAllowed(string? value, int limit)
        {
            if (IsStringCIdentifier(value) && value!.Length <= limit)
            {
                return ElementCheckResult.Empty;
            }
            return new ElementCheckResult(() => FoundationMessages.NameNotAllowed(value ?? string.Empty, limit), () => new ArgumentException(FoundationMessages.NameNotAllowed(value ?? string.Empty, limit).ToString(), nameof(value)));
        }

        private static bool IsNmToken(string value)
        {
            try
            {
                XmlConvert.VerifyNMTOKEN(value);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }
    }
}
