namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using torneTec.ZalmeRa.Core;
    using System.Globalization;
    using System.Xml;

    [DataContract(IsReference = true)]
    [ContextID(101, 700, 106)]
    public class SwBaseType : BaseType, ISwBaseType
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        protected override void Configure()
        {
            base.Configure();
            Category.Set("FIXED_LENGTH");
        }

        /// <summary>
        /// Returns the valid categories that can be used for the current SwBaseType.
        /// </summary>
        /// <returns>Categories for the valid SwBaseType types.</returns>
        public override string[] GetValidCategories()
        {
            return SwBaseTypeInfo.ValidCategories;
        }

        /// <summary>
        /// Returns the basic type of the SwBaseType.
        /// </summary>
        /// <returns>Basic SwBaseType.</returns>
        public torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.BaseTypeEnum GetBaseType()
        {
            if (Category.Value == "FIXED_LENGTH")
            {
                switch (BaseTypeEncoding.Value)
                {
                    case "NONE":
                        switch (BaseTypeSize.Value)
                        {
                            case 8: return BaseTypeEnum.UInt8;
                            case 16: return BaseTypeEnum.UInt16;
                            case 32: return BaseTypeEnum.UInt32;
                            case 64: return BaseTypeEnum.UInt64;
                        }
                        break;
                    case "IEEE754":
                        switch (BaseTypeSize.Value)
                        {
                            case 32: return BaseTypeEnum.Float;
                            case 64: return BaseTypeEnum.Double;
                        }
                        break;
                    case "2C":
                        switch (BaseTypeSize.Value)
                        {
                            case 8: return BaseTypeEnum.Int8;
                            case 16: return BaseTypeEnum.Int16;
                            case 32: return BaseTypeEnum.Int32;
                            case 64: return BaseTypeEnum.Int64;
                        }
                        break;
                    case "BOOLEAN":
                        return BaseTypeEnum.Bool;
                    case "ISO-8859-1":
                    case "ISO-8859-2":
                    case "WINDOWS-1252":
                    case "UTF-8":
                    case "UCS-2":
                    case "UTF-16":
                        return BaseTypeEnum.String;
                }
            }

            if (BaseTypeEncoding.Value == "VOID" || Category.Value == "VOID")
            {
                return BaseTypeEnum.Void;
            }

            return torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.BaseTypeEnum.None;
        }

        /// <summary>
        /// Try method to set basic type.
        /// </summary>
        /// <param name="type">Type of base type.</param>
        /// <returns>If the method succeeds, the result will empty.</returns>
        public ElementCheckResult TryCreateForBaseType(torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.BaseTypeEnum type)
        {
            ElementCheckResult result = CheckIsWriteable();
            if (!result)
            {
                return result;
            }

            switch (type)
            {
                case BaseTypeEnum.Bool:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("BOOLEAN");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet(null);
                    BaseTypeSize.TrySet(8);
                    NativeDeclaration.TrySet("bool");
                    break;

                case BaseTypeEnum.Float:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("IEEE754");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("float");
                    BaseTypeSize.TrySet(32);
                    break;

                case BaseTypeEnum.Double:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("IEEE754");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("double");
                    BaseTypeSize.TrySet(64);
                    break;

                case BaseTypeEnum.Int16:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("2C");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("short");
                    BaseTypeSize.TrySet(16);
                    break;

                case BaseTypeEnum.Int32:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("2C");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("long");
                    BaseTypeSize.TrySet(32);
                    break;

                case BaseTypeEnum.Int64:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("2C");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("long long");
                    BaseTypeSize.TrySet(64);
                    break;

                case BaseTypeEnum.Int8:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("2C");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("signed char");
                    BaseTypeSize.TrySet(8);
                    break;

                case BaseTypeEnum.UInt16:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("NONE");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("unsigned short");
                    BaseTypeSize.TrySet(16);
                    break;

                case BaseTypeEnum.UInt32:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("NONE");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("unsigned long");
                    BaseTypeSize.TrySet(32);
                    break;

                case BaseTypeEnum.UInt64:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("NONE");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("unsigned long long");
                    BaseTypeSize.TrySet(64);
                    break;

                case BaseTypeEnum.UInt8:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("NONE");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("unsigned char");
                    BaseTypeSize.TrySet(8);
                    break;

                case BaseTypeEnum.String:
                    this.TrySetCategory("FIXED_LENGTH");
                    BaseTypeEncoding.TrySet("ISO-8859-1");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet(null);
                    BaseTypeSize.TrySet(0);
                    break;

                case BaseTypeEnum.Void:
                    this.TrySetCategory("VOID");
                    BaseTypeEncoding.TrySet("VOID");
                    MemAlignment.TrySet((uint)0);
                    ByteOrder.TrySet(ByteOrderEnum.None);
                    NativeDeclaration.TrySet("void");
                    BaseTypeSize.TrySet(0u);
                    break;
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Whether the current base type is an integer, signed or not.
        /// </summary>
        public bool IsInteger()
        {
            return SwBaseTypeInfo.IsInteger(GetBaseType());
        }

        /// <summary>
        /// Returns a minimum value of the current base type.
        /// </summary>
        /// <returns>Minimum value.</returns>
        public double? GetBaseTypeMinValue()
        {
            return GetBaseTypeMinValue(GetBaseType());
        }

        /// <summary>
        /// Returns a maximal value of the current base type.
        /// </summary>
        /// <returns>Maximal value.</returns>
        public double? GetBaseTypeMaxValue()
        {
            if (GetBaseType() == BaseTypeEnum.Bool)
            {
                if (BaseTypeSize.Value.HasValue)
                {
                    return Math.Pow(2.0, BaseTypeSize.Value.Value) - 1;
                }
            }

            return GetBaseTypeMaxValue(GetBaseType());
        }

        /// <summary>
        /// Retrieves the minimum value for a given base type.
        /// </summary>
        /// <param name="baseType"></param>
        /// <returns>Minimum base type value.</returns>
        public static double? GetBaseTypeMinValue(BaseTypeEnum baseType)
        {
            switch (baseType)
            {
                case BaseTypeEnum.Int8:
                    return -128;
                case BaseTypeEnum.Int16:
                    return -32768;
                case BaseTypeEnum.Int32:
                    return int.MinValue;
                case BaseTypeEnum.Int64:
                    return long.MinValue;
                case BaseTypeEnum.UInt8:
                    return 0;
                case BaseTypeEnum.UInt16:
                    return 0;
                case BaseTypeEnum.UInt32:
                    return 0;
                case BaseTypeEnum.UInt64:
                    return 0;
                case BaseTypeEnum.Bool:
                    return 0;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Retrieves the maximal value for a given base type.
        /// </summary>
        /// <param name="baseType"></param>
        /// <returns>Maximal base type value.</returns>
        public static double? GetBaseTypeMaxValue(BaseTypeEnum baseType)
        {
            switch (baseType)
            {
                case BaseTypeEnum.Int8:
                    return sbyte.MaxValue;
                case BaseTypeEnum.Int16:
                    return short.MaxValue;
                case BaseTypeEnum.Int32:
                    return int.MaxValue;
                case BaseTypeEnum.UInt8:
                    return byte.MaxValue;
                case BaseTypeEnum.UInt16:
                    return ushort.MaxValue;
                case BaseTypeEnum.UInt32:
                    return uint.MaxValue;
                case BaseTypeEnum.Bool:
                    return byte.MaxValue;
                case BaseTypeEnum.Int64:
                    return long.MaxValue;
                case BaseTypeEnum.UInt64:
                    return ulong.MaxValue;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Return the size of the data type for the specified base type in bits.
        /// </summary>
        /// <returns>Data type implementing the specified base type.</returns>
        public int? GetImplementingDataTypeSize()
        {
            switch (GetBaseType())
            {
                case BaseTypeEnum.Double:
                case BaseTypeEnum.Int64:
                case BaseTypeEnum.UInt64:
                    return 64;
                case BaseTypeEnum.Float:
                case BaseTypeEnum.Int32:
                case BaseTypeEnum.UInt32:
                    return 32;
                case BaseTypeEnum.Int16:
                case BaseTypeEnum.UInt16:
                    return 16;
                case BaseTypeEnum.Int8:
                case BaseTypeEnum.UInt8:
                case BaseTypeEnum.Bool:
                    return 8;
            }

            return null;
        }

        public static uint GetSizeInBytes(BaseTypeEnum value)
        {
            switch (value)
            {
                case BaseTypeEnum.Int64:
                case BaseTypeEnum.UInt64:
                case BaseTypeEnum.Double:
                    return 8;
                case BaseTypeEnum.Float:
                case BaseTypeEnum.Int32:
                case BaseTypeEnum.UInt32:
                    return 4;
                case BaseTypeEnum.Int16:
                case BaseTypeEnum.UInt16:
                    return 2;
                case BaseTypeEnum.Int8:
                case BaseTypeEnum.UInt8:
                case BaseTypeEnum.Bool:
                    return 1;
                default:
                    return 0;
            }
        }

        internal bool CheckIsCompatible(ISwBaseType receiver, IList<RawMessage> result)
        {
            if (GetBaseType() != receiver.GetBaseType())
            {
                (result)?.Add(SoftwareSystemsMessages.BaseTypesAreNotCompatibleMessage(this, receiver));
                return false;
            }

            return true;
        }

        public uint GetSizeInBytes()
        { 
            if (BaseTypeEncoding.Value == "VOID")
            {
                return 0;
            }

            if (BaseTypeSize.Value.HasValue)
            {
                uint size = BaseTypeSize.Value.Value / 8;
                var x = BaseTypeSize.Value.Value % 8;
                if (x != 0)
                {
                    size++;
                }

                return size;
            }

            return 0;
        }

        // COPY CONSTRUCTORS, READ AND WRITE XML METHODS

        #region region CodeGeneration

        #region ctors and creation methods
        /// This method creates an object of type SwBaseType with an automatically created name given by DefaultName.
        /// If owner is of type Array or Collection, a call to GetNameInListContext is also performed.
        [GeneratedCode("AR", "")]
        public SwBaseType(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "SwBaseType"; }
        }

        /// This ctor creates an object of type SwBaseType with a given name.
        [GeneratedCode("AR", "")]
        public SwBaseType(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }

        #endregion

        #region Copy Constructor and CreateElementForCopy
        /// This is the copy-ctor to be used by the library only. It creates a new object of this type that is a 
        /// copy of a given source object.
        [GeneratedCode("AR", "")]
        protected SwBaseType(SwBaseType source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// This method creates an object of type SwBaseType.
        [GeneratedCode("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new SwBaseType(this, newOwner, copyProtocol);
        }
        #endregion

        #region properties

        #region child properties		
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!blueprintPolicysDescriptor.IsInitialized)
                {
                    blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, byte.MaxValue, false, null, null, null);
                }

                return blueprintPolicysDescriptor;
            }
        }

        #endregion child properties

        #region element property definitions
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic BlueprintPolicysStatic
        {
            get { return torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes.SwBaseTypeStatic.BlueprintPolicys ?? (torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes.SwBaseTypeStatic.BlueprintPolicys = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("BlueprintPolicys")); }
        }

        #endregion element property definitions
        #endregion properties

        #region Xml

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }

            XElement policiesNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
            if (policiesNode == null)
            {
                return;
            }

            foreach (XElement policyNode in policiesNode.Elements())
            {
                switch (policyNode.Name.LocalName)
                {
                    case "BLUEPRINT-POLICY-LIST":
                        ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList(false)).ReadFromXml(policyNode, ref atElement, protocol, true);
                        break;
                    case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                        ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false)).ReadFromXml(policyNode, ref atElement, protocol, true);
                        break;
                    case "BLUEPRINT-POLICY-SINGLE":
                        ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle(false)).ReadFromXml(policyNode, ref atElement, protocol, true);
                        break;
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || ReferenceEquals(MainSplitCarrierRef.Value, autosarProjectFile) || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            bool IsWritten(IBaseDescriptor descriptor)
            {
                return writeNonSplits || (splitKeyList != null && splitKeyList.Contains(descriptor));
            }

            void WriteChild(string elementName, IARObject child)
            {
                writer.WriteStartElement(elementName);
                child.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (writeNonSplits)
            {
                this.WriteAttributesToXml(writer);
            }

            if (IsWritten(ShortName))
            {
                string blueprintValue = ShortNameBlueprintValue.Value;
                string namePattern = ShortNameNamePattern.Value;
                if (!string.IsNullOrEmpty(blueprintValue) || !string.IsNullOrEmpty(namePattern))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(blueprintValue))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", blueprintValue);
                    }

                    if (!string.IsNullOrEmpty(namePattern))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", namePattern);
                    }

                    writer.WriteString(ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
                }
            }

            if (ShortNameFragments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (var fragment in ShortNameFragments)
                {
                    WriteChild("SHORT-NAME-FRAGMENT", (IARObject)fragment);
                }

                writer.WriteEndElement();
            }

            if (LongName.Value != null && IsWritten(LongName))
            {
                WriteChild("LONG-NAME", (IARObject)LongName.Value);
            }

            if (Desc.Value != null && IsWritten(Desc))
            {
                WriteChild("DESC", (IARObject)Desc.Value);
            }

            if (!string.IsNullOrEmpty(Category.Value) && IsWritten(Category))
            {
                writer.WriteElementString("CATEGORY", Category.Value);
            }

            if (AdminData.Value != null
                && (!IsSplitable || autosarProjectFile == null || ((ISplittable)AdminData.Value).BelongsToAutosarProjectFile(autosarProjectFile)))
            {
                WriteChild("ADMIN-DATA", (IARObject)AdminData.Value);
            }

            if (Introduction.Value != null && IsWritten(Introduction))
            {
                WriteChild("INTRODUCTION", (IARObject)Introduction.Value);
            }

            if (Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var annotation in Annotations)
                {
                    WriteChild("ANNOTATION", (IARObject)annotation);
                }

                writer.WriteEndElement();
            }

            if (BlueprintPolicys.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (IBlueprintPolicy policy in BlueprintPolicys)
                {
                    Type policyType = policy.GetType();
                    if (policyType == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (policyType == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (policyType == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }

                    ((IARObject)policy).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (VariationPoint.Value != null && IsWritten(VariationPoint))
            {
                WriteChild("VARIATION-POINT", (IARObject)VariationPoint.Value);
            }

            if (BaseTypeSize.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("BASE-TYPE-SIZE", BaseTypeSize.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (!string.IsNullOrEmpty(BaseTypeEncoding.Value) && IsWritten(BaseTypeEncoding))
            {
                writer.WriteElementString("BASE-TYPE-ENCODING", BaseTypeEncoding.Value);
            }

            if (MemAlignment.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MEM-ALIGNMENT", MemAlignment.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (writeNonSplits)
            {
                switch (ByteOrder.Value)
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

            if (!string.IsNullOrEmpty(NativeDeclaration.Value) && IsWritten(NativeDeclaration))
            {
                writer.WriteElementString("NATIVE-DECLARATION", NativeDeclaration.Value);
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BlueprintPolicys))
            {
                BlueprintPolicys.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                XElement policiesNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
                if (policiesNode != null)
                {
                    return !policiesNode.IsEmpty;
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

            return !splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any();
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string key = string.Empty;
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                key = shortName;
            }

            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                key = key + "," + shortLabel;
            }

            return key;
        }

        public override string SplitKey()
        {
            string key = string.Empty;
            string shortName = ShortName.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                key = shortName;
            }

            string shortLabel = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                key = key + "," + shortLabel;
            }

            return key;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        #endregion Xml

        #region DataMembers

        /// Descriptor class for composition property BlueprintPolicys.
        [DataContract]
        [GeneratedCode("AR", "")]
        internal class BlueprintPolicysDescriptor : torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicy, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicy>, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
        {
            #region properties

            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof (torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList), () => AddNewBlueprintPolicyList(),
                                                  CheckAddNewBlueprintPolicyList);
                    yield return new CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(),
                                                  CheckAddNewBlueprintPolicyNotModifiable);
                    yield return new CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(),
                                                  CheckAddNewBlueprintPolicySingle);
                }
            }

            /// Methods to add new objects which can be added to this descriptor. The configure parameter denotes that
            /// the Configure method of the new object shall be called before returning the object. 
            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList newBlueprintPolicyList;
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out newBlueprintPolicyList, configure));
                return newBlueprintPolicyList;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList value, bool configure = false)
            {
                return TryAddNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList(((torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes.SwBaseType)Owner)), null, out value, configure);
            }

            /// Methods to check if a new object can be added to this descriptor. The contents-check in BaseDescriptor always 
            /// calls the corresponding CheckAddNew[Create] passing in this descriptor as the parent. 
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return CheckAddNewGeneric(null);
            }

            /// Methods to add new objects which can be added to this descriptor. The configure parameter denotes that
            /// the Configure method of the new object shall be called before returning the object. 
            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable newBlueprintPolicyNotModifiable;
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out newBlueprintPolicyNotModifiable, configure));
                return newBlueprintPolicyNotModifiable;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return TryAddNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable(((torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes.SwBaseType)Owner)), null, out value, configure);
            }

            /// Methods to check if a new object can be added to this descriptor. The contents-check in BaseDescriptor always 
            /// calls the corresponding CheckAddNew[Create] passing in this descriptor as the parent. 
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return CheckAddNewGeneric(null);
            }

            /// Methods to add new objects which can be added to this descriptor. The configure parameter denotes that
            /// the Configure method of the new object shall be called before returning the object. 
            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle newBlueprintPolicySingle;
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out newBlueprintPolicySingle, configure));
                return newBlueprintPolicySingle;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle value, bool configure = false)
            {
                return TryAddNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle(((torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes.SwBaseType)Owner)), null, out value, configure);
            }

            /// Methods to check if a new object can be added to this descriptor. The contents-check in BaseDescriptor always 
            /// calls the corresponding CheckAddNew[Create] passing in this descriptor as the parent. 
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return CheckAddNewGeneric(null);
            }

            #endregion properties

        }

        #endregion
    }

    #endregion CodeGeneration
}
