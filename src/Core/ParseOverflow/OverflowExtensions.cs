namespace torneTec.ZalmeRa.Core.ParseOverflow
{
    /// <summary>
    /// Tells whether a number parsed from a text lost that text's value.
    /// </summary>
    public static class OverflowExtensions
    {
        /// <summary>
        /// True when <paramref name="value"/>, parsed from <paramref name="input"/>, is out of the double range
        /// or (exact conversion) has fewer significant digits than the text (a double keeps 15).
        /// </summary>
        public static bool IsOverflow(this double value, string input, ParseInput conversion = ParseInput.ExactConversion)
        {
            return IsOverflow(double.IsInfinity(value) || double.IsNaN(value), value == 0, input, conversion, 15);
        }

        /// <summary>
        /// True when <paramref name="value"/>, parsed from <paramref name="input"/>, is out of the float range
        /// or (exact conversion) has fewer significant digits than the text (a float keeps 7).
        /// </summary>
        public static bool IsOverflow(this float value, string input, ParseInput conversion = ParseInput.ExactConversion)
        {
            return IsOverflow(float.IsInfinity(value) || float.IsNaN(value), value == 0, input, conversion, 7);
        }

        private static bool IsOverflow(bool notFinite, bool isZero, string input, ParseInput conversion, int keptDigits)
        {
            var text = (input ?? string.Empty).Trim();
            var exponent = text.IndexOfAny(new[] { 'e', 'E' });
            var mantissa = exponent < 0 ? text : text.Substring(0, exponent);
            var digits = string.Empty;
            foreach (var c in mantissa)
            {
                if (char.IsDigit(c))
                    digits += c;
            }
            if (digits.Length == 0)
                return false; // "Infinity", "NaN": the text itself is the value
            if (notFinite)
                return true;
            var significant = digits.Trim('0');
            if (isZero)
                return significant.Length > 0; // underflow: a non-zero text became 0
            return conversion == ParseInput.ExactConversion && significant.Length > keptDigits;
        }
    }
}
