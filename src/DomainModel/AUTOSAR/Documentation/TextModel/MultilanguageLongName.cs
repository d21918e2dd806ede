/*
 * Holds a long name as a list of one-language texts and converts it to and from XML. Reading
 * clears L4 and adds one LLongName for each L-4 child; writing emits one L-4 element per entry,
 * wrapped around that entry's own output.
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
    /// A long name in several languages, one L-4 element a language.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MultilanguageLongName : ARObject, IMultilanguageLongName
    {
        /// <summary>
        /// Null until L4 is first used; the getter creates it and initializes it once.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ILLongName, LLongName> l4Descriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public MultilanguageLongName(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected MultilanguageLongName(MultilanguageLongName source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the texts, one a language (L-4).
        /// </summary>
        public ICreateableListDescriptor<ILLongName> L4
        {
            get
            {
                l4Descriptor = l4Descriptor ?? new CreateableListDescriptor<ILLongName, LLongName>();
                if (!l4Descriptor.IsInitialized)
                {
                    // New entries come from this factory, so each is an LLongName owned by this
                    // long name.
                    l4Descriptor.Initialize(this, L4Static, () => new LLongName(this), true, 0, byte.MaxValue, true);
                }
                return l4Descriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="L4"/>.
        /// </summary>
        public static IListDescriptorStatic L4Static => MultilanguageLongNameStatic.L4 ?? (MultilanguageLongNameStatic.L4 = new ListDescriptorStatic("L4"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base class reads its own part of the node before the texts are replaced.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            L4.Clear();
            // L-4 children are matched in the node's namespace and read in document order;
            // atElement is passed by reference, so every child advances the same counter.
            foreach (var text in node.Elements(node.Name.Namespace + "L-4"))
            {
                ((ARObject)L4.AddNew(false)).ReadFromXml(text, ref atElement, protocol);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // With an empty L4 nothing follows the base output, so no L-4 element is written.
            foreach (var text in L4)
            {
                writer.WriteStartElement("L-4");
                // The child adds its L attribute to the open L-4 element, then its text parts and
                // copied markup elements.
                text.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
    }
}
