namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [ContextIDAttribute(0x65, 0x2bc, 0x174), DataContract(IsReference=true)]
    public class SwGenericAxisParamType : Identifiable, ISwGenericAxisParamType
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644), GeneratedCode("AR", "")]
        private ARPropertyDescriptor<IDataConstr> dataConstrRefDescriptor;

        [GeneratedCode("AR", "")]
        public SwGenericAxisParamType(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName((IBaseElement) owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName =>
            "SwGenericAxisParamType";

        [GeneratedCode("AR", "")]
        public SwGenericAxisParamType(string name, BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected SwGenericAxisParamType(SwGenericAxisParamType source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IDataConstr> DataConstrRef
        {
            get
            {
                this.dataConstrRefDescriptor = this.dataConstrRefDescriptor ?? new ARPropertyDescriptor<IDataConstr>();
                if (!this.dataConstrRefDescriptor.IsInitialized)
                {
                    this.dataConstrRefDescriptor.Initialize(this, DataConstrRefStatic, true, false, false, false, null, null);
                }
                return this.dataConstrRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DataConstrRefStatic
        {
            get
            {
                IPropertyDescriptorStatic propertyDescriptorStatic2 = SwGenericAxisParamTypeStatic.DataConstrRef;
                if (propertyDescriptorStatic2 == null)
                {
                    IPropertyDescriptorStatic propertyDescriptorStatic3 = new PropertyDescriptorStatic("DataConstrRef");
                    propertyDescriptorStatic2 = propertyDescriptorStatic3;
                    SwGenericAxisParamTypeStatic.DataConstrRef = propertyDescriptorStatic3;
                }
                return propertyDescriptorStatic2;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => 
            new SwGenericAxisParamType(this, newOwner, copyProtocol);

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            string str;
            string str2;
            uint? nullable;
            string str3;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement content = node.Element(node.Name.Namespace + "DATA-CONSTR-REF");
            if (content != null)
            {
                this.DataConstrRef.Set(XmlReaderHelper.ReadObjectReferenceContent(content, out str, out str2, out nullable, out str3), str, str2, nullable, str3);
            }
            else if (clearNonSplits && (this.DataConstrRef.Value != null))
            {
                this.DataConstrRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.DataConstrRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.DataConstrRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, this.DataConstrRef.AUTOSARReference, "DATA-CONSTR-REF");
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.DataConstrRef))
            {
                this.DataConstrRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains("DATA-CONSTR-REF") && (node.Element(node.Name.Namespace + "DATA-CONSTR-REF") != null));
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains(this.DataConstrRef) && (this.DataConstrRef.Value != null));
        }
    }
}
