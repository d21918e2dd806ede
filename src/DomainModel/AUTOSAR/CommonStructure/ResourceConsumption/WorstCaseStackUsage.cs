/*
 * Models the worst case of stack consumption as an element carrying one optional unsigned byte
 * count, and maps that count to and from the XML MEMORY-CONSUMPTION child. The count sits in a
 * lazily created descriptor tied to a shared static descriptor held in WorstCaseStackUsageStatic.
 * Copying, split keys, XML reading and writing, and non-split detection and deletion each delegate
 * to the base first and then handle the count, so the inherited content is processed before the
 * count in each of these operations.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// <para>Represents the WORST-CASE-STACK-USAGE: the worst case of the stack that the software uses (MEMORY-CONSUMPTION).</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class WorstCaseStackUsage : StackUsage, IWorstCaseStackUsage
    {
        /// <summary>
        /// Left null until MemoryConsumption is read; omitted from the data contract while null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> memoryConsumptionDescriptor;

        /// <summary>
        /// Initializes a new instance with a new default name, owned by <paramref name="owner"/>.
        /// </summary>
        public WorstCaseStackUsage(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, "WorstCaseStackUsage"), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        public WorstCaseStackUsage(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected WorstCaseStackUsage(WorstCaseStackUsage source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the worst case memory consumption in bytes (MEMORY-CONSUMPTION).
        /// </summary>
        public IPrimitiveDescriptor<uint?> MemoryConsumption
        {
            get
            {
                // Builds the descriptor when the field is still null, for example on a fresh
                // instance or after deserialization.
                memoryConsumptionDescriptor = memoryConsumptionDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!memoryConsumptionDescriptor.IsInitialized)
                {
                    // Initialization happens once per descriptor, tying it to this element and to
                    // MemoryConsumptionStatic.
                    memoryConsumptionDescriptor.Initialize(this, MemoryConsumptionStatic);
                }
                return memoryConsumptionDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="MemoryConsumption"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MemoryConsumptionStatic =>
            WorstCaseStackUsageStatic.MemoryConsumption ?? (WorstCaseStackUsageStatic.MemoryConsumption = new PrimitiveDescriptorStatic("MemoryConsumption"));

        /// <inheritdoc/>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Creates the copy through the protected constructor, which forwards source, new owner
            // and copy protocol to the base.
            return new WorstCaseStackUsage(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the split key of the element from its XML node: the short name and the short label of the variation point.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var ns = node.Name.Namespace;
            // Null-conditional access tolerates a node without VARIATION-POINT or SHORT-LABEL.
            var label = node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value;
            var name = node.Element(ns + "SHORT-NAME")?.Value ?? string.Empty;
            // Name MAX and label V2 yield MAX,V2; a missing or empty label yields just MAX.
            return string.IsNullOrEmpty(label) ? name : name + "," + label;
        }

        /// <inheritdoc/>
        public override string SplitKey()
        {
            // Built the same way as ParseSplitKey so that keys from objects and from XML nodes
            // line up.
            var label = VariationPoint.Value?.ShortLabel.Value;
            var name = ShortName.Value ?? string.Empty;
            return string.IsNullOrEmpty(label) ? name : name + "," + label;
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The incoming flag is overwritten by what the protocol decides for this node, and
            // that value is passed on to the base.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element = node.Element(node.Name.Namespace + "MEMORY-CONSUMPTION");
            if (element != null)
            {
                // The element's value always wins when present.
                MemoryConsumption.Set(element.ReadCustomUInt(this));
            }
            else if (clearNonSplits)
            {
                // Without the element, the count is reset only if non-split data may be cleared;
                // otherwise it stays as it was.
                MemoryConsumption.Set(null);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Decides whether this file gets non-split content: yes with no file, for the main
            // split carrier, or for an element that is not splitable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            // The split list is rebuilt from this element, discarding whatever the caller passed.
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (MemoryConsumption.Value != null && writeNonSplits)
            {
                // Written with invariant culture, so 65535 becomes 65535 with no group separators.
                writer.WriteElementString("MEMORY-CONSUMPTION", MemoryConsumption.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Non-split content exists if the base reports some, or if a MEMORY-CONSUMPTION child
            // is present and its tag is not a split key.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("MEMORY-CONSUMPTION") && node.Element(node.Name.Namespace + "MEMORY-CONSUMPTION") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // A count that is set but whose descriptor is absent from the split list counts as
            // non-split content.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(MemoryConsumption) && MemoryConsumption.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Clears the count after the base has cleared its own properties, unless the
            // descriptor is listed as split.
            if (!splitKeyList.Contains(MemoryConsumption))
            {
                MemoryConsumption.Set(null);
            }
        }
    }
}
