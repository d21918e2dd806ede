using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// ARXML elements whose content the model does not break down (ADMIN-DATA, INTRODUCTION,
    /// ANNOTATION-TEXT...): kept as their XML text, so that they are written back as they were read.
    /// </summary>
    internal static class XmlFragment
    {
        /// <summary>
        /// Reads the elements named <paramref name="tags"/> that follow each other from where the
        /// reader stands, as XML text; the reader moves past them. Null if there are none.
        /// </summary>
        internal static string ReadIfPresent(XmlReader reader, params string[] tags)
        {
            StringBuilder fragments = null;
            while (reader.NodeType == XmlNodeType.Element && tags.Contains(reader.LocalName))
            {
                (fragments ?? (fragments = new StringBuilder())).Append(XNode.ReadFrom(reader).ToString(SaveOptions.DisableFormatting));
                reader.MoveToContent();
            }

            return fragments?.ToString();
        }

        /// <summary>Reads all the elements from where the reader stands to the end tag of their parent, as XML text; null if there are none.</summary>
        internal static string ReadRemaining(XmlReader reader)
        {
            StringBuilder fragments = null;
            while (reader.NodeType == XmlNodeType.Element)
            {
                (fragments ?? (fragments = new StringBuilder())).Append(XNode.ReadFrom(reader).ToString(SaveOptions.DisableFormatting));
                reader.MoveToContent();
            }

            return fragments?.ToString();
        }

        /// <summary>Writes the elements kept as XML text; nothing for null.</summary>
        internal static void Write(XmlWriter writer, string fragments)
        {
            if (fragments == null)
            {
                return;
            }

            foreach (XElement element in XElement.Parse("<fragments>" + fragments + "</fragments>").Elements().ToList())
            {
                element.Attributes().Where(a => a.IsNamespaceDeclaration && a.Value == element.Name.NamespaceName).Remove();
                element.WriteTo(writer);
            }
        }
    }
}
