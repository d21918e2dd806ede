using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    /// <summary>
    /// The content of a special data group, written inside the SDG element: values (SD), nested groups (SDG) and
    /// references to model elements (SDX-REF) in document order. The other entries (SDG-CAPTION, SDF...) are kept
    /// as they were read.
    /// </summary>
    [DataContract(IsReference = true)]
    public class SdgContents : ARObject, ISdgContents
    {
        private const string OtherContent = "MixedContent";

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISd, Sd> sdsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISdg, Sdg> sdgsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARListDescriptor<ISdxRef> sdxRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private MixedContentDescriptor mixedContentDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public SdgContents(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected SdgContents(SdgContents source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the values of the group (SD).
        /// </summary>
        public ICreateableListDescriptor<ISd> Sds
        {
            get
            {
                sdsDescriptor = sdsDescriptor ?? new CreateableListDescriptor<ISd, Sd>();
                if (!sdsDescriptor.IsInitialized)
                {
                    sdsDescriptor.Initialize(this, SdsStatic, () => new Sd(this), true, 0, byte.MaxValue, true, () => MixedContent);
                }
                return sdsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Sds"/>.
        /// </summary>
        public static IListDescriptorStatic SdsStatic => SdgContentsStatic.Sds ?? (SdgContentsStatic.Sds = new ListDescriptorStatic("Sds"));

        /// <summary>
        /// Gets the nested groups (SDG).
        /// </summary>
        public ICreateableListDescriptor<ISdg> Sdgs
        {
            get
            {
                sdgsDescriptor = sdgsDescriptor ?? new CreateableListDescriptor<ISdg, Sdg>();
                if (!sdgsDescriptor.IsInitialized)
                {
                    sdgsDescriptor.Initialize(this, SdgsStatic, () => new Sdg(this), true, 0, byte.MaxValue, true, () => MixedContent);
                }
                return sdgsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Sdgs"/>.
        /// </summary>
        public static IListDescriptorStatic SdgsStatic => SdgContentsStatic.Sdgs ?? (SdgContentsStatic.Sdgs = new ListDescriptorStatic("Sdgs"));

        /// <summary>
        /// Gets the references of the group to model elements (SDX-REF).
        /// </summary>
        public IARListDescriptor<ISdxRef> SdxRefs
        {
            get
            {
                sdxRefsDescriptor = sdxRefsDescriptor ?? new ARListDescriptor<ISdxRef>();
                if (!sdxRefsDescriptor.IsInitialized)
                {
                    sdxRefsDescriptor.Initialize(this, SdxRefsStatic, true, 0, byte.MaxValue, true, false, false, () => MixedContent);
                }
                return sdxRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="SdxRefs"/>.
        /// </summary>
        public static IListDescriptorStatic SdxRefsStatic => SdgContentsStatic.SdxRefs ?? (SdgContentsStatic.SdxRefs = new ListDescriptorStatic("SdxRefs"));

        /// <summary>
        /// Gets the content in document order.
        /// </summary>
        public IMixedContentDescriptor MixedContent
        {
            get
            {
                mixedContentDescriptor = mixedContentDescriptor ?? new MixedContentDescriptor();
                if (!mixedContentDescriptor.IsInitialized)
                {
                    mixedContentDescriptor.Initialize(this, MixedContentStatic);
                }
                return mixedContentDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContentStatic =>
            SdgContentsStatic.MixedContent ?? (SdgContentsStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));

        /// <summary>
        /// Reads the child elements of the SDG node.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // The attributes of the SDG node belong to the group, not to its content.
            S.Set(null);
            T.Set(null);
            Sds.Clear();
            Sdgs.Clear();
            SdxRefs.Clear();
            MixedContent.Clear();
            foreach (var child in node.Elements())
            {
                switch (child.Name.LocalName)
                {
                    case "SD":
                        ((ARObject)Sds.AddNew(false)).ReadFromXml(child, ref atElement, protocol);
                        break;
                    case "SDG":
                        ((ARObject)Sdgs.AddNew(false)).ReadFromXml(child, ref atElement, protocol);
                        break;
                    case "SDX-REF":
                        protocol.HandleAutosarReference(child, SdxRefs);
                        break;
                    default:
                        ((MixedContentDescriptor)MixedContent).AddEntry(OtherContent, new XElement(child));
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the child elements into the open SDG element.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            var sdxRefs = SdxRefs.AUTOSARReferences.ToList();
            var sdxRefIndex = 0;
            foreach (var entry in MixedContent.Content)
            {
                switch (entry)
                {
                    case ObjectReferenceState _ when sdxRefIndex < sdxRefs.Count:
                        writer.WriteObjectReference(sdxRefs[sdxRefIndex++], "SDX-REF");
                        break;
                    case XElement element:
                        element.WriteTo(writer);
                        break;
                    case ISd sd:
                        writer.WriteStartElement("SD");
                        sd.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                        break;
                    case ISdg sdg:
                        writer.WriteStartElement("SDG");
                        sdg.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                        break;
                }
            }
        }
    }
}
