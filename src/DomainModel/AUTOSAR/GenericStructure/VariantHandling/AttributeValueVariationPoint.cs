using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// Base class of the attribute values that may vary: the attributes BINDING-TIME, BLUEPRINT-VALUE, SD and
    /// SHORT-LABEL, and the formula as mixed content (text with SYSC-REF and SYSC-STRING-REF elements).
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class AttributeValueVariationPoint : FormulaExpression, IAttributeValueVariationPoint
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> bindingTimeDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> blueprintValueDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> sdDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private MixedStringContentDescriptor mixedContentDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected AttributeValueVariationPoint(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected AttributeValueVariationPoint(AttributeValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the latest binding time of the value (attribute BINDING-TIME).
        /// </summary>
        public IPrimitiveDescriptor<string> BindingTime => Primitive(ref bindingTimeDescriptor, BindingTimeStatic);

        /// <summary>
        /// Gets the static descriptor of <see cref="BindingTime"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BindingTimeStatic =>
            AttributeValueVariationPointStatic.BindingTime ?? (AttributeValueVariationPointStatic.BindingTime = new PrimitiveDescriptorStatic("BindingTime"));

        /// <summary>
        /// Gets the blueprint value (attribute BLUEPRINT-VALUE).
        /// </summary>
        public IPrimitiveDescriptor<string> BlueprintValue => Primitive(ref blueprintValueDescriptor, BlueprintValueStatic);

        /// <summary>
        /// Gets the static descriptor of <see cref="BlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BlueprintValueStatic =>
            AttributeValueVariationPointStatic.BlueprintValue ?? (AttributeValueVariationPointStatic.BlueprintValue = new PrimitiveDescriptorStatic("BlueprintValue"));

        /// <summary>
        /// Gets the special data of the value (attribute SD).
        /// </summary>
        public IPrimitiveDescriptor<string> Sd => Primitive(ref sdDescriptor, SdStatic);

        /// <summary>
        /// Gets the static descriptor of <see cref="Sd"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SdStatic =>
            AttributeValueVariationPointStatic.Sd ?? (AttributeValueVariationPointStatic.Sd = new PrimitiveDescriptorStatic("Sd"));

        /// <summary>
        /// Gets the label of the value (attribute SHORT-LABEL).
        /// </summary>
        public IPrimitiveDescriptor<string> ShortLabel => Primitive(ref shortLabelDescriptor, ShortLabelStatic);

        /// <summary>
        /// Gets the static descriptor of <see cref="ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelStatic =>
            AttributeValueVariationPointStatic.ShortLabel ?? (AttributeValueVariationPointStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel"));

        /// <summary>
        /// Gets the formula: text parts and references to system constants.
        /// </summary>
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                mixedContentDescriptor = mixedContentDescriptor ?? new MixedStringContentDescriptor();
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
            AttributeValueVariationPointStatic.MixedContent ?? (AttributeValueVariationPointStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));

        /// <summary>
        /// Reads the attributes and the formula.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            BindingTime.Set((string)node.Attribute("BINDING-TIME"));
            BlueprintValue.Set((string)node.Attribute("BLUEPRINT-VALUE"));
            Sd.Set((string)node.Attribute("SD"));
            ShortLabel.Set((string)node.Attribute("SHORT-LABEL"));
            var content = (MixedStringContentDescriptor)MixedContent;
            content.Clear();
            foreach (var part in node.Nodes())
            {
                if (part is XText text)
                {
                    content.AddStringContent(text.Value);
                }
                else if (part is XElement element && element.Name.LocalName == "SYSC-REF")
                {
                    content.AddSystemConstantReference(MixedStringContentDescriptor.SyscRef, element.Value.Trim(), (string)element.Attribute("DEST"));
                }
                else if (part is XElement stringReference && stringReference.Name.LocalName == "SYSC-STRING-REF")
                {
                    content.AddSystemConstantReference(MixedStringContentDescriptor.SyscStringRef, stringReference.Value.Trim(), (string)stringReference.Attribute("DEST"));
                }
                else if (part is XElement other)
                {
                    content.AddEntry(MixedStringContentDescriptor.TextContent, new XElement(other));
                }
            }
        }

        /// <summary>
        /// Writes the formula after the attributes.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            foreach (var part in MixedContent.MixedContentElements)
            {
                switch (part.Content)
                {
                    case ObjectReferenceState reference:
                        writer.WriteStartElement(part.ArAttribute == MixedStringContentDescriptor.SyscStringRef ? "SYSC-STRING-REF" : "SYSC-REF");
                        if (!string.IsNullOrEmpty(reference.ExportInformation.Destination))
                        {
                            writer.WriteAttributeString("DEST", reference.ExportInformation.Destination);
                        }
                        writer.WriteString(reference.OriginalAUTOSARPath);
                        writer.WriteEndElement();
                        break;
                    case XElement element:
                        element.WriteTo(writer);
                        break;
                    case string text:
                        writer.WriteString(text);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the attributes BINDING-TIME, BLUEPRINT-VALUE, SD and SHORT-LABEL after those of the base class.
        /// </summary>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            WriteAttribute(writer, "BINDING-TIME", BindingTime.Value);
            WriteAttribute(writer, "BLUEPRINT-VALUE", BlueprintValue.Value);
            WriteAttribute(writer, "SD", Sd.Value);
            WriteAttribute(writer, "SHORT-LABEL", ShortLabel.Value);
        }

        /// <summary>
        /// Writes an XML attribute if it has a value.
        /// </summary>
        protected static void WriteAttribute(XmlWriter writer, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                writer.WriteAttributeString(name, value);
            }
        }

        /// <inheritdoc/>
        protected override void StringToContent(string value)
        {
            ParseIntoContent((MixedStringContentDescriptor)MixedContent, value);
        }

        /// <inheritdoc/>
        protected override IMixedStringContentDescriptor GetMixedContent()
        {
            return MixedContent;
        }

        private IPrimitiveDescriptor<string> Primitive(ref PrimitiveDescriptor<string> descriptor, IPrimitiveDescriptorStatic descriptorStatic)
        {
            descriptor = descriptor ?? new PrimitiveDescriptor<string>();
            if (!descriptor.IsInitialized)
            {
                descriptor.Initialize(this, descriptorStatic);
            }
            return descriptor;
        }
    }
}
