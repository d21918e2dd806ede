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
    /// A special data group (SDG). Its content (SD, SDG, SDX-REF...) is held by <see cref="SdgContentsType"/>,
    /// so a nested group is owned by the content of its parent group.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Sdg : ARObject, ISdg
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> gidDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISdgContents, SdgContents> sdgContentsTypeDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public Sdg(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected Sdg(Sdg source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the identifier of the group (attribute GID).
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
        public static IPrimitiveDescriptorStatic GidStatic => SdgStatic.Gid ?? (SdgStatic.Gid = new PrimitiveDescriptorStatic("Gid"));

        /// <summary>
        /// Gets the content of the group.
        /// </summary>
        public ICreateablePropertyDescriptor<ISdgContents> SdgContentsType
        {
            get
            {
                sdgContentsTypeDescriptor = sdgContentsTypeDescriptor ?? new CreateablePropertyDescriptor<ISdgContents, SdgContents>();
                if (!sdgContentsTypeDescriptor.IsInitialized)
                {
                    sdgContentsTypeDescriptor.Initialize(this, SdgContentsTypeStatic, () => new SdgContents(this));
                }
                return sdgContentsTypeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="SdgContentsType"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SdgContentsTypeStatic =>
            SdgStatic.SdgContentsType ?? (SdgStatic.SdgContentsType = new PropertyDescriptorStatic("SdgContentsType"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            Gid.Set((string)node.Attribute("GID"));
            if (node.HasElements)
            {
                (SdgContentsType.Value ?? SdgContentsType.SetNew(false)).ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            }
            else if (SdgContentsType.Value != null)
            {
                SdgContentsType.Clear();
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Gid.Value != null)
            {
                writer.WriteAttributeString("GID", Gid.Value);
            }
            SdgContentsType.Value?.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        }
    }
}
