namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
#pragma warning disable

    [DataContract(IsReference = true)]
    [ContextID(101, 700, 396)]
    public class RuleBasedAxisCont : ARObject, IRuleBasedAxisCont
    {

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<CalprmAxisCategoryEnum> categoryDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
        private ARPropertyDescriptor<IUnit> unitRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IValueList, ValueList> swArraysizeDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> swAxisIndexDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IRuleBasedValueSpecification, RuleBasedValueSpecification> ruleBasedValuesDescriptor;

        [GeneratedCode("AR", "")]
        public RuleBasedAxisCont(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected RuleBasedAxisCont(RuleBasedAxisCont source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<CalprmAxisCategoryEnum> Category
        {
            get
            {
                this.categoryDescriptor = this.categoryDescriptor ?? new PrimitiveDescriptor<CalprmAxisCategoryEnum>();
                if (!this.categoryDescriptor.IsInitialized)
                {
                    this.categoryDescriptor.Initialize(this, RuleBasedAxisCont.CategoryStatic, true, false, null);
                }

                return this.categoryDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CategoryStatic
        {
            get { return (RuleBasedAxisContStatic.Category ?? (RuleBasedAxisContStatic.Category = new PrimitiveDescriptorStatic("Category"))); }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IUnit> UnitRef
        {
            get
            {
                this.unitRefDescriptor = this.unitRefDescriptor ?? new ARPropertyDescriptor<IUnit>();
                if (!this.unitRefDescriptor.IsInitialized)
                {
                    this.unitRefDescriptor.Initialize(this, RuleBasedAxisCont.UnitRefStatic, true, false, false, false, null, null);
                }

                return this.unitRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UnitRefStatic
        {
            get { return (RuleBasedAxisContStatic.UnitRef ?? (RuleBasedAxisContStatic.UnitRef = new PropertyDescriptorStatic("UnitRef"))); }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IValueList> SwArraysize
        {
            get
            {
                this.swArraysizeDescriptor = this.swArraysizeDescriptor ?? new CreateablePropertyDescriptor<IValueList, ValueList>();
                if (!this.swArraysizeDescriptor.IsInitialized)
                {
                    this.swArraysizeDescriptor.Initialize(this, RuleBasedAxisCont.SwArraysizeStatic, () => new ValueList(this), true, false, null, null);
                }

                return this.swArraysizeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwArraysizeStatic
        {
            get { return (RuleBasedAxisContStatic.SwArraysize ?? (RuleBasedAxisContStatic.SwArraysize = new PropertyDescriptorStatic("SwArraysize"))); }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> SwAxisIndex
        {
            get
            {
                this.swAxisIndexDescriptor = this.swAxisIndexDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.swAxisIndexDescriptor.IsInitialized)
                {
                    this.swAxisIndexDescriptor.Initialize(this, RuleBasedAxisCont.SwAxisIndexStatic, true, false, null);
                }

                return this.swAxisIndexDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SwAxisIndexStatic
        {
            get { return (RuleBasedAxisContStatic.SwAxisIndex ?? (RuleBasedAxisContStatic.SwAxisIndex = new PrimitiveDescriptorStatic("SwAxisIndex"))); }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IRuleBasedValueSpecification> RuleBasedValues
        {
            get
            {
                this.ruleBasedValuesDescriptor = this.ruleBasedValuesDescriptor ?? new CreateablePropertyDescriptor<IRuleBasedValueSpecification, RuleBasedValueSpecification>();
                if (!this.ruleBasedValuesDescriptor.IsInitialized)
                {
                    this.ruleBasedValuesDescriptor.Initialize(this, RuleBasedAxisCont.RuleBasedValuesStatic, () => new RuleBasedValueSpecification(this), true, false, null, null);
                }

                return this.ruleBasedValuesDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RuleBasedValuesStatic
        {
            get { return (RuleBasedAxisContStatic.RuleBasedValues ?? (RuleBasedAxisContStatic.RuleBasedValues = new PropertyDescriptorStatic("RuleBasedValues"))); }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RuleBasedAxisCont(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childElement;
            childElement = node.Element(node.Name.Namespace + @"CATEGORY");
            if (childElement != null)
            {
                switch (childElement.Value)
                {
                    case "COM_AXIS":
                        this.Category.Set(CalprmAxisCategoryEnum.COM_AXIS);
                        break;
                    case "FIX_AXIS":
                        this.Category.Set(CalprmAxisCategoryEnum.FIX_AXIS);
                        break;
                    case "RES_AXIS":
                        this.Category.Set(CalprmAxisCategoryEnum.RES_AXIS);
                        break;
                    case "STD_AXIS":
                        this.Category.Set(CalprmAxisCategoryEnum.STD_AXIS);
                        break;
                    default:
                        break;
                }

            }
            else if (clearNonSplits)
            {
                this.Category.Set(CalprmAxisCategoryEnum.__UNDEFINED__);
            }

            childElement = node.Element(node.Name.Namespace + @"UNIT-REF");
            if (childElement != null)
            {
                string path;
                string deprecatedPath;
                uint? referenceAtElement;
                string rest;
                this.UnitRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childElement, out path, out deprecatedPath, out referenceAtElement, out rest), path, deprecatedPath, referenceAtElement, rest);

            }
            else if (clearNonSplits && this.UnitRef.Value != null)
            {
                this.UnitRef.Clear();
            }

            childElement = node.Element(node.Name.Namespace + @"SW-ARRAYSIZE");
            if (childElement != null)
            {
                if (this.SwArraysize.Value == null)
                {
                    this.SwArraysize.SetNew(false);
                }

                ((ARObject)this.SwArraysize.Value).ReadFromXml(childElement, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.SwArraysize.Value != null)
            {
                this.SwArraysize.Clear();
            }

            childElement = node.Element(node.Name.Namespace + @"SW-AXIS-INDEX");
            if (childElement != null)
            {
                this.SwAxisIndex.Set(XmlReaderHelper.ReadAxisIndexType(childElement));
            }
            else if (clearNonSplits)
            {
                this.SwAxisIndex.Set(null);
            }

            childElement = node.Element(node.Name.Namespace + @"RULE-BASED-VALUES");
            if (childElement != null)
            {
                if (this.RuleBasedValues.Value == null)
                {
                    this.RuleBasedValues.SetNew(false);
                }

                ((ARObject)this.RuleBasedValues.Value).ReadFromXml(childElement, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.RuleBasedValues.Value != null)
            {
                this.RuleBasedValues.Clear();
            }

        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                switch (this.Category.Value)
                {
                    case CalprmAxisCategoryEnum.COM_AXIS:
                        writer.WriteElementString("CATEGORY", @"COM_AXIS");
                        break;
                    case CalprmAxisCategoryEnum.FIX_AXIS:
                        writer.WriteElementString("CATEGORY", @"FIX_AXIS");
                        break;
                    case CalprmAxisCategoryEnum.RES_AXIS:
                        writer.WriteElementString("CATEGORY", @"RES_AXIS");
                        break;
                    case CalprmAxisCategoryEnum.STD_AXIS:
                        writer.WriteElementString("CATEGORY", @"STD_AXIS");
                        break;
                    default:
                        break;
                }
            }

            if (!string.IsNullOrEmpty(this.UnitRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UnitRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.UnitRef.AUTOSARReference, "UNIT-REF");
                }
            }

            if (this.SwArraysize.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwArraysize)))
                {
                    writer.WriteStartElement("SW-ARRAYSIZE");
                    this.SwArraysize.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.SwAxisIndex.Value.HasValue && writeNonSplits)
            {
                XmlReaderHelper.WriteAxisIndexType(writer, "SW-AXIS-INDEX", this.SwAxisIndex.Value.Value);
            }

            if (this.RuleBasedValues.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RuleBasedValues)))
                {
                    writer.WriteStartElement("RULE-BASED-VALUES");
                    this.RuleBasedValues.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Category))
            {
                this.Category.Set(CalprmAxisCategoryEnum.__UNDEFINED__);
            }

            if (!splitKeyList.Contains(this.UnitRef))
            {
                this.UnitRef.Clear();
            }

            if (!splitKeyList.Contains(this.SwArraysize))
            {
                this.SwArraysize.Clear();
            }

            if (!splitKeyList.Contains(this.SwAxisIndex))
            {
                this.SwAxisIndex.Set(null);
            }

            if (!splitKeyList.Contains(this.RuleBasedValues))
            {
                this.RuleBasedValues.Clear();
            }

        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains("CATEGORY") || node.Element(node.Name.Namespace + "CATEGORY") == null)
            {
                if (splitKeyList.Contains("UNIT-REF") || node.Element(node.Name.Namespace + "UNIT-REF") == null)
                {
                    if (splitKeyList.Contains("SW-ARRAYSIZE") || node.Element(node.Name.Namespace + "SW-ARRAYSIZE") == null)
                    {
                        if (splitKeyList.Contains("SW-AXIS-INDEX") || node.Element(node.Name.Namespace + "SW-AXIS-INDEX") == null)
                        {
                            if (splitKeyList.Contains("RULE-BASED-VALUES") || node.Element(node.Name.Namespace + "RULE-BASED-VALUES") == null)
                            {
                                return false;
                            }
                        }
                    }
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

            if (splitKeyList.Contains(this.Category) || this.Category.Value == CalprmAxisCategoryEnum.__UNDEFINED__)
            {
                if (splitKeyList.Contains(this.UnitRef) || this.UnitRef.Value == null)
                {
                    if (splitKeyList.Contains(this.SwArraysize) || this.SwArraysize.Value == null)
                    {
                        if (splitKeyList.Contains(this.SwAxisIndex) || !this.SwAxisIndex.Value.HasValue)
                        {
                            if (splitKeyList.Contains(this.RuleBasedValues) || this.RuleBasedValues.Value == null)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }
    }
}
