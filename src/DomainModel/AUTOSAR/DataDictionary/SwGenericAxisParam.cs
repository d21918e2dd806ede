namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [DataContract(IsReference = true)]
    [ContextIDAttribute(0x65, 0x2bc, 0x175)]
    public class SwGenericAxisParam : ARObject, ISwGenericAxisParam
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<ISwGenericAxisParamType> swGenericAxisParamTypeRefDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> vfDescriptor;

        [GeneratedCode("AR", "")]
        public SwGenericAxisParam(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected SwGenericAxisParam(SwGenericAxisParam source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISwGenericAxisParamType> SwGenericAxisParamTypeRef
        {
            get
            {
                this.swGenericAxisParamTypeRefDescriptor = this.swGenericAxisParamTypeRefDescriptor ?? new ARPropertyDescriptor<ISwGenericAxisParamType>();
                if (!this.swGenericAxisParamTypeRefDescriptor.IsInitialized)
                {
                    this.swGenericAxisParamTypeRefDescriptor.Initialize(this, SwGenericAxisParamTypeRefStatic, true, false, false, false, null, null);
                }
                return this.swGenericAxisParamTypeRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwGenericAxisParamTypeRefStatic
        {
            get
            {
                IPropertyDescriptorStatic propertyDescriptorStatic2 = SwGenericAxisParamStatic.SwGenericAxisParamTypeRef;
                if (propertyDescriptorStatic2 == null)
                {
                    IPropertyDescriptorStatic propertyDescriptorStatic3 = new PropertyDescriptorStatic("SwGenericAxisParamTypeRef");
                    propertyDescriptorStatic2 = propertyDescriptorStatic3;
                    SwGenericAxisParamStatic.SwGenericAxisParamTypeRef = propertyDescriptorStatic3;
                }
                return propertyDescriptorStatic2;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<INumericalValueVariationPoint> Vf
        {
            get
            {
                this.vfDescriptor = this.vfDescriptor ?? new CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>();
                if (!this.vfDescriptor.IsInitialized)
                {
                    this.vfDescriptor.Initialize(this, VfStatic, () => new NumericalValueVariationPoint(this), true, 0, 0xff, true, null, null, null, null);
                }
                return this.vfDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic VfStatic
        {
            get
            {
                IListDescriptorStatic listDescriptorStatic2 = SwGenericAxisParamStatic.Vf;
                if (listDescriptorStatic2 == null)
                {
                    IListDescriptorStatic listDescriptorStatic3 = new ListDescriptorStatic("Vf");
                    listDescriptorStatic2 = listDescriptorStatic3;
                    SwGenericAxisParamStatic.Vf = listDescriptorStatic3;
                }
                return listDescriptorStatic2;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => 
            new SwGenericAxisParam(this, newOwner, copyProtocol);

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            string str;
            string str2;
            uint? nullable;
            string str3;
            int num;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement content = node.Element(node.Name.Namespace + "SW-GENERIC-AXIS-PARAM-TYPE-REF");
            if (content != null)
            {
                this.SwGenericAxisParamTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(content, out str, out str2, out nullable, out str3), str, str2, nullable, str3);
            }
            else if (clearNonSplits && (this.SwGenericAxisParamTypeRef.Value != null))
            {
                this.SwGenericAxisParamTypeRef.Clear();
            }
            num = clearNonSplits ? 0 : this.Vf.Count;
            foreach (XElement element in node.Elements(node.Name.Namespace + "VF"))
            {
                if (this.Vf.Count == num)
                {
                    ((ARObject) this.Vf.AddNew(false)).ReadFromXml(element, ref atElement, protocol, true);
                }
                else
                {
                    ((ARObject) this.Vf.ElementAt<INumericalValueVariationPoint>(num)).ReadFromXml(element, ref atElement, protocol, true);
                }
                num++;
            }
            while (clearNonSplits && (this.Vf.Count > num))
            {
                this.Vf.Last<INumericalValueVariationPoint>().Delete();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.SwGenericAxisParamTypeRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.SwGenericAxisParamTypeRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, this.SwGenericAxisParamTypeRef.AUTOSARReference, "SW-GENERIC-AXIS-PARAM-TYPE-REF");
            }
            if ((this.Vf.Count > 0) && writeNonSplits)
            {
                foreach (INumericalValueVariationPoint point in this.Vf)
                {
                    writer.WriteStartElement("VF");
                    ((IARObject) point).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.SwGenericAxisParamTypeRef))
            {
                this.SwGenericAxisParamTypeRef.Clear();
            }
            if (!splitKeyList.Contains(this.Vf))
            {
                this.Vf.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return ((!splitKeyList.Contains("SW-GENERIC-AXIS-PARAM-TYPE-REF") && (node.Element(node.Name.Namespace + "SW-GENERIC-AXIS-PARAM-TYPE-REF") != null)) || (!splitKeyList.Contains("VF") && (node.Element(node.Name.Namespace + "VF") != null)));
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return ((!splitKeyList.Contains(this.SwGenericAxisParamTypeRef) && (this.SwGenericAxisParamTypeRef.Value != null)) || (!splitKeyList.Contains(this.Vf) && this.Vf.Any<INumericalValueVariationPoint>()));
        }
    }
}
