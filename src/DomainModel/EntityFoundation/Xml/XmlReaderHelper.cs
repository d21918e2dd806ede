using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// The ARXML forms that the elements read and write: references (path text with DEST, BASE
    /// and INDEX attributes), AUTOSAR numbers (decimal, 0x hexadecimal, 0b binary, 0 octal, INF,
    /// NaN), axis indexes, alignments and record layout iteration points, mixed content, and the
    /// removal of elements that a read did not find.
    /// </summary>
    public static class XmlReaderHelper
    {
        /// <summary>
        /// Reads an AUTOSAR reference: the path is the element's text.
        /// </summary>
        /// <param name="node">The reference element.</param>
        /// <param name="document">The BASE attribute (the reference base of a relative path), or null.</param>
        /// <param name="objectType">The DEST attribute (the metaclass of the target), or null.</param>
        /// <param name="line">The INDEX attribute (the index of the target within an array), or null.</param>
        /// <param name="xPath">The location of the reference element in the file, for messages.</param>
        /// <returns>The path of the reference.</returns>
        public static string ReadObjectReferenceContent(this XElement node, out string? document, out string? objectType, out uint? line, out string xPath)
        {
            if (node == null)
            {
                throw new ArgumentNullException(nameof(node));
            }
            document = (string?)node.Attribute("BASE");
            objectType = (string?)node.Attribute("DEST");
            var index = (string?)node.Attribute("INDEX");
            line = index == null ? (uint?)null : ParseUInt64(index, node, null) is ulong value ? (uint)value : (uint?)null;
            xPath = GetLocation(node);
            return node.Value.Trim();
        }

        /// <summary>
        /// Reads the path of an AUTOSAR reference.
        /// </summary>
        /// <param name="node">The reference element.</param>
        /// <returns>The path of the reference.</returns>
        public static string ReadObjectReferenceContent(this XElement node)
        {
            return ReadObjectReferenceContent(node, out _, out _, out _, out _);
        }

        /// <summary>
        /// Reads an AUTOSAR reference, as <see cref="ReadObjectReferenceContent(XElement, out string, out string, out uint?, out string)"/>.
        /// </summary>
        public static string ReadObjectReference(XElement node, out string? document, out string? objectType, out uint? line, out string xPath)
        {
            return ReadObjectReferenceContent(node, out document, out objectType, out line, out xPath);
        }

        /// <summary>
        /// Writes an AUTOSAR reference: the element with the DEST (and INDEX) attribute and the path.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="reference">The reference.</param>
        /// <param name="elementName">The name of the reference element.</param>
        public static void WriteObjectReference(this XmlWriter writer, ObjectReferenceState reference, string elementName)
        {
            writer.WriteStartElement(elementName);
            if (!string.IsNullOrEmpty(reference.ExportInformation.Destination))
            {
                writer.WriteAttributeString("DEST", reference.ExportInformation.Destination);
            }
            if (reference.Index.HasValue)
            {
                writer.WriteAttributeString("INDEX", reference.Index.Value.ToString(CultureInfo.InvariantCulture));
            }
            writer.WriteString(reference.ExportInformation.Path);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Removes the elements of a list that the running read did not find, and resets the
        /// mark of the others for the next read.
        /// </summary>
        /// <param name="elements">The elements of a list.</param>
        /// <param name="recursive">Whether the marks of the found elements' children are reset too.</param>
        public static void DeleteUntouched(IEnumerable elements, bool recursive = false)
        {
            if (elements == null)
            {
                return;
            }
            foreach (var element in elements.OfType<BaseElement>().ToList())
            {
                if (element.IsDeleted)
                {
                    continue;
                }
                if (!element.TouchedByXmlRead)
                {
                    element.Delete();
                    continue;
                }
                element.TouchedByXmlRead = false;
                if (recursive)
                {
                    ResetTouched(element);
                }
            }
        }

        /// <summary>
        /// Reads a list whose entries are identified by their position: the n-th child of the
        /// list node is read into the n-th entry, missing entries are added.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="listNode">The XML node of the list, or null if the list is missing.</param>
        /// <param name="atElement">Number of the elements read so far.</param>
        /// <param name="count">The number of entries read.</param>
        /// <param name="protocol">The protocol of the read.</param>
        public static void HandleIndexedListDescriptor<T>(ICreateableListDescriptor<T> list, XElement? listNode, ref uint atElement, out int count, XmlReadProtocol protocol)
        {
            count = 0;
            if (listNode == null)
            {
                return;
            }
            var entries = list.ToList();
            foreach (var child in listNode.Elements())
            {
                var entry = count < entries.Count ? entries[count] : list.AddNew(false);
                if (entry is BaseElement element)
                {
                    element.TouchedByXmlRead = true;
                    element.ReadFromXml(child, ref atElement, protocol, true);
                }
                count++;
            }
        }

        /// <summary>
        /// Writes a double as AUTOSAR number: round-trip format, INF, -INF or NaN.
        /// </summary>
        /// <param name="value">The value.</param>
        public static string GetCustomDoubleString(this double value)
        {
            if (double.IsPositiveInfinity(value))
            {
                return "INF";
            }
            if (double.IsNegativeInfinity(value))
            {
                return "-INF";
            }
            if (double.IsNaN(value))
            {
                return "NaN";
            }
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads an AUTOSAR number as double; null if the element is empty.
        /// </summary>
        /// <param name="node">The element.</param>
        /// <param name="owner">The element being read, named in the error of a malformed number.</param>
        public static double? ReadCustomDouble(this XElement node, BaseElement owner)
        {
            var text = node.Value.Trim();
            if (text.Length == 0)
            {
                return null;
            }
            switch (text)
            {
                case "INF":
                case "+INF":
                    return double.PositiveInfinity;
                case "-INF":
                    return double.NegativeInfinity;
                case "NaN":
                    return double.NaN;
            }
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
            {
                return value;
            }
            var negative = text.StartsWith("-", StringComparison.Ordinal);
            var integer = ParseUInt64(negative ? text.Substring(1) : text, node, owner);
            return integer.HasValue ? (negative ? -(double)integer.Value : integer.Value) : (double?)null;
        }

        /// <summary>
        /// Reads an AUTOSAR integer as int; null if the element is empty.
        /// </summary>
        /// <param name="node">The element.</param>
        /// <param name="owner">The element being read, named in the error of a malformed number.</param>
        public static int? ReadCustomInt(this XElement node, BaseElement owner)
        {
            var text = node.Value.Trim();
            var negative = text.StartsWith("-", StringComparison.Ordinal);
            var value = ParseUInt64(negative ? text.Substring(1) : text, node, owner);
            if (!value.HasValue)
            {
                return null;
            }
            return checked(negative ? -(int)value.Value : (int)value.Value);
        }

        /// <summary>
        /// Reads an AUTOSAR positive integer as uint; null if the element is empty.
        /// </summary>
        /// <param name="node">The element.</param>
        /// <param name="owner">The element being read, named in the error of a malformed number.</param>
        public static uint? ReadCustomUInt(this XElement node, BaseElement owner)
        {
            var value = ParseUInt64(node.Value.Trim(), node, owner);
            return value.HasValue ? checked((uint)value.Value) : (uint?)null;
        }

        /// <summary>
        /// Reads an AUTOSAR positive integer as ulong; null if the element is empty.
        /// </summary>
        /// <param name="node">The element.</param>
        /// <param name="owner">The element being read, named in the error of a malformed number.</param>
        public static ulong? ReadCustomUInt64(this XElement node, BaseElement owner)
        {
            return ParseUInt64(node.Value.Trim(), node, owner);
        }

        /// <summary>
        /// Reads an axis index: a positive integer or X, Y, Z for the axes 1, 2, 3.
        /// </summary>
        /// <param name="node">The element.</param>
        public static uint? ReadAxisIndexType(this XElement node)
        {
            var text = node.Value.Trim();
            switch (text.ToUpperInvariant())
            {
                case "X":
                    return 1;
                case "Y":
                    return 2;
                case "Z":
                    return 3;
            }
            return ReadCustomUInt(node, null!);
        }

        /// <summary>
        /// Writes an axis index.
        /// </summary>
        public static void WriteAxisIndexType(this XmlWriter writer, string nodeName, uint value)
        {
            writer.WriteElementString(nodeName, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Reads an alignment in bits; null if the element is empty or holds a keyword
        /// (UNSPECIFIED, UNKNOWN, BOOLEAN, PTR) instead of a number.
        /// </summary>
        /// <param name="node">The element.</param>
        public static uint? ReadAlignmentType(XElement node)
        {
            var text = node.Value.Trim();
            if (text.Length == 0 || !char.IsDigit(text[0]))
            {
                return null;
            }
            return ReadCustomUInt(node, null!);
        }

        /// <summary>
        /// Writes an alignment in bits.
        /// </summary>
        public static void WriteAlignmentType(XmlWriter writer, string elementName, uint value)
        {
            writer.WriteElementString(elementName, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Reads a record layout iteration point: an integer, negative values count from the end;
        /// MAX is the last point (-1).
        /// </summary>
        /// <param name="node">The element.</param>
        public static int? ReadRecordLayoutIteratorPointSimple(XElement node)
        {
            if (node.Value.Trim() == "MAX")
            {
                return -1;
            }
            return ReadCustomInt(node, null!);
        }

        /// <summary>
        /// Writes a record layout iteration point.
        /// </summary>
        public static void WriteRecordLayoutIteratorPointSimple(XmlWriter writer, string elementName, int value)
        {
            writer.WriteElementString(elementName, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes the content of a mixed content entry without its tag: text, numbers, references
        /// and contained elements.
        /// </summary>
        /// <param name="element">The entry.</param>
        /// <param name="writer">The XML writer.</param>
        public static void WriteMixedContent(MixedContentElement element, XmlWriter writer)
        {
            switch (element.Content)
            {
                case null:
                    break;
                case string text:
                    writer.WriteString(text);
                    break;
                case double number:
                    writer.WriteString(number.GetCustomDoubleString());
                    break;
                case ObjectReferenceState reference:
                    if (!string.IsNullOrEmpty(reference.ExportInformation.Destination))
                    {
                        writer.WriteAttributeString("DEST", reference.ExportInformation.Destination);
                    }
                    writer.WriteString(reference.ExportInformation.Path);
                    break;
                case BaseElement child:
                    child.WriteToXml(writer, null!, true, new HashSet<IBaseDescriptor>());
                    break;
                case IFormattable formattable:
                    writer.WriteString(formattable.ToString(null, CultureInfo.InvariantCulture));
                    break;
                default:
                    writer.WriteString(element.Content.ToString());
                    break;
            }
        }

        private static void ResetTouched(BaseElement element)
        {
            foreach (var child in element.Children)
            {
                child.TouchedByXmlRead = false;
                ResetTouched(child);
            }
        }

        private static ulong? ParseUInt64(string text, XElement node, BaseElement? owner)
        {
            if (text.Length == 0)
            {
                return null;
            }
            try
            {
                if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                {
                    return Convert.ToUInt64(text.Substring(2), 16);
                }
                if (text.StartsWith("0b", StringComparison.OrdinalIgnoreCase))
                {
                    return Convert.ToUInt64(text.Substring(2), 2);
                }
                if (text.Length > 1 && text[0] == '0')
                {
                    return Convert.ToUInt64(text.Substring(1), 8);
                }
                return ulong.Parse(text.TrimStart('+'), NumberStyles.None, CultureInfo.InvariantCulture);
            }
            catch (Exception exception) when (exception is FormatException || exception is OverflowException || exception is ArgumentException)
            {
                var element = owner == null ? string.Empty : " of " + ElementNameHelper.GetAutosarPath(owner);
                throw new FormatException("'" + text + "' in " + GetLocation(node) + element + " is no AUTOSAR number.", exception);
            }
        }

        private static string GetLocation(XElement node)
        {
            var names = node.AncestorsAndSelf().Select(e => e.Name.LocalName).Reverse();
            var location = "/" + string.Join("/", names);
            var lineInfo = (IXmlLineInfo)node;
            return lineInfo.HasLineInfo() ? location + " (line " + lineInfo.LineNumber.ToString(CultureInfo.InvariantCulture) + ")" : location;
        }
    }
}
