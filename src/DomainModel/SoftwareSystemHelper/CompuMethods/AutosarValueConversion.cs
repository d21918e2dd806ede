using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Converts values to the text forms that AUTOSAR numerical values (limits, coefficients) take.
    /// </summary>
    public static class AutosarValueConversion
    {
        /// <summary>
        /// Writes <paramref name="value"/> as an AUTOSAR numerical value: invariant culture, round-trip precision,
        /// INF, -INF and NaN for the special values.
        /// </summary>
        public static string DoubleToString(double value)
        {
            return value.GetCustomDoubleString();
        }
    }
}
