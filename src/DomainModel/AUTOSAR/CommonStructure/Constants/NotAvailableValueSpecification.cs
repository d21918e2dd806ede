using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// <para>Represents the NOT-AVAILABLE-VALUE-SPECIFICATION: a value that is not available, optionally
    /// with the bit pattern (DEFAULT-PATTERN) that stands in for it.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class NotAvailableValueSpecification : ValueSpecification, INotAvailableValueSpecification
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ulong?> defaultPatternDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public NotAvailableValueSpecification(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected NotAvailableValueSpecification(NotAvailableValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the bit pattern that stands in for the value (DEFAULT-PATTERN).
        /// </summary>
        public IPrimitiveDescriptor<ulong?> DefaultPattern
        {
            get
            {
                defaultPatternDescriptor = defaultPatternDescriptor ?? new PrimitiveDescriptor<ulong?>();
                if (!defaultPatternDescriptor.IsInitialized)
                {
                    defaultPatternDescriptor.Initialize(this, DefaultPatternStatic);
                }
                return defaultPatternDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="DefaultPattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DefaultPatternStatic =>
            NotAvailableValueSpecificationStatic.DefaultPattern ?? (NotAvailableValueSpecificationStatic.DefaultPattern = new PrimitiveDescriptorStatic("DefaultPattern"));

        /// <summary>
        /// This provides the value as simple one-line text: the short label, as there is no value to show.
        /// </summary>
        public override string ReadableString()
        {
            return ShortLabel.Value;
        }

        /// <summary>
        /// Two values that are not available are equal when they have the same default pattern.
        /// </summary>
        public override bool ValueEqualsImpl(IValueSpecification toCompare)
        {
            return toCompare is INotAvailableValueSpecification other && other.DefaultPattern.Value == DefaultPattern.Value;
        }

        /// <summary>
        /// A value that is not available has no physical interpretation.
        /// </summary>
        public override bool IsPhysical()
        {
            return false;
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childElement = node.Element(node.Name.Namespace + "DEFAULT-PATTERN");
            if (childElement != null)
            {
                DefaultPattern.Set(childElement.ReadCustomUInt64(this));
            }
            else if (clearNonSplits && DefaultPattern.Value != null)
            {
                DefaultPattern.Set(null);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (DefaultPattern.Value.HasValue && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(DefaultPattern)))
            {
                writer.WriteElementString("DEFAULT-PATTERN", DefaultPattern.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("DEFAULT-PATTERN") && node.Element(node.Name.Namespace + "DEFAULT-PATTERN") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(DefaultPattern) && DefaultPattern.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(DefaultPattern))
            {
                DefaultPattern.Set(null);
            }
        }
    }
}
