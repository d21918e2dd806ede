using System.Text;
using System.Text.RegularExpressions;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// Helpers for writing ARXML.
    /// </summary>
    public static class XmlWriterHelper
    {
        /// <summary>
        /// Tests whether a string element with dependent attributes (BLUEPRINT-VALUE, NAME-PATTERN)
        /// is written: if one of the attributes is set, or the value is set and matches its pattern.
        /// </summary>
        /// <param name="value">The value of the element.</param>
        /// <param name="patternString">The regular expression the value has to match.</param>
        /// <param name="dependentPropertyDescriptors">The string attributes of the element.</param>
        public static bool CanWriteStringElementWithDependentAttributes(this IPrimitiveDescriptor<string> value, string patternString, params IBaseDescriptor?[] dependentPropertyDescriptors)
        {
            foreach (var dependent in dependentPropertyDescriptors ?? new IBaseDescriptor?[0])
            {
                if (!string.IsNullOrEmpty((dependent as IPrimitiveDescriptor<string>)?.Value))
                {
                    return true;
                }
            }
            var text = value?.Value;
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, "^(?:" + patternString + ")$", RegexOptions.CultureInvariant);
        }

        /// <summary>
        /// Gets the ARXML name of a property: its words in capitals, joined by hyphens
        /// (ShortName is SHORT-NAME).
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        public static string ToXmlName(string propertyName)
        {
            var builder = new StringBuilder();
            for (var i = 0; i < propertyName.Length; i++)
            {
                var c = propertyName[i];
                if (i > 0 && char.IsUpper(c) && (char.IsLower(propertyName[i - 1]) || (i + 1 < propertyName.Length && char.IsLower(propertyName[i + 1]))))
                {
                    builder.Append('-');
                }
                builder.Append(char.ToUpperInvariant(c));
            }
            return builder.ToString();
        }
    }
}
