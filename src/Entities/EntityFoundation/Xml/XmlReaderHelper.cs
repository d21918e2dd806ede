using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Xml
{
    /// <summary>
    /// Reading and writing of the ARXML forms that the element classes use. The element classes
    /// read their children in schema order with <see cref="XmlReader.IsStartElement(string, string)"/>;
    /// these helpers read one value or reference each and leave the reader on the next node.
    /// </summary>
    public static class XmlReaderHelper
    {
        private static readonly ConditionalWeakTable<XmlReader, ReaderState> States = new ConditionalWeakTable<XmlReader, ReaderState>();
        /// <summary>
        /// Moves on past the current node: past the element the reader stands on (an empty one, or
        /// one that is not read), or out of the element whose content or end tag it stands in, to
        /// the next content node. Right after <see cref="BaseElement.ReadFromXml(XmlReader)"/>, a
        /// child that the element's class did not read is left with the element.
        /// </summary>
        public static void SkipOutToNext(this XmlReader reader)
        {
            if (reader.ReadState != ReadState.Interactive)
            {
                return;
            }

            ReaderState state = States.GetOrCreateValue(reader);
            state.Normalize(reader);
            int? readDepth = state.ReadDepth;
            state.ReadDepth = null;
            if (reader.NodeType == XmlNodeType.Element && reader.Depth != readDepth + 1)
            {
                state.SkippedChildOfOpenElement = state.OpenDepths.Count > 0 && reader.Depth == state.OpenDepths.Peek() + 1;
                reader.Skip();
            }
            else
            {
                int depth = reader.NodeType == XmlNodeType.EndElement ? reader.Depth : reader.Depth - 1;
                while (!(reader.NodeType == XmlNodeType.EndElement && reader.Depth <= depth) && reader.Read())
                {
                }

                state.Close(reader.Depth);
                reader.Read();
            }

            reader.MoveToContent();
        }

        /// <summary>
        /// Reads the header of the element the reader stands on (after skipping whitespace): its
        /// name, attributes and SHORT-NAME, and leaves the reader on the next child. Null if the
        /// reader stands on no start tag (e.g. the end tag of the enclosing list). The rest of a
        /// previous element that its class did not read (its end tag, or children left after a
        /// skipped one) is passed over first, so that a list reads its next item.
        /// </summary>
        public static IdentifiableHeader ReadIdentifiableHeader(this XmlReader reader)
        {
            return ReadIdentifiableHeader(reader, true);
        }

        /// <summary>
        /// As <see cref="ReadIdentifiableHeader(XmlReader)"/>; a list reads its items with
        /// <paramref name="listItem"/> set, and a list item that no class read (an element whose
        /// tag the list does not handle) is passed over before the next item is read.
        /// </summary>
        internal static IdentifiableHeader ReadIdentifiableHeader(XmlReader reader, bool listItem)
        {
            if (reader.ReadState != ReadState.Interactive)
            {
                return null;
            }

            ReaderState state = States.GetOrCreateValue(reader);
            reader.MoveToContent();
            state.Normalize(reader);
            while (state.OpenDepths.Count > 0 && reader.ReadState == ReadState.Interactive
                && ((reader.NodeType == XmlNodeType.EndElement && reader.Depth == state.OpenDepths.Peek())
                    || ((state.SkippedChildOfOpenElement || (listItem && state.ListItemDepths.Contains(state.OpenDepths.Peek()))) && reader.NodeType == XmlNodeType.Element && reader.Depth == state.OpenDepths.Peek() + 1)))
            {
                int depth = state.OpenDepths.Pop();
                while (!(reader.NodeType == XmlNodeType.EndElement && reader.Depth <= depth) && reader.Read())
                {
                }

                reader.Read();
                reader.MoveToContent();
                state.SkippedChildOfOpenElement = false;
                state.Normalize(reader);
            }

            state.SkippedChildOfOpenElement = false;
            if (reader.NodeType != XmlNodeType.Element)
            {
                return null;
            }

            var attributes = new Dictionary<string, string>();
            if (reader.MoveToFirstAttribute())
            {
                do
                {
                    attributes[reader.LocalName] = reader.Value;
                }
                while (reader.MoveToNextAttribute());
                reader.MoveToElement();
            }

            var header = new IdentifiableHeader(reader.LocalName, reader.NamespaceURI, attributes, reader.IsEmptyElement);
            if (!header.IsEmpty)
            {
                state.OpenDepths.Push(reader.Depth);
                if (listItem)
                {
                    state.ListItemDepths.Add(reader.Depth);
                }
                else
                {
                    state.ListItemDepths.Remove(reader.Depth);
                }

                string ns = reader.NamespaceURI;
                reader.Read();
                if (reader.MoveToContent() == XmlNodeType.Element && reader.IsStartElement("SHORT-NAME", ns))
                {
                    header.ShortName = reader.ReadElementContentAsString();
                    reader.MoveToContent();
                }
            }

            return header;
        }

        /// <summary>
        /// True if a caller already stepped into the element of <paramref name="element"/>, a
        /// property's value (e.g. SW-ARRAYSIZE, SW-VALUES-PHYS, SW-DATA-DEPENDENCY-ARGS,
        /// SW-GENERIC-AXIS-DESC): the reader stands on its first child below a child of the
        /// innermost open element, or straight inside it for a value without an element of its
        /// own (the values of a VG). A list item, or a value whose kind its tag names (in
        /// VALUE-SPEC or INIT-VALUE) or whose property's tag it is (AUTOSAR-VARIABLE in
        /// SW-COMPARISON-VARIABLES), stands on its own start tag there. The element stepped into
        /// is then open for the holder's reads.
        /// </summary>
        internal static bool StandsInValues(XmlReader reader, BaseElement element)
        {
            ReaderState state = States.GetOrCreateValue(reader);
            reader.MoveToContent();
            state.Normalize(reader);
            BaseDescriptor property = element.Owner?.Descriptors.OfType<IPropertyDescriptor<object>>().OfType<BaseDescriptor>().FirstOrDefault(d => d.ContainedElements.Contains(element));
            if (reader.NodeType != XmlNodeType.Element || state.OpenDepths.Count == 0 || reader.Depth <= state.OpenDepths.Peek()
                || reader.LocalName == XmlNames.ElementName(element.GetType())
                || property == null || reader.LocalName == XmlNames.ToXmlName(property.Name))
            {
                return false;
            }

            state.OpenDepths.Push(reader.Depth - 1);
            state.ListItemDepths.Remove(reader.Depth - 1);
            return true;
        }

        /// <summary>
        /// Reads with <paramref name="readContent"/> the content of the element whose header was
        /// read (or whose content a caller stepped into); the next <see cref="SkipOutToNext"/> then
        /// leaves that element, with the children that its class did not read.
        /// </summary>
        internal static void ReadContent(XmlReader reader, IdentifiableHeader header, Action readContent)
        {
            ReaderState state = States.GetOrCreateValue(reader);
            int? depth = header.IsEmpty ? (int?)null : state.OpenDepths.Peek();
            readContent();
            state.ReadDepth = depth;
        }

        /// <summary>
        /// Reads a reference element, e.g. &lt;TYPE-TREF DEST="APPLICATION-SW-COMPONENT-TYPE"&gt;/Pkg/Swc&lt;/TYPE-TREF&gt;:
        /// returns the path and gives the DEST and BASE attributes; the reader moves past the element.
        /// </summary>
        public static string ReadObjectReferenceContent(this XmlReader reader, out string destination, out string referenceBase)
        {
            reader.MoveToContent();
            destination = reader.GetAttribute("DEST");
            referenceBase = reader.GetAttribute("BASE");
            string path = reader.IsEmptyElement ? string.Empty : reader.ReadElementContentAsString().Trim();
            if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement)
            {
                reader.Read();
            }

            reader.MoveToContent();
            return path;
        }

        /// <summary>Writes a reference element with its DEST (and BASE) attribute and the target's path.</summary>
        public static void WriteObjectReference(this XmlWriter writer, ObjectReference reference, string elementName)
        {
            writer.WriteStartElement(elementName);
            WriteObjectReferenceContent(writer, reference);
            writer.WriteEndElement();
        }

        /// <summary>Writes a reference inside the start tag that the caller wrote: its DEST (and BASE) attribute and the target's path.</summary>
        private static void WriteObjectReferenceContent(XmlWriter writer, ObjectReference reference)
        {
            ObjectReferenceState state = reference.ReferenceState;
            string destination = reference.Destination;
            if (string.IsNullOrEmpty(destination))
            {
                BaseElement target = reference.Resolve();
                destination = target == null ? null : XmlNames.ElementName(target.GetType());
            }

            if (!string.IsNullOrEmpty(destination))
            {
                writer.WriteAttributeString("DEST", destination);
            }

            if (!string.IsNullOrEmpty(reference.ReferenceBase))
            {
                writer.WriteAttributeString("BASE", reference.ReferenceBase);
            }

            writer.WriteString(state.ExportInformation.Path);
        }

        /// <summary>Reads an ARXML integer (decimal, 0x hex, 0b binary, 0 octal) and moves past the element.</summary>
        public static int ReadCustomInt(this XmlReader reader)
        {
            return checked((int)ParseInteger(reader.ReadElementContentAsString()));
        }

        /// <summary>Reads an ARXML positive integer (decimal, 0x hex, 0b binary, 0 octal) and moves past the element.</summary>
        public static uint ReadCustomUInt(this XmlReader reader)
        {
            return checked((uint)ParseInteger(reader.ReadElementContentAsString()));
        }

        /// <summary>Reads an ARXML numerical value (decimal, exponent, INF, -INF, NaN, or an integer form) and moves past the element.</summary>
        public static double ReadCustomDouble(this XmlReader reader)
        {
            return ParseDouble(reader.ReadElementContentAsString());
        }

        /// <summary>Reads an axis index: 1, 2, 3... or X, Y, Z (1, 2, 3); the reader moves past the element.</summary>
        public static uint ReadAxisIndexType(this XmlReader reader)
        {
            string text = reader.ReadElementContentAsString().Trim();
            switch (text.ToUpperInvariant())
            {
                case "X":
                    return 1;
                case "Y":
                    return 2;
                case "Z":
                    return 3;
                default:
                    return checked((uint)ParseInteger(text));
            }
        }

        /// <summary>Writes an axis index as its number.</summary>
        public static void WriteAxisIndexType(this XmlWriter writer, string elementName, uint value)
        {
            writer.WriteElementString(elementName, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Reads an alignment: a number of bits in an integer form; the keywords (UNSPECIFIED,
        /// UNKNOWN, BOOLEAN, PTR) give no number (null). The reader moves past the element.
        /// </summary>
        public static uint? ReadAlignmentType(this XmlReader reader)
        {
            string text = reader.ReadElementContentAsString().Trim();
            return text.Length > 0 && char.IsDigit(text[0]) ? checked((uint)ParseInteger(text)) : (uint?)null;
        }

        public static void WriteAlignmentType(this XmlWriter writer, string elementName, uint value)
        {
            writer.WriteElementString(elementName, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>Reads a record layout iterator point given as an integer; the reader moves past the element.</summary>
        public static int ReadRecordLayoutIteratorPointSimple(this XmlReader reader)
        {
            return checked((int)ParseInteger(reader.ReadElementContentAsString()));
        }

        public static void WriteRecordLayoutIteratorPointSimple(this XmlWriter writer, string elementName, int value)
        {
            writer.WriteElementString(elementName, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>Writes the value of a mixed content entry: an element's content, a reference's attributes and path, or a simple value as text.</summary>
        public static void WriteMixedContent(MixedContentElement element, XmlWriter writer)
        {
            switch (element.Value)
            {
                case null:
                    break;
                case BaseElement child:
                    child.WriteToXml(writer);
                    break;
                case ObjectReference reference:
                    WriteObjectReferenceContent(writer, reference);
                    break;
                case double number:
                    writer.WriteString(FormatDouble(number));
                    break;
                case float number:
                    writer.WriteString(FormatDouble(number));
                    break;
                case bool flag:
                    writer.WriteString(flag ? "true" : "false");
                    break;
                case IFormattable formattable:
                    writer.WriteString(formattable.ToString(null, CultureInfo.InvariantCulture));
                    break;
                default:
                    writer.WriteString(element.Value.ToString());
                    break;
            }
        }

        /// <summary>
        /// The element of the list with the given short name (deleted ones only if
        /// <paramref name="searchDeleted"/>), and its position; null and -1 if there is none. The
        /// result is typed dynamically: the element classes' common base (ARObject) is in the
        /// Entities assembly, and the readers assign the result to it.
        /// </summary>
        public static dynamic TryGetByShortName<T>(this IEnumerable<T> list, string shortName, out int index, bool searchDeleted = false)
        {
            index = -1;
            if (list == null || string.IsNullOrEmpty(shortName))
            {
                return null;
            }

            int position = 0;
            foreach (T item in list)
            {
                if (item is IShortNamed named && named.ShortNameValue == shortName && (searchDeleted || !named.IsDeleted))
                {
                    index = position;
                    return item;
                }

                position++;
            }

            return null;
        }

        /// <summary>As <see cref="TryGetByShortName{T}(IEnumerable{T}, string, out int, bool)"/>, for a reader that reads the list.</summary>
        public static dynamic TryGetByShortName<T>(this XmlReader reader, IEnumerable<T> list, string shortName, out int index, bool searchDeleted = false)
        {
            return TryGetByShortName(list, shortName, out index, searchDeleted);
        }

        /// <summary>
        /// Deletes the elements of the list that the last read did not meet, and resets the mark of
        /// the others for the next read.
        /// </summary>
        public static void DeleteUntouched<T>(this IEnumerable<T> list)
        {
            foreach (T item in list.ToList())
            {
                if (item is ITouchedByXmlRead touched)
                {
                    if (touched.TouchedByXmlRead)
                    {
                        touched.TouchedByXmlRead = false;
                    }
                    else
                    {
                        (item as BaseElement)?.Delete();
                    }
                }
            }
        }

        /// <summary>As <see cref="DeleteUntouched{T}(IEnumerable{T})"/>, for a reader that read the list.</summary>
        public static void DeleteUntouched<T>(this XmlReader reader, IEnumerable<T> list)
        {
            DeleteUntouched(list);
        }

        /// <summary>A double as ARXML writes it: invariant culture, INF, -INF, NaN.</summary>
        public static string FormatDouble(double value)
        {
            if (double.IsPositiveInfinity(value))
            {
                return "INF";
            }

            if (double.IsNegativeInfinity(value))
            {
                return "-INF";
            }

            return double.IsNaN(value) ? "NaN" : value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>Parses an ARXML numerical value.</summary>
        public static double ParseDouble(string text)
        {
            text = text.Trim();
            switch (text)
            {
                case "INF":
                    return double.PositiveInfinity;
                case "-INF":
                    return double.NegativeInfinity;
                case "NaN":
                    return double.NaN;
            }

            string unsigned = text.TrimStart('+', '-');
            if (unsigned.StartsWith("0x", StringComparison.OrdinalIgnoreCase) || unsigned.StartsWith("0b", StringComparison.OrdinalIgnoreCase))
            {
                return ParseInteger(text);
            }

            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>Parses an ARXML integer: decimal, 0x hex, 0b binary or 0-prefixed octal, with an optional sign.</summary>
        public static long ParseInteger(string text)
        {
            text = text.Trim();
            bool negative = text.StartsWith("-", StringComparison.Ordinal);
            string digits = text.TrimStart('+', '-');
            long value;
            if (digits.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                value = Convert.ToInt64(digits.Substring(2), 16);
            }
            else if (digits.StartsWith("0b", StringComparison.OrdinalIgnoreCase))
            {
                value = Convert.ToInt64(digits.Substring(2), 2);
            }
            else if (digits.Length > 1 && digits[0] == '0')
            {
                value = Convert.ToInt64(digits.Substring(1), 8);
            }
            else
            {
                value = long.Parse(digits, NumberStyles.None, CultureInfo.InvariantCulture);
            }

            return negative ? -value : value;
        }

        /// <summary>The elements of a reader whose headers were read and whose end is not passed yet.</summary>
        private sealed class ReaderState
        {
            public Stack<int> OpenDepths { get; } = new Stack<int>();

            /// <summary>The depths at which the open elements are list items (their headers read by a list).</summary>
            public HashSet<int> ListItemDepths { get; } = new HashSet<int>();

            /// <summary>True right after <see cref="SkipOutToNext"/> passed over a child of the innermost open element.</summary>
            public bool SkippedChildOfOpenElement { get; set; }

            /// <summary>The depth of the element that <see cref="ReadContent"/> read last, until the next <see cref="SkipOutToNext"/>.</summary>
            public int? ReadDepth { get; set; }

            /// <summary>Forgets the open elements that the reader already left (by other means than these helpers).</summary>
            public void Normalize(XmlReader reader)
            {
                while (this.OpenDepths.Count > 0
                    && (this.OpenDepths.Peek() > reader.Depth || (this.OpenDepths.Peek() == reader.Depth && reader.NodeType == XmlNodeType.Element)))
                {
                    this.OpenDepths.Pop();
                }
            }

            /// <summary>The end tag at <paramref name="depth"/> is passed: its element is no longer open.</summary>
            public void Close(int depth)
            {
                while (this.OpenDepths.Count > 0 && this.OpenDepths.Peek() >= depth)
                {
                    this.OpenDepths.Pop();
                }
            }
        }
    }
}
