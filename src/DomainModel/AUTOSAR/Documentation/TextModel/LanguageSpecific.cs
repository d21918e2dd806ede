using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Base of the texts in one language (L-1, L-2, L-4...): the language attribute L and the mixed content,
    /// whose text parts are strings and whose inline markup elements are kept as they were read.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class LanguageSpecific : ARObject, ILanguageSpecific
    {
        private const string ForAll = "FOR-ALL";

        private const string TextContent = "MixedContent";

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<LEnum> lDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private MixedContentDescriptor mixedContentDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected LanguageSpecific(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected LanguageSpecific(LanguageSpecific source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the language of the text.
        /// </summary>
        public IPrimitiveDescriptor<LEnum> L
        {
            get
            {
                lDescriptor = lDescriptor ?? new PrimitiveDescriptor<LEnum>();
                if (!lDescriptor.IsInitialized)
                {
                    lDescriptor.Initialize(this, LStatic, true, false, null);
                }
                return lDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="L"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic LStatic =>
            LanguageSpecificStatic.L ?? (LanguageSpecificStatic.L = new PrimitiveDescriptorStatic("L"));

        /// <summary>
        /// Gets the text content: text parts and inline markup, in document order.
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
            LanguageSpecificStatic.MixedContent ?? (LanguageSpecificStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));

        /// <summary>
        /// Converts the value of an L attribute.
        /// </summary>
        public static LEnum ParseLanguage(string value)
        {
            if (value == ForAll)
            {
                return LEnum._DASH;
            }
            return (LEnum)Enum.Parse(typeof(LEnum), value, true);
        }

        /// <summary>
        /// Converts a language to the value of an L attribute.
        /// </summary>
        public static string LanguageToXml(LEnum value)
        {
            return value == LEnum._DASH ? ForAll : value.ToString();
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var language = (string)node.Attribute("L");
            L.Set(string.IsNullOrEmpty(language) ? LEnum._DASH : ParseLanguage(language));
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
            writer.WriteAttributeString("L", LanguageToXml(L.Value));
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

        /// <summary>
        /// Returns the text parts of the content joined together.
        /// </summary>
        public override string ToString()
        {
            return string.Concat(MixedContent.Content.Select(part => part is XElement element ? element.Value : part as string));
        }
    }
}
