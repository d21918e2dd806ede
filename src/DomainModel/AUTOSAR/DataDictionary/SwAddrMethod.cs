using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 105)]
    public class SwAddrMethod : ARElement, ISwAddrMethod
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<MemoryAllocationKeywordPolicyTypeEnum> memoryAllocationKeywordPolicyDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> optionsDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> sectionInitializationPolicyDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<MemorySectionTypeEnum> sectionTypeDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        [GeneratedCode("AR", "")]
        public SwAddrMethod(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SwAddrMethod";
            }
        }

        [GeneratedCode("AR", "")]
        public SwAddrMethod(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected SwAddrMethod(SwAddrMethod source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<MemoryAllocationKeywordPolicyTypeEnum> MemoryAllocationKeywordPolicy
        {
            get
            {
                memoryAllocationKeywordPolicyDescriptor = memoryAllocationKeywordPolicyDescriptor ?? new PrimitiveDescriptor<MemoryAllocationKeywordPolicyTypeEnum>();
                if (!memoryAllocationKeywordPolicyDescriptor.IsInitialized)
                {
                    memoryAllocationKeywordPolicyDescriptor.Initialize(this, MemoryAllocationKeywordPolicyStatic, true, false);
                }
                return memoryAllocationKeywordPolicyDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MemoryAllocationKeywordPolicyStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = SwAddrMethodStatic.MemoryAllocationKeywordPolicy;
                if (result == null)
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("MemoryAllocationKeywordPolicy");
                    SwAddrMethodStatic.MemoryAllocationKeywordPolicy = result;
                }
                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<string> Options
        {
            get
            {
                optionsDescriptor = optionsDescriptor ?? new PrimitiveListDescriptor<string>();
                if (!optionsDescriptor.IsInitialized)
                {
                    optionsDescriptor.Initialize(this, OptionsStatic, true, 0, 255, false, null, value =>
                    {
                        return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "[a-zA-Z][a-zA-Z0-9_]*");
                    });
                }
                return optionsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic OptionsStatic
        {
            get
            {
                IPrimitiveListDescriptorStatic result = SwAddrMethodStatic.Options;
                if (result == null)
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveListDescriptorStatic("Options");
                    SwAddrMethodStatic.Options = result;
                }
                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> SectionInitializationPolicy
        {
            get
            {
                sectionInitializationPolicyDescriptor = sectionInitializationPolicyDescriptor ?? new PrimitiveDescriptor<string>();
                if (!sectionInitializationPolicyDescriptor.IsInitialized)
                {
                    sectionInitializationPolicyDescriptor.Initialize(this, SectionInitializationPolicyStatic, true, false, value =>
                    {
                        return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?");
                    });
                }
                return sectionInitializationPolicyDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SectionInitializationPolicyStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = SwAddrMethodStatic.SectionInitializationPolicy;
                if (result == null)
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("SectionInitializationPolicy");
                    SwAddrMethodStatic.SectionInitializationPolicy = result;
                }
                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<MemorySectionTypeEnum> SectionType
        {
            get
            {
                sectionTypeDescriptor = sectionTypeDescriptor ?? new PrimitiveDescriptor<MemorySectionTypeEnum>();
                if (!sectionTypeDescriptor.IsInitialized)
                {
                    sectionTypeDescriptor.Initialize(this, SectionTypeStatic, true, false);
                }
                return sectionTypeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SectionTypeStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = SwAddrMethodStatic.SectionType;
                if (result == null)
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("SectionType");
                    SwAddrMethodStatic.SectionType = result;
                }
                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!blueprintPolicysDescriptor.IsInitialized)
                {
                    blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false, null);
                }
                return blueprintPolicysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                IListDescriptorStatic result = SwAddrMethodStatic.BlueprintPolicys;
                if (result == null)
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("BlueprintPolicys");
                    SwAddrMethodStatic.BlueprintPolicys = result;
                }
                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwAddrMethod(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }
            XElement subNode;
            if (null != (subNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")))
            {
                foreach (XElement subNodeChild in subNode.Elements())
                {
                    switch (subNodeChild.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            {
                                ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(subNodeChild, ref atElement, protocol);
                                break;
                            }
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            {
                                ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(subNodeChild, ref atElement, protocol);
                                break;
                            }
                        case "BLUEPRINT-POLICY-SINGLE":
                            {
                                ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(subNodeChild, ref atElement, protocol);
                                break;
                            }
                    }
                }
            }

            if (null != (subNode = node.Element(node.Name.Namespace + "MEMORY-ALLOCATION-KEYWORD-POLICY")))
            {
                switch (subNode.Value)
                {
                    case "ADDR-METHOD-SHORT-NAME":
                        {
                            MemoryAllocationKeywordPolicy.Set(MemoryAllocationKeywordPolicyTypeEnum.addrMethodShortName);
                            break;
                        }
                    case "ADDR-METHOD-SHORT-NAME-AND-ALIGNMENT":
                        {
                            MemoryAllocationKeywordPolicy.Set(MemoryAllocationKeywordPolicyTypeEnum.addrMethodShortNameAndAlignment);
                            break;
                        }
                }
            }
            else if (clearNonSplits)
            {
                MemoryAllocationKeywordPolicy.Set(MemoryAllocationKeywordPolicyTypeEnum.__EMPTY__);
            }

            if (clearNonSplits)
            {
                Options.Clear();
            }
            if (null != (subNode = node.Element(node.Name.Namespace + "OPTIONS")))
            {
                foreach (XElement subNodeChild in subNode.Elements(subNode.Name.Namespace + "OPTION"))
                {
                    Options.Add((subNodeChild.Value == string.Empty) ? null : subNodeChild.Value);
                }
            }

            if (null != (subNode = node.Element(node.Name.Namespace + "SECTION-INITIALIZATION-POLICY")))
            {
                SectionInitializationPolicy.Set((subNode.Value == string.Empty) ? null : subNode.Value);
            }
            else if (clearNonSplits)
            {
                SectionInitializationPolicy.Set(null);
            }

            if (null != (subNode = node.Element(node.Name.Namespace + "SECTION-TYPE")))
            {
                switch (subNode.Value)
                {
                    case "CALIBRATION-VARIABLES":
                        {
                            SectionType.Set(MemorySectionTypeEnum.calibrationVariables);
                            break;
                        }
                    case "CALPRM":
                        {
                            SectionType.Set(MemorySectionTypeEnum.calprm);
                            break;
                        }
                    case "CODE":
                        {
                            SectionType.Set(MemorySectionTypeEnum.codeValue);
                            break;
                        }
                    case "CONFIG-DATA":
                        {
                            SectionType.Set(MemorySectionTypeEnum.configData);
                            break;
                        }
                    case "CONST":
                        {
                            SectionType.Set(MemorySectionTypeEnum.constValue);
                            break;
                        }
                    case "EXCLUDE-FROM-FLASH":
                        {
                            SectionType.Set(MemorySectionTypeEnum.excludeFromFlash);
                            break;
                        }
                    case "VAR":
                        {
                            SectionType.Set(MemorySectionTypeEnum.varValue);
                            break;
                        }
                }
            }
            else if (clearNonSplits)
            {
                SectionType.Set(MemorySectionTypeEnum.__EMPTY__);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (null == autosarProjectFile) || (MainSplitCarrierRef.Value == autosarProjectFile) || !this.IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (BlueprintPolicys.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (var item in BlueprintPolicys)
                {
                    if (item.GetType() == typeof(AUTOSAR.StandardizationTemplate.BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (item.GetType() == typeof(AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (item.GetType() == typeof(AUTOSAR.StandardizationTemplate.BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (writeNonSplits)
            {
                switch (MemoryAllocationKeywordPolicy.Value)
                {
                    case MemoryAllocationKeywordPolicyTypeEnum.addrMethodShortName:
                        {
                            writer.WriteElementString("MEMORY-ALLOCATION-KEYWORD-POLICY", "ADDR-METHOD-SHORT-NAME");
                            break;
                        }
                    case MemoryAllocationKeywordPolicyTypeEnum.addrMethodShortNameAndAlignment:
                        {
                            writer.WriteElementString("MEMORY-ALLOCATION-KEYWORD-POLICY", "ADDR-METHOD-SHORT-NAME-AND-ALIGNMENT");
                            break;
                        }
                }
            }

            if (Options.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("OPTIONS");
                foreach (var item in Options)
                {
                    writer.WriteElementString("OPTION", item);
                }
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(SectionInitializationPolicy.Value))
            {
                if (writeNonSplits || (null != splitKeyList && splitKeyList.Contains(SectionInitializationPolicy)))
                {
                    writer.WriteElementString("SECTION-INITIALIZATION-POLICY", SectionInitializationPolicy.Value);
                }
            }

            if (writeNonSplits)
            {
                switch (SectionType.Value)
                {
                    case MemorySectionTypeEnum.calibrationVariables:
                        {
                            writer.WriteElementString("SECTION-TYPE", "CALIBRATION-VARIABLES");
                            break;
                        }
                    case MemorySectionTypeEnum.calprm:
                        {
                            writer.WriteElementString("SECTION-TYPE", "CALPRM");
                            break;
                        }
                    case MemorySectionTypeEnum.codeValue:
                        {
                            writer.WriteElementString("SECTION-TYPE", "CODE");
                            break;
                        }
                    case MemorySectionTypeEnum.configData:
                        {
                            writer.WriteElementString("SECTION-TYPE", "CONFIG-DATA");
                            break;
                        }
                    case MemorySectionTypeEnum.constValue:
                        {
                            writer.WriteElementString("SECTION-TYPE", "CONST");
                            break;
                        }
                    case MemorySectionTypeEnum.excludeFromFlash:
                        {
                            writer.WriteElementString("SECTION-TYPE", "EXCLUDE-FROM-FLASH");
                            break;
                        }
                    case MemorySectionTypeEnum.varValue:
                        {
                            writer.WriteElementString("SECTION-TYPE", "VAR");
                            break;
                        }
                }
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
            if (!splitKeyList.Contains(MemoryAllocationKeywordPolicy))
            {
                MemoryAllocationKeywordPolicy.Set(MemoryAllocationKeywordPolicyTypeEnum.__EMPTY__);
            }
            if (!splitKeyList.Contains(Options))
            {
                Options.Clear();
            }
            if (!splitKeyList.Contains(SectionInitializationPolicy))
            {
                SectionInitializationPolicy.Set(null);
            }
            if (!splitKeyList.Contains(SectionType))
            {
                SectionType.Set(MemorySectionTypeEnum.__EMPTY__);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            XElement subNode;
            if ((!splitKeyList.Contains("BLUEPRINT-POLICYS")) && (null != (subNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) && !subNode.IsEmpty))
            {
                return true;
            }

            if (splitKeyList.Contains("MEMORY-ALLOCATION-KEYWORD-POLICY") || (null == node.Element(node.Name.Namespace + "MEMORY-ALLOCATION-KEYWORD-POLICY")))
            {
                if ((!splitKeyList.Contains("OPTIONS")) && (null != (subNode = node.Element(node.Name.Namespace + "OPTIONS")) && !subNode.IsEmpty))
                {
                    return true;
                }

                if (splitKeyList.Contains("SECTION-INITIALIZATION-POLICY") || (null == node.Element(node.Name.Namespace + "SECTION-INITIALIZATION-POLICY")))
                {
                    return (!splitKeyList.Contains("SECTION-TYPE")) && (null != node.Element(node.Name.Namespace + "SECTION-TYPE"));
                }
            }
            return true;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains(BlueprintPolicys) || !BlueprintPolicys.Any())
            {
                if (splitKeyList.Contains(MemoryAllocationKeywordPolicy) || (MemoryAllocationKeywordPolicy.Value == MemoryAllocationKeywordPolicyTypeEnum.__EMPTY__))
                {
                    if (splitKeyList.Contains(Options) || (!Options.Any()))
                    {
                        if (splitKeyList.Contains(SectionInitializationPolicy) || (SectionInitializationPolicy.Value == null))
                        {
                            return !splitKeyList.Contains(SectionType) && (SectionType.Value != MemorySectionTypeEnum.__EMPTY__);
                        }
                    }
                }
            }

            return true;
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var splitKey = string.Empty;
            var value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            var value2 = value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = value2;
            }

            value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            value2 = value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = splitKey + "," + value2;
            }

            return splitKey;
        }

        public override string SplitKey()
        {
            var splitKey = string.Empty;
            var value = ShortName.Value;
            var value2 = value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = value;
            }

            value = VariationPoint.Value?.ShortLabel.Value;
            value2 = value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = splitKey + "," + value2;
            }

            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if ((VariationPoint.Value != null))
            {
                result.Add(VariationPoint.Value.ShortLabel);
            }
            return result;
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<AUTOSAR.StandardizationTemplate.IBlueprintPolicy, AUTOSAR.StandardizationTemplate.BlueprintPolicy>, AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(AUTOSAR.StandardizationTemplate.IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), CheckAddNewBlueprintPolicyList);

                    yield return new CreationDelegate(typeof(AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), CheckAddNewBlueprintPolicyNotModifiable);

                    yield return new CreationDelegate(typeof(AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), CheckAddNewBlueprintPolicySingle);
                }
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                AUTOSAR.StandardizationTemplate.IBlueprintPolicyList result;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out AUTOSAR.StandardizationTemplate.IBlueprintPolicyList value, bool configure = false)
            {
                return base.TryAddNewGeneric(() => new AUTOSAR.StandardizationTemplate.BlueprintPolicyList((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return base.CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable result;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return base.TryAddNewGeneric(() => new AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return base.CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle result;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle value, bool configure = false)
            {
                return base.TryAddNewGeneric(() => new AUTOSAR.StandardizationTemplate.BlueprintPolicySingle((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return base.CheckAddNewGeneric(null);
            }
        }
    }
}
