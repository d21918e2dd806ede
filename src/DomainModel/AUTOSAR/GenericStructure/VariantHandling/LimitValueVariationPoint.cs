using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A limit of an interval that may vary (e.g. LOWER-LIMIT): the value and the attribute INTERVAL-TYPE.
    /// </summary>
    [DataContract(IsReference = true)]
    public class LimitValueVariationPoint : AbstractNumericalVariationPoint, ILimitValueVariationPoint
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<IntervalTypeEnum> intervalTypeDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public LimitValueVariationPoint(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected LimitValueVariationPoint(LimitValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets whether the limit belongs to the interval (attribute INTERVAL-TYPE).
        /// </summary>
        public IPrimitiveDescriptor<IntervalTypeEnum> IntervalType
        {
            get
            {
                intervalTypeDescriptor = intervalTypeDescriptor ?? new PrimitiveDescriptor<IntervalTypeEnum>();
                if (!intervalTypeDescriptor.IsInitialized)
                {
                    intervalTypeDescriptor.Initialize(this, IntervalTypeStatic);
                }
                return intervalTypeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="IntervalType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic IntervalTypeStatic =>
            LimitValueVariationPointStatic.IntervalType ?? (LimitValueVariationPointStatic.IntervalType = new PrimitiveDescriptorStatic("IntervalType"));

        /// <summary>
        /// Reads the attribute INTERVAL-TYPE and the value.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var intervalType = (string)node.Attribute("INTERVAL-TYPE");
            IntervalType.Set(intervalType == null ? IntervalTypeEnum.Undefined : (IntervalTypeEnum)Enum.Parse(typeof(IntervalTypeEnum), intervalType));
        }

        /// <summary>
        /// Writes the attribute INTERVAL-TYPE after those of the base class.
        /// </summary>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (IntervalType.Value != IntervalTypeEnum.Undefined)
            {
                WriteAttribute(writer, "INTERVAL-TYPE", IntervalType.Value.ToString());
            }
        }
    }
}
