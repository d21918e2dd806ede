/*
 * Keeps an overview paragraph as a list of one-language texts and converts it between XML and the
 * model. The L2 list is built lazily on first access, with a factory that makes LOverviewParagraph
 * entries owned by this object. ReadFromXml refills the list from the L-2 children of the node,
 * and WriteToXml writes one L-2 element for each entry, in list order. Each entry reads and writes
 * its own L attribute and mixed content through LanguageSpecific.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// An overview paragraph in several languages, one L-2 element a language.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MultiLanguageOverviewParagraph : ARObject, IMultiLanguageOverviewParagraph
    {
        /// <summary>
        /// Stays null until L2 is first read; the getter then creates and initializes it.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph> l2Descriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public MultiLanguageOverviewParagraph(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected MultiLanguageOverviewParagraph(MultiLanguageOverviewParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the texts, one a language (L-2).
        /// </summary>
        public ICreateableListDescriptor<ILOverviewParagraph> L2
        {
            get
            {
                l2Descriptor = l2Descriptor ?? new CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph>();
                if (!l2Descriptor.IsInitialized)
                {
                    // The factory makes each new entry an LOverviewParagraph owned by this
                    // paragraph, so AddNew in ReadFromXml yields objects that can read L-2
                    // content.
                    l2Descriptor.Initialize(this, L2Static, () => new LOverviewParagraph(this), true, 0, byte.MaxValue, true);
                }
                return l2Descriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="L2"/>.
        /// </summary>
        public static IListDescriptorStatic L2Static => MultiLanguageOverviewParagraphStatic.L2 ?? (MultiLanguageOverviewParagraphStatic.L2 = new ListDescriptorStatic("L2"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Clearing first keeps a repeated read of the same object from appending to the texts
            // of an earlier read.
            L2.Clear();
            // Only direct children named L-2 in the node's own namespace are taken, in document
            // order; a node with none leaves L2 empty.
            foreach (var text in node.Elements(node.Name.Namespace + "L-2"))
            {
                ((ARObject)L2.AddNew(false)).ReadFromXml(text, ref atElement, protocol);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            foreach (var text in L2)
            {
                writer.WriteStartElement("L-2");
                // The L-2 start element must already be open, because the child writes its L
                // attribute onto it with WriteAttributeString before its text.
                text.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
    }
}
