/*
 * Holds the settings of a data filter as seven optional properties: a type text, a mask, lower and
 * upper limits, an offset, a period and a compare value. It moves them between the object and XML.
 * Each property is a descriptor that is created on first use and bound both to this object and to
 * a static descriptor shared through DataFilterStatic. ReadFromXml fills the properties from child
 * elements and can clear the ones that are absent, while WriteToXml emits the set ones in a fixed
 * order. CheckCompatible compares every property with another filter, and the split overrides
 * decide which properties count as non-split content or get cleared.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter
{
    /// <summary>
    /// <para>Represents the DATA-FILTER: the condition under which a new value of a data element passes on to the receiver.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class DataFilter : ARObject, IDataFilter
    {
        /// <summary>
        /// Backing field of DataFilterType; it stays null until the property is first read, and
        /// while null it is left out of serialized output.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> dataFilterTypeDescriptor;

        /// <summary>
        /// Mask, offset and period are nullable unsigned 64-bit values, so an unset value stays
        /// distinct from zero.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ulong?> maskDescriptor;

        /// <summary>
        /// Max, min and X are nullable signed 32-bit values; null means the element is not set.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<int?> maxDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<int?> minDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ulong?> offsetDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ulong?> periodDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<int?> xDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public DataFilter(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected DataFilter(DataFilter source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the kind of the filter (DATA-FILTER-TYPE).
        /// </summary>
        public IPrimitiveDescriptor<string> DataFilterType
        {
            get
            {
                // The descriptor is created on first access, so a property that is never read
                // needs no descriptor object.
                dataFilterTypeDescriptor = dataFilterTypeDescriptor ?? new PrimitiveDescriptor<string>();
                // Binding is separate from creation, so a descriptor that already exists but is
                // not yet bound gets bound to this owner and its static descriptor before it is
                // returned.
                if (!dataFilterTypeDescriptor.IsInitialized)
                {
                    dataFilterTypeDescriptor.Initialize(this, DataFilterTypeStatic);
                }
                return dataFilterTypeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="DataFilterType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DataFilterTypeStatic => DataFilterStatic.DataFilterType ?? (DataFilterStatic.DataFilterType = new PrimitiveDescriptorStatic("DataFilterType"));

        /// <summary>
        /// Gets the bit mask that the masked filters apply (MASK).
        /// </summary>
        public IPrimitiveDescriptor<ulong?> Mask
        {
            get
            {
                maskDescriptor = maskDescriptor ?? new PrimitiveDescriptor<ulong?>();
                // Same create-then-bind order as DataFilterType; every later access returns this
                // same descriptor object, which is what the split key sets below look up.
                if (!maskDescriptor.IsInitialized)
                {
                    maskDescriptor.Initialize(this, MaskStatic);
                }
                return maskDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Mask"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaskStatic => DataFilterStatic.Mask ?? (DataFilterStatic.Mask = new PrimitiveDescriptorStatic("Mask"));

        /// <summary>
        /// Gets the upper limit of the range filters (MAX).
        /// </summary>
        public IPrimitiveDescriptor<int?> Max
        {
            get
            {
                maxDescriptor = maxDescriptor ?? new PrimitiveDescriptor<int?>();
                if (!maxDescriptor.IsInitialized)
                {
                    maxDescriptor.Initialize(this, MaxStatic);
                }
                return maxDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Max"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxStatic => DataFilterStatic.Max ?? (DataFilterStatic.Max = new PrimitiveDescriptorStatic("Max"));

        /// <summary>
        /// Gets the lower limit of the range filters (MIN).
        /// </summary>
        public IPrimitiveDescriptor<int?> Min
        {
            get
            {
                minDescriptor = minDescriptor ?? new PrimitiveDescriptor<int?>();
                if (!minDescriptor.IsInitialized)
                {
                    minDescriptor.Initialize(this, MinStatic);
                }
                return minDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Min"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinStatic => DataFilterStatic.Min ?? (DataFilterStatic.Min = new PrimitiveDescriptorStatic("Min"));

        /// <summary>
        /// Gets the offset of the one-every-n filter (OFFSET).
        /// </summary>
        public IPrimitiveDescriptor<ulong?> Offset
        {
            get
            {
                offsetDescriptor = offsetDescriptor ?? new PrimitiveDescriptor<ulong?>();
                if (!offsetDescriptor.IsInitialized)
                {
                    offsetDescriptor.Initialize(this, OffsetStatic);
                }
                return offsetDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Offset"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic OffsetStatic => DataFilterStatic.Offset ?? (DataFilterStatic.Offset = new PrimitiveDescriptorStatic("Offset"));

        /// <summary>
        /// Gets the period of the one-every-n filter (PERIOD).
        /// </summary>
        public IPrimitiveDescriptor<ulong?> Period
        {
            get
            {
                periodDescriptor = periodDescriptor ?? new PrimitiveDescriptor<ulong?>();
                if (!periodDescriptor.IsInitialized)
                {
                    periodDescriptor.Initialize(this, PeriodStatic);
                }
                return periodDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Period"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic PeriodStatic => DataFilterStatic.Period ?? (DataFilterStatic.Period = new PrimitiveDescriptorStatic("Period"));

        /// <summary>
        /// Gets the value that the masked filters compare with (X).
        /// </summary>
        public IPrimitiveDescriptor<int?> X
        {
            get
            {
                xDescriptor = xDescriptor ?? new PrimitiveDescriptor<int?>();
                if (!xDescriptor.IsInitialized)
                {
                    xDescriptor.Initialize(this, XStatic);
                }
                return xDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="X"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic XStatic => DataFilterStatic.X ?? (DataFilterStatic.X = new PrimitiveDescriptorStatic("X"));

        /// <summary>
        /// Checks whether the filter of the other side filters the same way as this one. A difference is
        /// added to <paramref name="result"/> if it is given.
        /// </summary>
        /// <param name="other">The filter of the other side.</param>
        /// <param name="result">Collects the message about a difference, or null.</param>
        /// <returns>True if both filters filter the same way.</returns>
        public bool CheckCompatible(IDataFilter other, IList<RawMessage> result)
        {
            // Every property must match exactly, including nulls: two unset masks count as equal,
            // but an unset mask against a mask of 0 does not, because lifted == on ulong? gives
            // false for null versus 0. The type is compared with string ==, so case matters. A
            // null other fails at once without reading any property.
            bool same = other != null
                && other.DataFilterType.Value == DataFilterType.Value
                && other.Mask.Value == Mask.Value
                && other.Max.Value == Max.Value
                && other.Min.Value == Min.Value
                && other.Offset.Value == Offset.Value
                && other.Period.Value == Period.Value
                && other.X.Value == X.Value;
            // A single message is added however many properties differ; the message does not name
            // them.
            if (!same)
            {
                // With a null result list, the difference is reported only through the return
                // value.
                result?.Add(SoftwareSystemsMessages.DataFilterDiffersMessage());
            }
            return same;
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base class reads its own content first; the properties below are then taken from
            // child elements of the same node.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Children are looked up in the namespace of this node, so a child element in any
            // other namespace is not found and counts as absent.
            var ns = node.Name.Namespace;
            XElement child;
            // Each property follows the same rule: a present element overwrites the value, and an
            // absent one clears it only when clearNonSplits is true. Reading a split part with
            // clearNonSplits false therefore keeps values taken from parts read earlier.
            if ((child = node.Element(ns + "DATA-FILTER-TYPE")) != null)
            {
                // The element text is stored as it is; nothing here trims it or checks it against
                // known filter kinds.
                DataFilterType.Set(child.Value);
            }
            else if (clearNonSplits && DataFilterType.Value != null)
            {
                DataFilterType.Set(null);
            }
            if ((child = node.Element(ns + "MASK")) != null)
            {
                // Unsigned elements go through ReadCustomUInt64 and signed ones through
                // ReadCustomInt, matching the ulong? and int? types of their descriptors.
                Mask.Set(child.ReadCustomUInt64(this));
            }
            else if (clearNonSplits && Mask.Value != null)
            {
                Mask.Set(null);
            }
            if ((child = node.Element(ns + "MAX")) != null)
            {
                // Max and Min are read independently; nothing here checks that Min is not above
                // Max.
                Max.Set(child.ReadCustomInt(this));
            }
            else if (clearNonSplits && Max.Value != null)
            {
                Max.Set(null);
            }
            if ((child = node.Element(ns + "MIN")) != null)
            {
                Min.Set(child.ReadCustomInt(this));
            }
            else if (clearNonSplits && Min.Value != null)
            {
                Min.Set(null);
            }
            if ((child = node.Element(ns + "OFFSET")) != null)
            {
                Offset.Set(child.ReadCustomUInt64(this));
            }
            else if (clearNonSplits && Offset.Value != null)
            {
                Offset.Set(null);
            }
            if ((child = node.Element(ns + "PERIOD")) != null)
            {
                // The period is stored as read, and a zero period is not rejected here.
                Period.Set(child.ReadCustomUInt64(this));
            }
            else if (clearNonSplits && Period.Value != null)
            {
                Period.Set(null);
            }
            if ((child = node.Element(ns + "X")) != null)
            {
                X.Set(child.ReadCustomInt(this));
            }
            else if (clearNonSplits && X.Value != null)
            {
                X.Set(null);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // After the base content, elements are written in the order DATA-FILTER-TYPE, MASK,
            // MAX, MIN, OFFSET, PERIOD, X; an unset value produces no element.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // An empty type string is treated like null and writes no element.
            if (!string.IsNullOrEmpty(DataFilterType.Value))
            {
                writer.WriteElementString("DATA-FILTER-TYPE", DataFilterType.Value);
            }
            if (Mask.Value.HasValue)
            {
                // Invariant culture keeps the text independent of the current culture, so the same
                // value always yields the same digits.
                writer.WriteElementString("MASK", Mask.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
            if (Max.Value.HasValue)
            {
                // For example, a Max of -5 is written as "-5" whatever the current locale.
                writer.WriteElementString("MAX", Max.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
            if (Min.Value.HasValue)
            {
                writer.WriteElementString("MIN", Min.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
            if (Offset.Value.HasValue)
            {
                writer.WriteElementString("OFFSET", Offset.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
            if (Period.Value.HasValue)
            {
                writer.WriteElementString("PERIOD", Period.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
            if (X.Value.HasValue)
            {
                writer.WriteElementString("X", X.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Here the split key list holds element names. The result is true if the base reports
            // non-split content or if any of the seven elements is present without its name
            // listed. For example, with the list {"MASK"}, a node holding MASK and MIN gives true
            // because of MIN.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("DATA-FILTER-TYPE") && node.Element(node.Name.Namespace + "DATA-FILTER-TYPE") != null)
                || (!splitKeyList.Contains("MASK") && node.Element(node.Name.Namespace + "MASK") != null)
                || (!splitKeyList.Contains("MAX") && node.Element(node.Name.Namespace + "MAX") != null)
                || (!splitKeyList.Contains("MIN") && node.Element(node.Name.Namespace + "MIN") != null)
                || (!splitKeyList.Contains("OFFSET") && node.Element(node.Name.Namespace + "OFFSET") != null)
                || (!splitKeyList.Contains("PERIOD") && node.Element(node.Name.Namespace + "PERIOD") != null)
                || (!splitKeyList.Contains("X") && node.Element(node.Name.Namespace + "X") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Same test on the current object, but here the list holds property descriptors: a
            // property counts when it has a value and its descriptor is not listed. An empty type
            // string is not null, so it counts here even though WriteToXml writes no element for
            // it.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(DataFilterType) && DataFilterType.Value != null)
                || (!splitKeyList.Contains(Mask) && Mask.Value != null)
                || (!splitKeyList.Contains(Max) && Max.Value != null)
                || (!splitKeyList.Contains(Min) && Min.Value != null)
                || (!splitKeyList.Contains(Offset) && Offset.Value != null)
                || (!splitKeyList.Contains(Period) && Period.Value != null)
                || (!splitKeyList.Contains(X) && X.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // After the base class has done its part, each property whose descriptor is missing
            // from the list is reset to null. Listed properties keep their values.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(DataFilterType))
            {
                DataFilterType.Set(null);
            }
            if (!splitKeyList.Contains(Mask))
            {
                Mask.Set(null);
            }
            if (!splitKeyList.Contains(Max))
            {
                Max.Set(null);
            }
            if (!splitKeyList.Contains(Min))
            {
                Min.Set(null);
            }
            if (!splitKeyList.Contains(Offset))
            {
                Offset.Set(null);
            }
            if (!splitKeyList.Contains(Period))
            {
                Period.Set(null);
            }
            if (!splitKeyList.Contains(X))
            {
                X.Set(null);
            }
        }
    }
}
