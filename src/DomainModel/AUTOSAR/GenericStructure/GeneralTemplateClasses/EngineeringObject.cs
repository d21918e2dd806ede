/*
 * Holds the SHORT-LABEL, CATEGORY, REVISION-LABELS and DOMAIN values of an engineering artifact
 * and moves them between the model and ARXML. Each value sits in a descriptor field that its
 * property creates and initializes on first get. Initialization binds the descriptor to this owner
 * and to a static descriptor cached in EngineeringObjectStatic, so all instances share one static
 * descriptor per property. Code should therefore go through the properties, not the fields.
 * ReadFromXml and WriteToXml first delegate to the base class and then handle the four children in
 * one fixed order: short label, category, revision labels, domain.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Base class of the artifacts of the engineering process: SHORT-LABEL, CATEGORY, REVISION-LABELS and DOMAIN.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class EngineeringObject : ARObject, IEngineeringObject
    {
        /// <summary>
        /// The getters test IsInitialized apart from null, so a descriptor that exists but is not
        /// yet initialized is still bound on first use, for instance one set through this
        /// DataMember field.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> categoryDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> revisionLabelsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> domainDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected EngineeringObject(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected EngineeringObject(EngineeringObject source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the label of the artifact (SHORT-LABEL).
        /// </summary>
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                // The ?? keeps an existing descriptor, so repeated gets return the same instance
                // and keep its value.
                shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortLabelDescriptor.IsInitialized)
                {
                    // Initialization runs only once per descriptor because IsInitialized guards
                    // it; it ties the value to this owner and to the shared "ShortLabel" static
                    // descriptor.
                    shortLabelDescriptor.Initialize(this, ShortLabelStatic);
                }
                return shortLabelDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelStatic =>
            EngineeringObjectStatic.ShortLabel ?? (EngineeringObjectStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel"));

        /// <summary>
        /// Gets the category of the artifact (CATEGORY).
        /// </summary>
        public IPrimitiveDescriptor<string> Category
        {
            get
            {
                categoryDescriptor = categoryDescriptor ?? new PrimitiveDescriptor<string>();
                if (!categoryDescriptor.IsInitialized)
                {
                    categoryDescriptor.Initialize(this, CategoryStatic);
                }
                return categoryDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CategoryStatic =>
            EngineeringObjectStatic.Category ?? (EngineeringObjectStatic.Category = new PrimitiveDescriptorStatic("Category"));

        /// <summary>
        /// Gets the revision labels of the artifact (REVISION-LABELS).
        /// </summary>
        public IPrimitiveListDescriptor<string> RevisionLabels
        {
            get
            {
                revisionLabelsDescriptor = revisionLabelsDescriptor ?? new PrimitiveListDescriptor<string>();
                if (!revisionLabelsDescriptor.IsInitialized)
                {
                    // Unlike the single-value descriptors, the list descriptor also takes two
                    // flags and the values 0 and byte.MaxValue (255), which are passed straight
                    // through to PrimitiveListDescriptor.
                    revisionLabelsDescriptor.Initialize(this, RevisionLabelsStatic, true, 0, byte.MaxValue, true);
                }
                return revisionLabelsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="RevisionLabels"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic RevisionLabelsStatic =>
            EngineeringObjectStatic.RevisionLabels ?? (EngineeringObjectStatic.RevisionLabels = new PrimitiveListDescriptorStatic("RevisionLabels"));

        /// <inheritdoc/>
        public string? GetRevisionLabel()
        {
            // Returns only the first label, or null when the list is empty; labels ["1.2", "1.3"]
            // give "1.2".
            return RevisionLabels.FirstOrDefault();
        }

        /// <summary>
        /// Gets the domain of the artifact (DOMAIN).
        /// </summary>
        public IPrimitiveDescriptor<string> Domain
        {
            get
            {
                domainDescriptor = domainDescriptor ?? new PrimitiveDescriptor<string>();
                if (!domainDescriptor.IsInitialized)
                {
                    domainDescriptor.Initialize(this, DomainStatic);
                }
                return domainDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Domain"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DomainStatic =>
            EngineeringObjectStatic.Domain ?? (EngineeringObjectStatic.Domain = new PrimitiveDescriptorStatic("Domain"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base class reads its own attributes and children first, using the same atElement
            // counter.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Children are looked up in the node's own namespace, so a node in the AUTOSAR
            // namespace matches only children in that namespace.
            var ns = node.Name.Namespace;
            // A missing element gives null through ?., so Set(null) drops any earlier value; these
            // four values are reset whatever clearNonSplits is. Text is trimmed, so "  Main "
            // becomes "Main".
            ShortLabel.Set(node.Element(ns + "SHORT-LABEL")?.Value.Trim());
            Category.Set(node.Element(ns + "CATEGORY")?.Value.Trim());
            // Clearing first makes a read replace the labels instead of appending to them; without
            // a REVISION-LABELS wrapper, the empty-array fallback leaves the list empty.
            RevisionLabels.Clear();
            foreach (var label in node.Element(ns + "REVISION-LABELS")?.Elements(ns + "REVISION-LABEL") ?? new XElement[0])
            {
                // Each label is trimmed on its own, and labels keep their document order.
                RevisionLabels.Add(label.Value.Trim());
            }
            Domain.Set(node.Element(ns + "DOMAIN")?.Value.Trim());
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // Only child elements are written here, so the caller must already have opened the
            // element's tag before calling.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Both null and empty values are skipped, so a short label of "" is not written and
            // reads back as null.
            if (!string.IsNullOrEmpty(ShortLabel.Value))
            {
                writer.WriteElementString("SHORT-LABEL", ShortLabel.Value);
            }
            if (!string.IsNullOrEmpty(Category.Value))
            {
                writer.WriteElementString("CATEGORY", Category.Value);
            }
            // The wrapper appears only when at least one label exists; two labels produce one
            // REVISION-LABELS element with two REVISION-LABEL children in list order.
            if (RevisionLabels.Count > 0)
            {
                writer.WriteStartElement("REVISION-LABELS");
                foreach (var label in RevisionLabels)
                {
                    writer.WriteElementString("REVISION-LABEL", label);
                }
                writer.WriteEndElement();
            }
            // Domain is written last, matching the order in which ReadFromXml reads it.
            if (!string.IsNullOrEmpty(Domain.Value))
            {
                writer.WriteElementString("DOMAIN", Domain.Value);
            }
        }
    }
}
