using System;
using System.Text;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Xml
{
    /// <summary>
    /// The ARXML names of the model's classes and properties: upper-case words joined by '-',
    /// e.g. ClientServerOperation is CLIENT-SERVER-OPERATION.
    /// </summary>
    public static class XmlNames
    {
        /// <summary>The ARXML element name of a class.</summary>
        public static string ElementName(Type type)
        {
            string name = type.Name;
            int generic = name.IndexOf('`');
            return ToXmlName(generic < 0 ? name : name.Substring(0, generic));
        }

        /// <summary>A CamelCase name as upper-case words joined by '-'; acronyms stay one word (SwcInternalBehavior: SWC-INTERNAL-BEHAVIOR).</summary>
        public static string ToXmlName(string camelCase)
        {
            if (string.IsNullOrEmpty(camelCase))
            {
                return camelCase;
            }

            var builder = new StringBuilder(camelCase.Length + 8);
            for (int i = 0; i < camelCase.Length; i++)
            {
                char c = camelCase[i];
                bool boundary = i > 0 && char.IsUpper(c)
                    && (char.IsLower(camelCase[i - 1]) || char.IsDigit(camelCase[i - 1]) || (i + 1 < camelCase.Length && char.IsLower(camelCase[i + 1]) && char.IsUpper(camelCase[i - 1])));
                if (boundary && camelCase[i - 1] != '_')
                {
                    builder.Append('-');
                }

                builder.Append(c == '_' ? '-' : char.ToUpperInvariant(c));
            }

            return builder.ToString();
        }
    }
}
