using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// This element defines a scale constraint.
    /// </summary>
    [ContextID(101, 700, 368)]
    [DataContract(IsReference = true)]
    public class ScaleConstr : ARObject, IScaleConstr
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> shortLabelBlueprintValueDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> shortLabelNamePatternDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<ScaleConstrValidityEnum> validityDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> shortLabelDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint> lowerLimitDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint> upperLimitDescriptor;

        [GeneratedCode("AR", "")]
        public ScaleConstr(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ScaleConstr(ScaleConstr source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ShortLabelBlueprintValue
        {
            get
            {
                this.shortLabelBlueprintValueDescriptor = this.shortLabelBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.shortLabelBlueprintValueDescriptor.IsInitialized)
                {
                    this.shortLabelBlueprintValueDescriptor.Initialize(this, ShortLabelBlueprintValueStatic, true, false, null);
                }
                return this.shortLabelBlueprintValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortLabelBlueprintValueStatic
        {
            get
            {
                return ScaleConstrStatic.ShortLabelBlueprintValue ?? (ScaleConstrStatic.ShortLabelBlueprintValue = new PrimitiveDescriptorStatic("ShortLabelBlueprintValue"));
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ShortLabelNamePattern
        {
            get
            {
                this.shortLabelNamePatternDescriptor = this.shortLabelNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.shortLabelNamePatternDescriptor.IsInitialized)
                {
                    this.shortLabelNamePatternDescriptor.Initialize(this, ShortLabelNamePatternStatic, true, false, null);
                }
                return this.shortLabelNamePatternDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortLabelNamePatternStatic
        {
            get
            {
                return ScaleConstrStatic.ShortLabelNamePattern ?? (ScaleConstrStatic.ShortLabelNamePattern = new PrimitiveDescriptorStatic("ShortLabelNamePattern"));
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ScaleConstrValidityEnum> Validity
        {
            get
            {
                this.validityDescriptor = this.validityDescriptor ?? new PrimitiveDescriptor<ScaleConstrValidityEnum>();
                if (!this.validityDescriptor.IsInitialized)
                {
                    this.validityDescriptor.Initialize(this, ValidityStatic, true, false, null);
                }
                return this.validityDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ValidityStatic
        {
            get
            {
                return ScaleConstrStatic.Validity ?? (ScaleConstrStatic.Validity = new PrimitiveDescriptorStatic("Validity"));
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                this.shortLabelDescriptor = this.shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.shortLabelDescriptor.IsInitialized)
                {
                    this.shortLabelDescriptor.Initialize(this, ShortLabelStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                }
                return this.shortLabelDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortLabelStatic
        {
            get
            {
                return ScaleConstrStatic.ShortLabel ?? (ScaleConstrStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel"));
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {
                this.descDescriptor = this.descDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
                if (!this.descDescriptor.IsInitialized)
                {
                    this.descDescriptor.Initialize(this, DescStatic, () => new MultiLanguageOverviewParagraph(this), true, false, null, null);
                }
                return this.descDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DescStatic
        {
            get
            {
                return ScaleConstrStatic.Desc ?? (ScaleConstrStatic.Desc = new PropertyDescriptorStatic("Desc"));
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ILimitValueVariationPoint> LowerLimit
        {
            get
            {
                this.lowerLimitDescriptor = this.lowerLimitDescriptor ?? new CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint>();
                if (!this.lowerLimitDescriptor.IsInitialized)
                {
                    this.lowerLimitDescriptor.Initialize(this, LowerLimitStatic, () => new LimitValueVariationPoint(this), true, false, null, null);
                }
                return this.lowerLimitDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic LowerLimitStatic
        {
            get
            {
                return ScaleConstrStatic.LowerLimit ?? (ScaleConstrStatic.LowerLimit = new PropertyDescriptorStatic("LowerLimit"));
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ILimitValueVariationPoint> UpperLimit
        {
            get
            {
                this.upperLimitDescriptor = this.upperLimitDescriptor ?? new CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint>();
                if (!this.upperLimitDescriptor.IsInitialized)
                {
                    this.upperLimitDescriptor.Initialize(this, UpperLimitStatic, () => new LimitValueVariationPoint(this), true, false, null, null);
                }
                return this.upperLimitDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UpperLimitStatic
        {
            get
            {
                return ScaleConstrStatic.UpperLimit ?? (ScaleConstrStatic.UpperLimit = new PropertyDescriptorStatic("UpperLimit"));
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ScaleConstr(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XAttribute attribute;
            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                this.ShortLabelBlueprintValue.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.ShortLabelBlueprintValue.Set(null);
            }
            if ((attribute = node.Attribute("NAME-PATTERN")) != null)
            {
                this.ShortLabelNamePattern.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.ShortLabelNamePattern.Set(null);
            }
            if ((attribute = node.Attribute("VALIDITY")) != null)
            {
                switch (attribute.Value)
                {
                    case "NOT-AVAILABLE":
                        this.Validity.Set(ScaleConstrValidityEnum.NotAvailable);
                        break;
                    case "NOT-DEFINED":
                        this.Validity.Set(ScaleConstrValidityEnum.NotDefined);
                        break;
                    case "NOT-VALID":
                        this.Validity.Set(ScaleConstrValidityEnum.NotValid);
                        break;
                    case "VALID":
                        this.Validity.Set(ScaleConstrValidityEnum.Valid);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Validity.Set(ScaleConstrValidityEnum.Undefined);
            }
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
            {
                if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    this.ShortLabelBlueprintValue.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    this.ShortLabelBlueprintValue.Set(null);
                }
                if ((attribute = element.Attribute("NAME-PATTERN")) != null)
                {
                    this.ShortLabelNamePattern.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    this.ShortLabelNamePattern.Set(null);
                }
                this.ShortLabel.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                this.ShortLabel.Set(null);
            }
            if ((element = node.Element(node.Name.Namespace + "DESC")) != null)
            {
                if (this.Desc.Value == null)
                {
                    this.Desc.SetNew(false);
                }
                ((ARObject)this.Desc.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.Desc.Value != null)
            {
                this.Desc.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "LOWER-LIMIT")) != null)
            {
                if (this.LowerLimit.Value == null)
                {
                    this.LowerLimit.SetNew(false);
                }
                ((ARObject)this.LowerLimit.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.LowerLimit.Value != null)
            {
                this.LowerLimit.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "UPPER-LIMIT")) != null)
            {
                if (this.UpperLimit.Value == null)
                {
                    this.UpperLimit.SetNew(false);
                }
                ((ARObject)this.UpperLimit.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.UpperLimit.Value != null)
            {
                this.UpperLimit.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortLabel)))
            {
                if (!string.IsNullOrEmpty(this.ShortLabelBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortLabelNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.ShortLabel, "[a-zA-Z][a-zA-Z0-9_]*", new IBaseDescriptor[]
                    {
                        this.ShortLabelBlueprintValue,
                        this.ShortLabelNamePattern
                    }))
                    {
                        writer.WriteStartElement("SHORT-LABEL");
                        if (!string.IsNullOrEmpty(this.ShortLabelBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortLabelBlueprintValue.Value);
                        }
                        if (!string.IsNullOrEmpty(this.ShortLabelNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", this.ShortLabelNamePattern.Value);
                        }
                        writer.WriteString(this.ShortLabel.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(this.ShortLabel.Value))
                {
                    writer.WriteElementString("SHORT-LABEL", this.ShortLabel.Value);
                }
            }
            if (this.Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
                {
                    writer.WriteStartElement("DESC");
                    ((IARObject)this.Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.LowerLimit.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LowerLimit)))
                {
                    writer.WriteStartElement("LOWER-LIMIT");
                    ((IARObject)this.LowerLimit.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.UpperLimit.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UpperLimit)))
                {
                    writer.WriteStartElement("UPPER-LIMIT");
                    ((IARObject)this.UpperLimit.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            switch (Validity.Value)
            {
                case ScaleConstrValidityEnum.NotAvailable:
                    writer.WriteAttributeString("VALIDITY", "NOT-AVAILABLE");
                    break;
                case ScaleConstrValidityEnum.NotDefined:
                    writer.WriteAttributeString("VALIDITY", "NOT-DEFINED");
                    break;
                case ScaleConstrValidityEnum.NotValid:
                    writer.WriteAttributeString("VALIDITY", "NOT-VALID");
                    break;
                case ScaleConstrValidityEnum.Valid:
                    writer.WriteAttributeString("VALIDITY", "VALID");
                    break;
            }
        }

        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if(!splitKeyList.Contains(this.Validity))
            {
                this.Validity.Set(ScaleConstrValidityEnum.Undefined);
            }
            if(!splitKeyList.Contains(this.ShortLabel))
            {
                this.ShortLabel.Set(null);
            }
            if(!splitKeyList.Contains(this.Desc))
            {
                this.Desc.Clear();
            }
            if(!splitKeyList.Contains(this.LowerLimit))
            {
                this.LowerLimit.Clear();
            }
            if(!splitKeyList.Contains(this.UpperLimit))
            {
                this.UpperLimit.Clear();
            }
        }

        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if(splitKeyList.Contains("VALIDITY") || node.Attribute("VALIDITY") == null)
            {
                if(splitKeyList.Contains("SHORT-LABEL") || node.Element(node.Name.Namespace + "SHORT-LABEL") == null)
                {
                    if(splitKeyList.Contains("DESC") || node.Element(node.Name.Namespace + "DESC") == null)
                    {
                        if(splitKeyList.Contains("LOWER-LIMIT") || node.Element(node.Name.Namespace + "LOWER-LIMIT") == null)
                        {
                            return !splitKeyList.Contains("UPPER-LIMIT") && node.Element(node.Name.Namespace + "UPPER-LIMIT") != null;
                        }
                    }
                }
            }
            return true;
        }

        protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if(splitKeyList.Contains(this.Validity) || this.Validity.Value == ScaleConstrValidityEnum.Undefined)
            {
                if(splitKeyList.Contains(this.ShortLabel) || this.ShortLabel.Value == null)
                {
                    if(splitKeyList.Contains(this.Desc) || this.Desc.Value == null)
                    {
                        if(splitKeyList.Contains(this.LowerLimit) || this.LowerLimit.Value == null)
                        {
                            return !splitKeyList.Contains(this.UpperLimit) && this.UpperLimit.Value != null;
                        }
                    }
                }
            }
            return true;
        }

    }
}
