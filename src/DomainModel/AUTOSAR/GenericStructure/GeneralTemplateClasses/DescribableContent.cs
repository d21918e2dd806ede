/*
 * Each helper handles four of the five parts (DESC, CATEGORY, INTRODUCTION, ANNOTATIONS) the same
 * way, and ADMIN-DATA separately. ReadFromXml looks up each child tag and either fills the element
 * from it or, with clearNonSplits, empties the part it lacks. WriteToXml writes a part when all
 * content is asked for or its descriptor is in the split key, but writes ADMIN-DATA by file
 * membership instead. The two HasNonSplits overloads and DeleteNonSplitProperties test or clear
 * the same four parts, by tag name or by descriptor, and never consider ADMIN-DATA.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Reads, writes and splits the content of an <see cref="IDescribable"/> (DESC, CATEGORY, ADMIN-DATA,
    /// INTRODUCTION, ANNOTATIONS), for <see cref="Describable"/> and <see cref="Identifiable"/>.
    /// </summary>
    internal static class DescribableContent
    {
        /// <summary>
        /// These tag names are matched against the string split key; ADMIN-DATA is not listed, so
        /// it alone never makes a node count as holding non-split content.
        /// </summary>
        private static readonly string[] NonSplitTags = { "DESC", "CATEGORY", "INTRODUCTION", "ANNOTATIONS" };

        /// <summary>
        /// Reads the content from the element's node; with <paramref name="clearNonSplits"/>, a missing part is cleared.
        /// </summary>
        internal static void ReadFromXml(IDescribable element, XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits)
        {
            // Children are looked up in the node's own namespace, so a child tag only matches when
            // it shares the parent's namespace.
            var ns = node.Name.Namespace;
            XElement child;
            // An existing DESC value is reused and read into; a new one is created only when none
            // is set, and atElement is passed on by reference through every nested reader.
            if ((child = node.Element(ns + "DESC")) != null)
            {
                (element.Desc.Value ?? element.Desc.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && element.Desc.Value != null)
            {
                // Without clearNonSplits, a part missing from this node keeps the value it already
                // had.
                element.Desc.Clear();
            }
            if ((child = node.Element(ns + "CATEGORY")) != null)
            {
                // Surrounding whitespace is trimmed, so "  SWSRC\n" is stored as "SWSRC".
                element.Category.Set(child.Value.Trim());
            }
            else if (clearNonSplits && element.Category.Value != null)
            {
                element.Category.Set(null);
            }
            if ((child = node.Element(ns + "ADMIN-DATA")) != null)
            {
                (element.AdminData.Value ?? element.AdminData.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && element.AdminData.Value != null)
            {
                element.AdminData.Clear();
            }
            if ((child = node.Element(ns + "INTRODUCTION")) != null)
            {
                (element.Introduction.Value ?? element.Introduction.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && element.Introduction.Value != null)
            {
                element.Introduction.Clear();
            }
            if ((child = node.Element(ns + "ANNOTATIONS")) != null)
            {
                // The list is cleared first, so the ANNOTATION children replace the old
                // annotations in document order instead of being appended to them.
                element.Annotations.Clear();
                foreach (var annotation in child.Elements(ns + "ANNOTATION"))
                {
                    element.Annotations.AddNew(false).ReadFromXml(annotation, ref atElement, protocol);
                }
            }
            else if (clearNonSplits && element.Annotations.Count > 0)
            {
                element.Annotations.Clear();
            }
        }

        /// <summary>
        /// Writes the content: all of it with <paramref name="writeNonSplits"/>, else the parts in the split key
        /// and the administrative data that belongs to the file.
        /// </summary>
        internal static void WriteToXml<T>(T element, XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
            where T : ARObject, IDescribable
        {
            // Without writeNonSplits, DESC is written only if its descriptor is in the split key;
            // a null splitKeyList then writes nothing.
            if (element.Desc.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(element.Desc))))
            {
                writer.WriteStartElement("DESC");
                element.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            // An empty CATEGORY is skipped just like a null one.
            if (!string.IsNullOrEmpty(element.Category.Value) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(element.Category))))
            {
                writer.WriteElementString("CATEGORY", element.Category.Value);
            }
            // ADMIN-DATA ignores writeNonSplits and the split key: it is written for a
            // non-splittable element, when no project file is given, or when the administrative
            // data belongs to that file.
            if (element.AdminData.Value != null && (!element.IsSplitable || autosarProjectFile == null || element.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
            {
                writer.WriteStartElement("ADMIN-DATA");
                element.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            if (element.Introduction.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(element.Introduction))))
            {
                writer.WriteStartElement("INTRODUCTION");
                element.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            // ANNOTATIONS are written only with writeNonSplits; the split key is not consulted
            // here.
            if (element.Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var annotation in element.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Tells whether the node holds a part of the content outside the split key.
        /// </summary>
        internal static bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            var ns = node.Name.Namespace;
            // With splitKeyList {"DESC"}, a node holding only DESC gives false, while a node that
            // also holds CATEGORY gives true.
            return NonSplitTags.Any(tag => !splitKeyList.Contains(tag) && node.Element(ns + tag) != null);
        }

        /// <summary>
        /// Tells whether the element has a part of the content outside the split key.
        /// </summary>
        internal static bool HasNonSplits(IDescribable element, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Descriptors are matched by set membership; CATEGORY counts once it is not null, even
            // when empty, and ADMIN-DATA is never tested.
            return (!splitKeyList.Contains(element.Desc) && element.Desc.Value != null)
                || (!splitKeyList.Contains(element.Category) && element.Category.Value != null)
                || (!splitKeyList.Contains(element.Introduction) && element.Introduction.Value != null)
                || (!splitKeyList.Contains(element.Annotations) && element.Annotations.Count > 0);
        }

        /// <summary>
        /// Clears the parts of the content outside the split key.
        /// </summary>
        internal static void DeleteNonSplitProperties(IDescribable element, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Parts whose descriptor is in the split key are kept; ADMIN-DATA is left as it is.
            if (!splitKeyList.Contains(element.Desc))
            {
                element.Desc.Clear();
            }
            if (!splitKeyList.Contains(element.Category))
            {
                element.Category.Set(null);
            }
            if (!splitKeyList.Contains(element.Introduction))
            {
                element.Introduction.Clear();
            }
            if (!splitKeyList.Contains(element.Annotations))
            {
                element.Annotations.Clear();
            }
        }
    }
}
