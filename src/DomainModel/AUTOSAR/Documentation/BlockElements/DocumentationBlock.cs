using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
    /// <summary>
    /// A block of documentation (e.g. INTRODUCTION). Its paragraphs (P) are elements of the model; the other
    /// block elements (lists, figures, formulas, notes...) are kept in the content as they were read.
    /// </summary>
    [DataContract(IsReference = true)]
    public class DocumentationBlock : ARObject, IDocumentationBlock
    {
        private const string BlockContent = "MixedContent";

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph> pDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private MixedContentDescriptor mixedContentDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public DocumentationBlock(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected DocumentationBlock(DocumentationBlock source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the paragraphs of the block (P).
        /// </summary>
        public ICreateableListDescriptor<IMultiLanguageParagraph> P
        {
            get
            {
                pDescriptor = pDescriptor ?? new CreateableListDescriptor<IMultiLanguageParagraph, MultiLanguageParagraph>();
                if (!pDescriptor.IsInitialized)
                {
                    pDescriptor.Initialize(this, PStatic, () => new MultiLanguageParagraph(this), true, 0, byte.MaxValue, true, () => MixedContent);
                }
                return pDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="P"/>.
        /// </summary>
        public static IListDescriptorStatic PStatic => DocumentationBlockStatic.P ?? (DocumentationBlockStatic.P = new ListDescriptorStatic("P"));

        /// <summary>
        /// Gets the content of the block in document order.
        /// </summary>
        public IMixedContentDescriptor MixedContent
        {
            get
            {
                mixedContentDescriptor = mixedContentDescriptor ?? new MixedContentDescriptor();
                if (!mixedContentDescriptor.IsInitialized)
                {
                    mixedContentDescriptor.Initialize(this, MixedContentStatic);
                }
                return mixedContentDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContentStatic =>
            DocumentationBlockStatic.MixedContent ?? (DocumentationBlockStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            P.Clear();
            MixedContent.Clear();
            foreach (var block in node.Elements())
            {
                if (block.Name.LocalName == "P")
                {
                    ((ARObject)P.AddNew(false)).ReadFromXml(block, ref atElement, protocol);
                }
                else
                {
                    ((MixedContentDescriptor)MixedContent).AddEntry(BlockContent, new XElement(block));
                }
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            foreach (var block in MixedContent.Content)
            {
                if (block is XElement element)
                {
                    element.WriteTo(writer);
                }
                else if (block is IARObject paragraph)
                {
                    writer.WriteStartElement("P");
                    paragraph.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
    }
}
