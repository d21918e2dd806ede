using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Reads and writes a list of identifiable elements whose classes the ARXML tags give
    /// (ELEMENTS, AR-PACKAGES): an element read updates the sibling of the same short name and
    /// class, or is created; the elements that the read did not meet are deleted; an element
    /// whose tag names no class of the build is skipped.
    /// </summary>
    internal static class IdentifiableListXml
    {
        /// <summary>Reads the list element <paramref name="listTag"/> if the reader stands on it.</summary>
        internal static void Read<I>(XmlReader reader, string listTag, IListDescriptor<I> list, Func<string, Identifiable> create)
        {
            if (reader.IsStartElement(listTag, reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    reader.Read();
                }
                else
                {
                    int listDepth = reader.Depth;
                    reader.Read();
                    reader.MoveToContent();
                    int position = 0;
                    while (reader.NodeType == XmlNodeType.Element && reader.Depth == listDepth + 1)
                    {
                        int depth = reader.Depth;
                        IdentifiableHeader header = reader.ReadIdentifiableHeader();
                        List<I> items = list.ToList();
                        int index = items.FindIndex(e => e is Identifiable i && !i.IsDeleted && i.ShortNameValue == header.ShortName);
                        Identifiable child = index < 0 ? null : (Identifiable)(object)items[index];
                        if (child != null && PackageElementRegistry.GetTag(child.GetType()) != header.ElementName)
                        {
                            child = null;
                        }

                        if (child == null)
                        {
                            child = create(header.ElementName);
                        }
                        else if (!list.IsDefaultSorting && index != position)
                        {
                            list.TryMove((I)(object)child, position);
                        }

                        if (child != null)
                        {
                            position++;
                            child.TouchedByXmlRead = true;
                            child.ReadFromXml(reader, header);
                        }

                        SkipToEnd(reader, depth, header.IsEmpty);
                    }

                    reader.Read();
                }

                reader.MoveToContent();
            }

            XmlReaderHelper.DeleteUntouched(list);
        }

        /// <summary>Writes the list element <paramref name="listTag"/> with one element per item, tagged by its class; nothing for an empty list.</summary>
        internal static void Write(XmlWriter writer, string listTag, IEnumerable<Identifiable> items)
        {
            List<Identifiable> list = items.ToList();
            if (list.Count == 0)
            {
                return;
            }

            writer.WriteStartElement(listTag);
            foreach (Identifiable item in list)
            {
                writer.WriteStartElement(PackageElementRegistry.GetTag(item.GetType()));
                item.WriteToXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        /// <summary>Moves the reader past the end of the element that started at <paramref name="depth"/>.</summary>
        internal static void SkipToEnd(XmlReader reader, int depth, bool isEmpty)
        {
            if (isEmpty)
            {
                if (reader.Depth == depth && reader.NodeType == XmlNodeType.Element)
                {
                    reader.Read();
                }
            }
            else
            {
                while (!reader.EOF && !(reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth))
                {
                    reader.Read();
                }

                reader.Read();
            }

            reader.MoveToContent();
        }
    }
}
