using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// The name of a unit as it is displayed (UNIT-DISPLAY-NAME), in one language: text with superscripts and
    /// subscripts (SUP, SUB), kept in their order.
    /// </summary>
    [DataContract(IsReference = true)]
    public class SingleLanguageUnitNames : ARObject, ISingleLanguageUnitNames
    {
        private const string TextContent = "MixedContent";

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private MixedContentDescriptor mixedContentDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public SingleLanguageUnitNames(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected SingleLanguageUnitNames(SingleLanguageUnitNames source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the text and the SUP and SUB elements of the name, in their order.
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
            SingleLanguageUnitNamesStatic.MixedContent ?? (SingleLanguageUnitNamesStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            MixedContent.Clear();
            var content = (MixedContentDescriptor)MixedContent;
            foreach (var part in node.Nodes())
            {
                if (part is XText text)
                {
                    content.AddEntry(TextContent, text.Value);
                }
                else if (part is XElement element)
                {
                    content.AddEntry(TextContent, new XElement(element));
                }
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            foreach (var part in MixedContent.Content)
            {
                if (part is XElement element)
                {
                    element.WriteTo(writer);
                }
                else
                {
                    writer.WriteString(part as string);
                }
            }
        }

    }
}
