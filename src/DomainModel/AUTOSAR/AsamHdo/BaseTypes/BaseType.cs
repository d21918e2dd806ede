using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.Core;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes
{
    [DataContract(IsReference = true)]
    [Serializable]
    [ContextID(101, 700, 107)]
    public abstract class BaseType : ARElement, IBaseType
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> baseTypeSizeDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> baseTypeEncodingDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> memAlignmentDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ByteOrderEnum> byteOrderDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> nativeDeclarationDescriptor;

        public override ElementCheckResult TrySetCategory(string value)
        {
            ElementCheckResult result = base.TrySetCategory(value);
            if ((bool)result)
            {
                if (this.Category.Value == "VOID")
                {
                    this.BaseTypeSize.Set((uint?)null);
                }
            }
            
            return result;
        }

        [GeneratedCode("AR", "")]
        public BaseType(BaseElement owner)
           : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "BaseType";
            }
        }

        [GeneratedCode("AR", "")]
        public BaseType(string name, BaseElement owner)
           : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected BaseType(BaseType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
           : base(source, newOwner, copyProtocol)
        {
        }

        #region BaseTypeSize

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> BaseTypeSize
        {
            get
            {
                baseTypeSizeDescriptor = baseTypeSizeDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!baseTypeSizeDescriptor.IsInitialized)
                {
                    baseTypeSizeDescriptor.Initialize(this, BaseTypeSizeStatic, true);
                }
                return baseTypeSizeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic BaseTypeSizeStatic
        {
            get
            {
                return BaseTypeStatic.BaseTypeSize ?? (BaseTypeStatic.BaseTypeSize = new PrimitiveDescriptorStatic("BaseTypeSize"));
            }
        }

        #endregion
        #region BaseTypeEncoding

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> BaseTypeEncoding
        {
            get
            {
                baseTypeEncodingDescriptor = baseTypeEncodingDescriptor ?? new PrimitiveDescriptor<string>();
                if (!baseTypeEncodingDescriptor.IsInitialized)
                {
                    baseTypeEncodingDescriptor.Initialize(this, BaseTypeEncodingStatic, true);
                }
                return baseTypeEncodingDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic BaseTypeEncodingStatic
        {
            get
            {
                return BaseTypeStatic.BaseTypeEncoding ?? (BaseTypeStatic.BaseTypeEncoding = new PrimitiveDescriptorStatic("BaseTypeEncoding"));
            }
        }

        #endregion
        #region MemAlignment

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> MemAlignment
        {
            get
            {
                memAlignmentDescriptor = memAlignmentDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!memAlignmentDescriptor.IsInitialized)
                {
                    memAlignmentDescriptor.Initialize(this, MemAlignmentStatic, true);
                }
                return memAlignmentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MemAlignmentStatic
        {
            get
            {
                return BaseTypeStatic.MemAlignment ?? (BaseTypeStatic.MemAlignment = new PrimitiveDescriptorStatic("MemAlignment"));
            }
        }

        #endregion
        #region ByteOrder

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ByteOrderEnum> ByteOrder
        {
            get
            {
                byteOrderDescriptor = byteOrderDescriptor ?? new PrimitiveDescriptor<ByteOrderEnum>();
                if (!byteOrderDescriptor.IsInitialized)
                {
                    byteOrderDescriptor.Initialize(this, ByteOrderStatic, true);
                }
                return byteOrderDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ByteOrderStatic
        {
            get
            {
                return BaseTypeStatic.ByteOrder ?? (BaseTypeStatic.ByteOrder = new PrimitiveDescriptorStatic("ByteOrder"));
            }
        }

        #endregion
        #region NativeDeclaration

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> NativeDeclaration
        {
            get
            {
                nativeDeclarationDescriptor = nativeDeclarationDescriptor ?? new PrimitiveDescriptor<string>();
                if (!nativeDeclarationDescriptor.IsInitialized)
                {
                    nativeDeclarationDescriptor.Initialize(this, NativeDeclarationStatic, true);
                }
                return nativeDeclarationDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic NativeDeclarationStatic
        {
            get
            {
                return BaseTypeStatic.NativeDeclaration ?? (BaseTypeStatic.NativeDeclaration = new PrimitiveDescriptorStatic("NativeDeclaration"));
            }
        }

        #endregion

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement child;
            if ((child = node.Element(node.Name.Namespace + "BASE-TYPE-SIZE")) != null)
            {
                this.BaseTypeSize.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.BaseTypeSize.Set((uint?)null);
            }

            if ((child = node.Element(node.Name.Namespace + "BASE-TYPE-ENCODING")) != null)
            {
                this.BaseTypeEncoding.Set(child.Value == string.Empty ? null : child.Value);
            }
            else if (clearNonSplits)
            {
                this.BaseTypeEncoding.Set(null);
            }

            if ((child = node.Element(node.Name.Namespace + "MEM-ALIGNMENT")) != null)
            {
                this.MemAlignment.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.MemAlignment.Set((uint?)null);
            }

            if ((child = node.Element(node.Name.Namespace + "BYTE-ORDER")) != null)
            {
                switch (child.Value)
                {
                    case "MOST-SIGNIFICANT-BYTE-FIRST":
                        this.ByteOrder.Set(ByteOrderEnum.MostSignificantByteFirst);
                        break;
                    case "MOST-SIGNIFICANT-BYTE-LAST":
                        this.ByteOrder.Set(ByteOrderEnum.MostSignificantByteLast);
                        break;
                    case "OPAQUE":
                        this.ByteOrder.Set(ByteOrderEnum.Opaque);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.ByteOrder.Set(ByteOrderEnum.Undefined);
            }

            if ((child = node.Element(node.Name.Namespace + "NATIVE-DECLARATION")) != null)
            {
                this.NativeDeclaration.Set(child.Value == string.Empty ? null : child.Value);
            }
            else if (clearNonSplits)
            {
                this.NativeDeclaration.Set(null);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.BaseTypeSize.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("BASE-TYPE-SIZE", this.BaseTypeSize.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (!string.IsNullOrEmpty(this.BaseTypeEncoding.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.BaseTypeEncoding)))
            {
                writer.WriteElementString("BASE-TYPE-ENCODING", this.BaseTypeEncoding.Value);
            }

            if (this.MemAlignment.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MEM-ALIGNMENT", this.MemAlignment.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (writeNonSplits)
            {
                switch (this.ByteOrder.Value)
                {
                    case ByteOrderEnum.MostSignificantByteFirst:
                        writer.WriteElementString("BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-FIRST");
                        break;
                    case ByteOrderEnum.MostSignificantByteLast:
                        writer.WriteElementString("BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-LAST");
                        break;
                    case ByteOrderEnum.Opaque:
                        writer.WriteElementString("BYTE-ORDER", "OPAQUE");
                        break;
                }
            }

            if (!string.IsNullOrEmpty(this.NativeDeclaration.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.NativeDeclaration)))
            {
                writer.WriteElementString("NATIVE-DECLARATION", this.NativeDeclaration.Value);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.BaseTypeSize))
            {
                this.BaseTypeSize.Set((uint?)null);
            }
            if (!splitKeyList.Contains(this.BaseTypeEncoding))
            {
                this.BaseTypeEncoding.Set(null);
            }
            if (!splitKeyList.Contains(this.MemAlignment))
            {
                this.MemAlignment.Set((uint?)null);
            }
            if (!splitKeyList.Contains(this.ByteOrder))
            {
                this.ByteOrder.Set(ByteOrderEnum.Undefined);
            }
            if (!splitKeyList.Contains(this.NativeDeclaration))
            {
                this.NativeDeclaration.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) ||
               !splitKeyList.Contains("BASE-TYPE-SIZE") && node.Element(node.Name.Namespace + "BASE-TYPE-SIZE") != null ||
               !splitKeyList.Contains("BASE-TYPE-ENCODING") && node.Element(node.Name.Namespace + "BASE-TYPE-ENCODING") != null ||
               !splitKeyList.Contains("MEM-ALIGNMENT") && node.Element(node.Name.Namespace + "MEM-ALIGNMENT") != null ||
               !splitKeyList.Contains("BYTE-ORDER") && node.Element(node.Name.Namespace + "BYTE-ORDER") != null ||
               !splitKeyList.Contains("NATIVE-DECLARATION") && node.Element(node.Name.Namespace + "NATIVE-DECLARATION") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) ||
               !splitKeyList.Contains(this.BaseTypeSize) && this.BaseTypeSize.Value.HasValue ||
               !splitKeyList.Contains(this.BaseTypeEncoding) && this.BaseTypeEncoding.Value != null ||
               !splitKeyList.Contains(this.MemAlignment) && this.MemAlignment.Value.HasValue ||
               !splitKeyList.Contains(this.ByteOrder) && this.ByteOrder.Value != ByteOrderEnum.Undefined ||
               !splitKeyList.Contains(this.NativeDeclaration) && this.NativeDeclaration.Value != null;
        }

    }
}
