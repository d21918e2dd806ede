using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// The variation point of an element (VARIATION-POINT): SHORT-LABEL and DESC; the conditions that follow
    /// (BLUEPRINT-CONDITION, SW-SYSCOND, POST-BUILD-VARIANT-CONDITIONS, SDG...) are kept as they were read.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VariationPoint : ARObject, IVariationPoint
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private List<XElement> conditions = new List<XElement>();

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public VariationPoint(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected VariationPoint(VariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
            conditions = source.Conditions.Select(condition => new XElement(condition)).ToList();
        }

        /// <summary>
        /// Gets the label of the variation point (SHORT-LABEL).
        /// </summary>
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortLabelDescriptor.IsInitialized)
                {
                    shortLabelDescriptor.Initialize(this, ShortLabelStatic, true, true, null);
                }
                return shortLabelDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelStatic =>
            VariationPointStatic.ShortLabel ?? (VariationPointStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel"));

        /// <summary>
        /// Gets the description of the variation point (DESC).
        /// </summary>
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {
                descDescriptor = descDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
                if (!descDescriptor.IsInitialized)
                {
                    descDescriptor.Initialize(this, DescStatic, () => new MultiLanguageOverviewParagraph(this));
                }
                return descDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Desc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DescStatic =>
            VariationPointStatic.Desc ?? (VariationPointStatic.Desc = new PropertyDescriptorStatic("Desc"));

        private List<XElement> Conditions => conditions ?? (conditions = new List<XElement>());

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement child;
            if ((child = node.Element(ns + "SHORT-LABEL")) != null)
            {
                ShortLabel.Set(child.Value.Trim());
            }
            else if (clearNonSplits && ShortLabel.Value != null)
            {
                ShortLabel.Set(null);
            }
            if ((child = node.Element(ns + "DESC")) != null)
            {
                (Desc.Value ?? Desc.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && Desc.Value != null)
            {
                Desc.Clear();
            }
            Conditions.Clear();
            Conditions.AddRange(node.Elements()
                .Where(element => element.Name.LocalName != "SHORT-LABEL" && element.Name.LocalName != "DESC")
                .Select(element => new XElement(element)));
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(ShortLabel.Value))
            {
                writer.WriteElementString("SHORT-LABEL", ShortLabel.Value);
            }
            if (Desc.Value != null)
            {
                writer.WriteStartElement("DESC");
                Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            foreach (var condition in Conditions)
            {
                condition.WriteTo(writer);
            }
        }

        /// <inheritdoc/>
        public override string SplitKey()
        {
            return ShortLabel.Value ?? string.Empty;
        }
    }
}
