using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// Reads and writes the mixed content of a text element: its text, and each inline element
    /// (TT, E, SUP, SUB...) as an entry named after its tag that holds the inline element as XML text
    /// (see <see cref="XmlFragment"/>), with its attributes and children as read.
    /// </summary>
    internal static class MixedTextXml
    {
        /// <summary>Reads the content of the element whose header was read; the reader stands on its end tag after.</summary>
        internal static void Read(XmlReader reader, IdentifiableHeader header, IMixedContentDescriptor content)
        {
            Read(reader, header, content, attribute => content.Add(attribute, XNode.ReadFrom(reader).ToString(SaveOptions.DisableFormatting)));
        }

        /// <summary>
        /// As <see cref="Read(XmlReader, IdentifiableHeader, IMixedContentDescriptor)"/>, with
        /// <paramref name="readElement"/> reading each inline element, given the entry name of its tag.
        /// </summary>
        internal static void Read(XmlReader reader, IdentifiableHeader header, IMixedContentDescriptor content, Action<string> readElement)
        {
            content.Clear();
            if (header.IsEmpty)
            {
                return;
            }

            while (reader.NodeType != XmlNodeType.EndElement && !reader.EOF)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    string attribute = string.Concat(reader.LocalName.Split('-').Select(w => w.Substring(0, 1) + w.Substring(1).ToLowerInvariant()));
                    readElement(attribute);
                }
                else
                {
                    if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA || reader.NodeType == XmlNodeType.Whitespace || reader.NodeType == XmlNodeType.SignificantWhitespace)
                    {
                        content.AddText(reader.Value);
                    }

                    reader.Read();
                }
            }
        }

        /// <summary>Writes the text entries as text, the inline elements kept as XML text as they were read, and the other entries as their elements.</summary>
        internal static void Write(XmlWriter writer, IEnumerable<MixedContentElement> content)
        {
            foreach (MixedContentElement entry in content)
            {
                bool inline = entry.ArAttribute != MixedContentElement.TextAttribute;
                if (inline && entry.Value is string fragment)
                {
                    XmlFragment.Write(writer, fragment);
                    continue;
                }

                if (inline)
                {
                    writer.WriteStartElement(entry.XmlElementName());
                }

                XmlReaderHelper.WriteMixedContent(entry, writer);
                if (inline)
                {
                    writer.WriteEndElement();
                }
            }
        }
    }
}
