using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    /// <summary>
    /// A special data value (SD): a value with an identifier (attribute GID).
    /// </summary>
    [DataContract(IsReference = true)]
    public class Sd : ARObject, ISd
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> gidDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> valueDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public Sd(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected Sd(Sd source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the identifier of the value (attribute GID).
        /// </summary>
        public IPrimitiveDescriptor<string> Gid
        {
            get
            {
                gidDescriptor = gidDescriptor ?? new PrimitiveDescriptor<string>();
                if (!gidDescriptor.IsInitialized)
                {
                    gidDescriptor.Initialize(this, GidStatic);
                }
                return gidDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Gid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic GidStatic => SdStatic.Gid ?? (SdStatic.Gid = new PrimitiveDescriptorStatic("Gid"));

        /// <summary>
        /// Gets the value.
        /// </summary>
        public IPrimitiveDescriptor<string> Value
        {
            get
            {
                valueDescriptor = valueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!valueDescriptor.IsInitialized)
                {
                    valueDescriptor.Initialize(this, ValueStatic);
                }
                return valueDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Value"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ValueStatic => SdStatic.Value ?? (SdStatic.Value = new PrimitiveDescriptorStatic("Value"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            Gid.Set((string)node.Attribute("GID"));
            Value.Set(node.Value);
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Gid.Value != null)
            {
                writer.WriteAttributeString("GID", Gid.Value);
            }
            writer.WriteString(Value.Value);
        }
    }
}
