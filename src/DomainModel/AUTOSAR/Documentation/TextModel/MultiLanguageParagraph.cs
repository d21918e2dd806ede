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
    /// A paragraph in several languages, one L-1 element a language.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MultiLanguageParagraph : ARObject, IMultiLanguageParagraph
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ILParagraph, LParagraph> l1Descriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public MultiLanguageParagraph(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected MultiLanguageParagraph(MultiLanguageParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the texts, one a language (L-1).
        /// </summary>
        public ICreateableListDescriptor<ILParagraph> L1
        {
            get
            {
                l1Descriptor = l1Descriptor ?? new CreateableListDescriptor<ILParagraph, LParagraph>();
                if (!l1Descriptor.IsInitialized)
                {
                    l1Descriptor.Initialize(this, L1Static, () => new LParagraph(this), true, 0, byte.MaxValue, true);
                }
                return l1Descriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="L1"/>.
        /// </summary>
        public static IListDescriptorStatic L1Static => MultiLanguageParagraphStatic.L1 ?? (MultiLanguageParagraphStatic.L1 = new ListDescriptorStatic("L1"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            L1.Clear();
            foreach (var text in node.Elements(node.Name.Namespace + "L-1"))
            {
                ((ARObject)L1.AddNew(false)).ReadFromXml(text, ref atElement, protocol);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            foreach (var text in L1)
            {
                writer.WriteStartElement("L-1");
                text.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
    }
}
