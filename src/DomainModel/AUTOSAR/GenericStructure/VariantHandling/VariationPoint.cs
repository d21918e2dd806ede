/*
 * Holds one variation point: its label, description, system-constant condition and post-build
 * conditions in lazily created descriptors. Blueprint conditions and the SDG are kept as detached
 * XML copies and written back unchanged. ReadFromXml fills every part from a VARIATION-POINT node.
 * WriteToXml emits them in a fixed order, whatever the order in the input. The short label is the
 * split key, which RefConditional also uses in its own key.
 */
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
    /// The variation point of an element (VARIATION-POINT): SHORT-LABEL, DESC, SW-SYSCOND and
    /// POST-BUILD-VARIANT-CONDITIONS; the blueprint conditions and the SDG are kept as they were read.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VariationPoint : ARObject, IVariationPoint
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IConditionByFormula, ConditionByFormula> swSyscondDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IPostBuildVariantCondition, PostBuildVariantCondition> postBuildVariantConditionsDescriptor;

        /// <summary>
        /// Keeps deep copies of child elements whose names start with BLUEPRINT-CONDITION or
        /// FORMAL-BLUEPRINT-. They are not interpreted, only written back.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private List<XElement> conditions = new List<XElement>();

        /// <summary>
        /// A detached copy of the first SDG child, or null when the node has none.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private XElement sdg;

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
            // new XElement(XElement) makes a deep copy, so the copy and the source never share XML
            // nodes.
            conditions = source.Conditions.Select(condition => new XElement(condition)).ToList();
            sdg = source.sdg == null ? null : new XElement(source.sdg);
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
                    // Creation and initialization are checked separately, so an existing but
                    // unbound descriptor is still bound to this owner before use.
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

        /// <summary>
        /// Gets the condition on system constants under which the element exists (SW-SYSCOND).
        /// </summary>
        public ICreateablePropertyDescriptor<IConditionByFormula> SwSyscond
        {
            get
            {
                swSyscondDescriptor = swSyscondDescriptor ?? new CreateablePropertyDescriptor<IConditionByFormula, ConditionByFormula>();
                if (!swSyscondDescriptor.IsInitialized)
                {
                    swSyscondDescriptor.Initialize(this, SwSyscondStatic, () => new ConditionByFormula(this));
                }
                return swSyscondDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="SwSyscond"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwSyscondStatic =>
            VariationPointStatic.SwSyscond ?? (VariationPointStatic.SwSyscond = new PropertyDescriptorStatic("SwSyscond"));

        /// <summary>
        /// Gets the post-build conditions, one of which must hold for the element to exist (POST-BUILD-VARIANT-CONDITIONS).
        /// </summary>
        public ICreateableListDescriptor<IPostBuildVariantCondition> PostBuildVariantConditions
        {
            get
            {
                postBuildVariantConditionsDescriptor = postBuildVariantConditionsDescriptor ?? new CreateableListDescriptor<IPostBuildVariantCondition, PostBuildVariantCondition>();
                if (!postBuildVariantConditionsDescriptor.IsInitialized)
                {
                    postBuildVariantConditionsDescriptor.Initialize(this, PostBuildVariantConditionsStatic, () => new PostBuildVariantCondition(this), true, 0, byte.MaxValue, true);
                }
                return postBuildVariantConditionsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="PostBuildVariantConditions"/>.
        /// </summary>
        public static IListDescriptorStatic PostBuildVariantConditionsStatic =>
            VariationPointStatic.PostBuildVariantConditions ?? (VariationPointStatic.PostBuildVariantConditions = new ListDescriptorStatic("PostBuildVariantConditions"));

        /// <summary>
        /// Rebuilds the list when the field is null, since data contract deserialization does not
        /// run field initializers.
        /// </summary>
        private List<XElement> Conditions => conditions ?? (conditions = new List<XElement>());

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement child;
            if ((child = node.Element(ns + "SHORT-LABEL")) != null)
            {
                // Surrounding whitespace is trimmed from the label text.
                ShortLabel.Set(child.Value.Trim());
            }
            else if (clearNonSplits && ShortLabel.Value != null)
            {
                // A missing SHORT-LABEL clears the label only when non-splits are replaced.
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
            // An existing condition object is reused and read into; otherwise a new one is
            // created.
            if ((child = node.Element(ns + "SW-SYSCOND")) != null)
            {
                (SwSyscond.Value ?? SwSyscond.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            else if (SwSyscond.Value != null)
            {
                // Unlike SHORT-LABEL and DESC, a missing SW-SYSCOND clears the value whether or
                // not clearNonSplits is set.
                SwSyscond.Clear();
            }
            // The list is always rebuilt. A node without POST-BUILD-VARIANT-CONDITIONS yields an
            // empty sequence, so the list ends empty.
            PostBuildVariantConditions.Clear();
            foreach (var condition in node.Element(ns + "POST-BUILD-VARIANT-CONDITIONS")?.Elements(ns + "POST-BUILD-VARIANT-CONDITION") ?? Enumerable.Empty<XElement>())
            {
                PostBuildVariantConditions.AddNew(false).ReadFromXml(condition, ref atElement, protocol);
            }
            // The raw conditions are replaced on every read; the prefixes are matched with
            // ordinal, case-sensitive comparison.
            Conditions.Clear();
            Conditions.AddRange(node.Elements()
                .Where(element => element.Name.LocalName.StartsWith("BLUEPRINT-CONDITION", System.StringComparison.Ordinal)
                    || element.Name.LocalName.StartsWith("FORMAL-BLUEPRINT-", System.StringComparison.Ordinal))
                .Select(element => new XElement(element)));
            // The SDG is replaced by a copy of the node's first SDG child, or set to null when
            // there is none.
            sdg = node.Element(ns + "SDG") is XElement specialData ? new XElement(specialData) : null;
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // Child parts get the same writeNonSplits flag and no split key list, so they write
            // all their content.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // An empty or null label is not written.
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
            // Raw blueprint conditions go after DESC and before SW-SYSCOND, whatever their
            // position in the source.
            foreach (var condition in Conditions)
            {
                condition.WriteTo(writer);
            }
            if (SwSyscond.Value != null)
            {
                writer.WriteStartElement("SW-SYSCOND");
                SwSyscond.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            // The container element is written only when it holds at least one condition.
            if (PostBuildVariantConditions.Count > 0)
            {
                writer.WriteStartElement("POST-BUILD-VARIANT-CONDITIONS");
                foreach (var condition in PostBuildVariantConditions)
                {
                    writer.WriteStartElement("POST-BUILD-VARIANT-CONDITION");
                    condition.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The SDG, when present, is always written last.
            sdg?.WriteTo(writer);
        }

        /// <inheritdoc/>
        public override string SplitKey()
        {
            // Without a label the key is empty. RefConditional then leaves this part out of its
            // own key.
            return ShortLabel.Value ?? string.Empty;
        }
    }
}
