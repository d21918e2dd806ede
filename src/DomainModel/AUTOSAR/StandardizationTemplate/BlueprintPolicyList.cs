using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// The attribute named by ATTRIBUTE-NAME is a list whose number of elements may change in derived elements
    /// within MIN-NUMBER-OF-ELEMENTS and MAX-NUMBER-OF-ELEMENTS (BLUEPRINT-POLICY-LIST).
    /// </summary>
    [DataContract(IsReference = true)]
    public class BlueprintPolicyList : BlueprintPolicy, IBlueprintPolicyList
    {
        /// <summary>
        /// The metaclass facts of the element: its XML tag.
        /// </summary>
        public static class MetaInformation
        {
            /// <summary>
            /// The XML tag of the element.
            /// </summary>
            public const string XmlTag = "BLUEPRINT-POLICY-LIST";
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> maxNumberOfElementsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> minNumberOfElementsDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public BlueprintPolicyList(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected BlueprintPolicyList(BlueprintPolicyList source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the greatest number of elements (MAX-NUMBER-OF-ELEMENTS).
        /// </summary>
        public IPrimitiveDescriptor<uint?> MaxNumberOfElements
        {
            get
            {
                maxNumberOfElementsDescriptor = maxNumberOfElementsDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!maxNumberOfElementsDescriptor.IsInitialized)
                {
                    maxNumberOfElementsDescriptor.Initialize(this, MaxNumberOfElementsStatic);
                }
                return maxNumberOfElementsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="MaxNumberOfElements"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxNumberOfElementsStatic =>
            BlueprintPolicyListStatic.MaxNumberOfElements ?? (BlueprintPolicyListStatic.MaxNumberOfElements = new PrimitiveDescriptorStatic("MaxNumberOfElements"));

        /// <summary>
        /// Gets the least number of elements (MIN-NUMBER-OF-ELEMENTS).
        /// </summary>
        public IPrimitiveDescriptor<uint?> MinNumberOfElements
        {
            get
            {
                minNumberOfElementsDescriptor = minNumberOfElementsDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!minNumberOfElementsDescriptor.IsInitialized)
                {
                    minNumberOfElementsDescriptor.Initialize(this, MinNumberOfElementsStatic);
                }
                return minNumberOfElementsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="MinNumberOfElements"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinNumberOfElementsStatic =>
            BlueprintPolicyListStatic.MinNumberOfElements ?? (BlueprintPolicyListStatic.MinNumberOfElements = new PrimitiveDescriptorStatic("MinNumberOfElements"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            MaxNumberOfElements.Set(node.Element(ns + "MAX-NUMBER-OF-ELEMENTS")?.ReadCustomUInt(this));
            MinNumberOfElements.Set(node.Element(ns + "MIN-NUMBER-OF-ELEMENTS")?.ReadCustomUInt(this));
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (MaxNumberOfElements.Value.HasValue)
            {
                writer.WriteElementString("MAX-NUMBER-OF-ELEMENTS", MaxNumberOfElements.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
            if (MinNumberOfElements.Value.HasValue)
            {
                writer.WriteElementString("MIN-NUMBER-OF-ELEMENTS", MinNumberOfElements.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
