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

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> helpEntryDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> keepWithPreviousDescriptor;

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

        /// <summary>
        /// Gets the help entry of the paragraph (attribute HELP-ENTRY).
        /// </summary>
        public IPrimitiveDescriptor<string> HelpEntry
        {
            get
            {
                helpEntryDescriptor = helpEntryDescriptor ?? new PrimitiveDescriptor<string>();
                if (!helpEntryDescriptor.IsInitialized)
                {
                    helpEntryDescriptor.Initialize(this, HelpEntryStatic);
                }
                return helpEntryDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="HelpEntry"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic HelpEntryStatic =>
            MultiLanguageParagraphStatic.HelpEntry ?? (MultiLanguageParagraphStatic.HelpEntry = new PrimitiveDescriptorStatic("HelpEntry"));

        /// <summary>
        /// Gets whether the paragraph is kept with the previous block (attribute KEEP-WITH-PREVIOUS).
        /// </summary>
        public IPrimitiveDescriptor<string> KeepWithPrevious
        {
            get
            {
                keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<string>();
                if (!keepWithPreviousDescriptor.IsInitialized)
                {
                    keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic);
                }
                return keepWithPreviousDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="KeepWithPrevious"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic =>
            MultiLanguageParagraphStatic.KeepWithPrevious ?? (MultiLanguageParagraphStatic.KeepWithPrevious = new PrimitiveDescriptorStatic("KeepWithPrevious"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            HelpEntry.Set((string)node.Attribute("HELP-ENTRY"));
            KeepWithPrevious.Set((string)node.Attribute("KEEP-WITH-PREVIOUS"));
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

        /// <summary>
        /// Writes the attributes HELP-ENTRY and KEEP-WITH-PREVIOUS after those of the base class.
        /// </summary>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!string.IsNullOrEmpty(HelpEntry.Value))
            {
                writer.WriteAttributeString("HELP-ENTRY", HelpEntry.Value);
            }
            if (!string.IsNullOrEmpty(KeepWithPrevious.Value))
            {
                writer.WriteAttributeString("KEEP-WITH-PREVIOUS", KeepWithPrevious.Value);
            }
        }
    }
}
