using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    [DataContract(IsReference = true)]
    [ContextID(101u, 700u, 382u)]
    public class SwRecordLayoutGroupContent : ARObject, ISwRecordLayoutGroupContent
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 2)]
        private MixedContentDescriptor mixedContentDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<ISwRecordLayout> swRecordLayoutRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISwRecordLayoutV, SwRecordLayoutV> swRecordLayoutVDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISwRecordLayoutGroup, SwRecordLayoutGroup> swRecordLayoutGroupDescriptor;

        [GeneratedCode("AR", "")]
        public IMixedContentDescriptor MixedContent
        {
            get
            {
                mixedContentDescriptor = mixedContentDescriptor ?? new MixedContentDescriptor();
                if (!mixedContentDescriptor.IsInitialized)
                {
                    mixedContentDescriptor.Initialize(this, MixedContentStatic, true);
                }
                return mixedContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic
        {
            get
            {
                var mixedContentStatic = SwRecordLayoutGroupContentStatic.MixedContent;
                if (mixedContentStatic == null)
                {
                    mixedContentStatic = new MixedContentDescriptorStatic("MixedContent");
                    SwRecordLayoutGroupContentStatic.MixedContent = mixedContentStatic;
                }
                return mixedContentStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IARListDescriptor<ISwRecordLayout> SwRecordLayoutRef
        {
            get
            {
                swRecordLayoutRefDescriptor = swRecordLayoutRefDescriptor ?? new ARListDescriptor<ISwRecordLayout>();
                if (!swRecordLayoutRefDescriptor.IsInitialized)
                {
                    swRecordLayoutRefDescriptor.Initialize(this, SwRecordLayoutRefStatic, true, mixedContent: () => MixedContent);
                }
                return swRecordLayoutRefDescriptor;
            }
        }

         [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SwRecordLayoutRefStatic
        {
            get
            {
                var swRecordLayoutRefStatic = SwRecordLayoutGroupContentStatic.SwRecordLayoutRef;
                if (swRecordLayoutRefStatic == null)
                {
                    swRecordLayoutRefStatic = new ListDescriptorStatic("SwRecordLayoutRef");
                    SwRecordLayoutGroupContentStatic.SwRecordLayoutRef = swRecordLayoutRefStatic;
                }
                return swRecordLayoutRefStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISwRecordLayoutV> SwRecordLayoutV
        {
            get
            {
                swRecordLayoutVDescriptor = swRecordLayoutVDescriptor ?? new CreateableListDescriptor<ISwRecordLayoutV, SwRecordLayoutV>();
                if (!swRecordLayoutVDescriptor.IsInitialized)
                {
                    swRecordLayoutVDescriptor.Initialize(this, SwRecordLayoutVStatic, () => new SwRecordLayoutV(this), true, mixedContent: () => MixedContent);
                }
                return swRecordLayoutVDescriptor;
            }
        }

         [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SwRecordLayoutVStatic
        {
            get
            {
                var swRecordLayoutVStatic = SwRecordLayoutGroupContentStatic.SwRecordLayoutV;
                if (swRecordLayoutVStatic == null)
                {
                    swRecordLayoutVStatic = new ListDescriptorStatic("SwRecordLayoutV");
                    SwRecordLayoutGroupContentStatic.SwRecordLayoutV = swRecordLayoutVStatic;
                }
                return swRecordLayoutVStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISwRecordLayoutGroup> SwRecordLayoutGroup
        {
            get
            {
                swRecordLayoutGroupDescriptor = swRecordLayoutGroupDescriptor ?? new CreateableListDescriptor<ISwRecordLayoutGroup, SwRecordLayoutGroup>();
                if (!swRecordLayoutGroupDescriptor.IsInitialized)
                {
                    swRecordLayoutGroupDescriptor.Initialize(this, SwRecordLayoutGroupStatic, () => new SwRecordLayoutGroup(this), true, mixedContent: () => MixedContent);
                }
                return swRecordLayoutGroupDescriptor;
            }
        }

         [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SwRecordLayoutGroupStatic
        {
            get
            {
                var swRecordLayoutGroupStatic = SwRecordLayoutGroupContentStatic.SwRecordLayoutGroup;
                if (swRecordLayoutGroupStatic == null)
                {
                    swRecordLayoutGroupStatic = new ListDescriptorStatic("SwRecordLayoutGroup");
                    SwRecordLayoutGroupContentStatic.SwRecordLayoutGroup = swRecordLayoutGroupStatic;
                }
                return swRecordLayoutGroupStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public SwRecordLayoutGroupContent(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected SwRecordLayoutGroupContent(SwRecordLayoutGroupContent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwRecordLayoutGroupContent(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                SwRecordLayoutRef.Clear();
                SwRecordLayoutV.Clear();
                SwRecordLayoutGroup.Clear();
            }
            foreach (var content in node.Nodes())
            {
                var childNode = content as XElement;
                if (childNode == null)
                {
                    continue;
                }
                switch (childNode.Name.LocalName)
                {
                    case "SW-RECORD-LAYOUT-REF":
                            SwRecordLayoutRef.Add(XmlReaderHelper.ReadObjectReferenceContent(childNode, out string itemDest, out string itemBasePath, out uint? itemKeyReference, out string itemAttribute), itemDest, itemBasePath, itemKeyReference, itemAttribute);
                        break;
                    case "SW-RECORD-LAYOUT-V":
                        SwRecordLayoutV.AddNew(false).ReadFromXml(childNode, ref atElement, protocol);
                        break;
                    case "SW-RECORD-LAYOUT-GROUP":
                        SwRecordLayoutGroup.AddNew(false).ReadFromXml(childNode, ref atElement, protocol);
                        break;
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((MixedContent != null) && writeNonSplits)
            {
                foreach (MixedContentElement element in MixedContent.MixedContentElements)
                {
                    if (element.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(element.XmlElementName());
                    }
                    XmlReaderHelper.WriteMixedContent(element, writer);
                    if (element.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains((IBaseDescriptor)MixedContent))
            {
                MixedContent.Clear();
            }
            if (!splitKeyList.Contains((IBaseDescriptor)SwRecordLayoutRef))
            {
                SwRecordLayoutRef.Clear();
            }
            if (!splitKeyList.Contains((IBaseDescriptor)SwRecordLayoutV))
            {
                SwRecordLayoutV.Clear();
            }
            if (!splitKeyList.Contains((IBaseDescriptor)SwRecordLayoutGroup))
            {
                SwRecordLayoutGroup.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("SW-RECORD-LAYOUT-REF"))
            {
                XElement subNode;
                if ((subNode = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-REF")) != null && !subNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("SW-RECORD-LAYOUT-V"))
            {
                XElement subNode;
                if ((subNode = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-V")) != null && !subNode.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("SW-RECORD-LAYOUT-GROUP"))
            {
                XElement subNode;
                if ((subNode = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP")) != null && !subNode.IsEmpty)
                {
                    return true;
                }
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains((IBaseDescriptor)MixedContent) && MixedContent.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains((IBaseDescriptor)SwRecordLayoutRef) && SwRecordLayoutRef.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains((IBaseDescriptor)SwRecordLayoutV) && SwRecordLayoutV.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains((IBaseDescriptor)SwRecordLayoutGroup) && SwRecordLayoutGroup.Any())
            {
                return true;
            }
            return false;
        }
    }
}
