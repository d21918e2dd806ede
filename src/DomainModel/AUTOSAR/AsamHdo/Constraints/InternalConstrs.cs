namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

    [GeneratedCode("AR", "")]
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 369)]
    public class InternalConstrs : ARObject, IInternalConstrs
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint> lowerLimitDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint> upperLimitDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IScaleConstr, ScaleConstr> scaleConstrsDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<double?> maxGradientDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<double?> maxDiffDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<MonotonyEnum> monotonyDescriptor;
        
        public torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IDoubleFormula LowerLimitProxy()
        {
            return new torneTec.ZalmeRa.DomainModel.Utility.Divers.DoubleFormula(this.LowerLimit);
        }
        
        public torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IDoubleFormula UpperLimitProxy()
        {
            return new torneTec.ZalmeRa.DomainModel.Utility.Divers.DoubleFormula(this.UpperLimit);
        }
        
        public string ReadableString()
        {
            string retVal;
            if (((this.LowerLimit.Value != null))
                        && (this.LowerLimit.Value.IntervalType.Value == IntervalTypeEnum.OPEN))
            {
                retVal = "(";
            }
            else
            {
                retVal = "[";
            }
            if ((this.LowerLimit.Value != null))
            {
                retVal = (retVal + this.LowerLimit.Value.MixedContent.ConcateToString());
            }
            else
            {
                retVal = (retVal + "??");
            }
            retVal = (retVal + "..");
            if ((this.UpperLimit.Value != null))
            {
                retVal = (retVal + this.UpperLimit.Value.MixedContent.ConcateToString());
            }
            else
            {
                retVal = (retVal + "??");
            }
            if (((this.UpperLimit.Value != null))
                        && (this.UpperLimit.Value.IntervalType.Value == IntervalTypeEnum.OPEN))
            {
                retVal = (retVal + ")");
            }
            else
            {
                retVal = (retVal + "]");
            }
            return retVal;
        }
        
        [GeneratedCode("AR", "")]
        public InternalConstrs(BaseElement owner) : 
                base(owner)
        {
        }
        
        [GeneratedCode("AR", "")]
        protected InternalConstrs(InternalConstrs source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ILimitValueVariationPoint> LowerLimit
        {
            get
            {
                this.lowerLimitDescriptor = (this.lowerLimitDescriptor ?? new CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint>());
                if ((this.lowerLimitDescriptor.IsInitialized == false))
                {
                    this.lowerLimitDescriptor.Initialize(this, InternalConstrs.LowerLimitStatic, () => new LimitValueVariationPoint(this), true, false);
                }
                return this.lowerLimitDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic LowerLimitStatic
        {
            get
            {
                IPropertyDescriptorStatic lowerLimitStatic = InternalConstrsStatic.LowerLimit;
                if ((lowerLimitStatic == null))
                {
                    lowerLimitStatic = new PropertyDescriptorStatic("LowerLimit");
                    InternalConstrsStatic.LowerLimit = lowerLimitStatic;
                }
                return lowerLimitStatic;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ILimitValueVariationPoint> UpperLimit
        {
            get
            {
                this.upperLimitDescriptor = (this.upperLimitDescriptor ?? new CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint>());
                if ((this.upperLimitDescriptor.IsInitialized == false))
                {
                    this.upperLimitDescriptor.Initialize(this, InternalConstrs.UpperLimitStatic, () => new LimitValueVariationPoint(this), true, false);
                }
                return this.upperLimitDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UpperLimitStatic
        {
            get
            {
                IPropertyDescriptorStatic upperLimitStatic = InternalConstrsStatic.UpperLimit;
                if ((upperLimitStatic == null))
                {
                    upperLimitStatic = new PropertyDescriptorStatic("UpperLimit");
                    InternalConstrsStatic.UpperLimit = upperLimitStatic;
                }
                return upperLimitStatic;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IScaleConstr> ScaleConstrs
        {
            get
            {
                this.scaleConstrsDescriptor = (this.scaleConstrsDescriptor ?? new CreateableListDescriptor<IScaleConstr, ScaleConstr>());
                if ((this.scaleConstrsDescriptor.IsInitialized == false))
                {
                    this.scaleConstrsDescriptor.Initialize(this, InternalConstrs.ScaleConstrsStatic, () => new ScaleConstr(this), true, 0, 255, true);
                }
                return this.scaleConstrsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ScaleConstrsStatic
        {
            get
            {
                IListDescriptorStatic scaleConstrsStatic = InternalConstrsStatic.ScaleConstrs;
                if ((scaleConstrsStatic == null))
                {
                    scaleConstrsStatic = new ListDescriptorStatic("ScaleConstrs");
                    InternalConstrsStatic.ScaleConstrs = scaleConstrsStatic;
                }
                return scaleConstrsStatic;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> MaxGradient
        {
            get
            {
                this.maxGradientDescriptor = (this.maxGradientDescriptor ?? new PrimitiveDescriptor<double?>());
                if ((this.maxGradientDescriptor.IsInitialized == false))
                {
                    this.maxGradientDescriptor.Initialize(this, InternalConstrs.MaxGradientStatic, true, false);
                }
                return this.maxGradientDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxGradientStatic
        {
            get
            {
                IPrimitiveDescriptorStatic maxGradientStatic = InternalConstrsStatic.MaxGradient;
                if ((maxGradientStatic == null))
                {
                    maxGradientStatic = new PrimitiveDescriptorStatic("MaxGradient");
                    InternalConstrsStatic.MaxGradient = maxGradientStatic;
                }
                return maxGradientStatic;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> MaxDiff
        {
            get
            {
                this.maxDiffDescriptor = (this.maxDiffDescriptor ?? new PrimitiveDescriptor<double?>());
                if ((this.maxDiffDescriptor.IsInitialized == false))
                {
                    this.maxDiffDescriptor.Initialize(this, InternalConstrs.MaxDiffStatic, true, false);
                }
                return this.maxDiffDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxDiffStatic
        {
            get
            {
                IPrimitiveDescriptorStatic maxDiffStatic = InternalConstrsStatic.MaxDiff;
                if ((maxDiffStatic == null))
                {
                    maxDiffStatic = new PrimitiveDescriptorStatic("MaxDiff");
                    InternalConstrsStatic.MaxDiff = maxDiffStatic;
                }
                return maxDiffStatic;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<MonotonyEnum> Monotony
        {
            get
            {
                this.monotonyDescriptor = (this.monotonyDescriptor ?? new PrimitiveDescriptor<MonotonyEnum>());
                if ((this.monotonyDescriptor.IsInitialized == false))
                {
                    this.monotonyDescriptor.Initialize(this, InternalConstrs.MonotonyStatic, true, false);
                }
                return this.monotonyDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MonotonyStatic
        {
            get
            {
                IPrimitiveDescriptorStatic monotonyStatic = InternalConstrsStatic.Monotony;
                if ((monotonyStatic == null))
                {
                    monotonyStatic = new PrimitiveDescriptorStatic("Monotony");
                    InternalConstrsStatic.Monotony = monotonyStatic;
                }
                return monotonyStatic;
            }
        }
        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new InternalConstrs(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int numberOfNonSplitsScaleConstrs = 0;
            XElement childNode13 = node.Element(node.Name.Namespace + "LOWER-LIMIT");
            if ((childNode13 != null))
            {
                if ((this.LowerLimit.Value == null))
                {
                    this.LowerLimit.SetNew(false);
                }
                ((ARObject)(this.LowerLimit.Value)).ReadFromXml(childNode13, ref atElement, protocol);
            }
            else
            {
                if ((clearNonSplits && (this.LowerLimit.Value != null)))
                {
                    this.LowerLimit.Clear();
                }
            }
            XElement childNode14 = node.Element(node.Name.Namespace + "UPPER-LIMIT");
            if ((childNode14 != null))
            {
                if ((this.UpperLimit.Value == null))
                {
                    this.UpperLimit.SetNew(false);
                }
                ((ARObject)(this.UpperLimit.Value)).ReadFromXml(childNode14, ref atElement, protocol);
            }
            else
            {
                if ((clearNonSplits && (this.UpperLimit.Value != null)))
                {
                    this.UpperLimit.Clear();
                }
            }
            XElement childNode15 = node.Element(node.Name.Namespace + "SCALE-CONSTRS");
            if ((childNode15 != null))
            {
                numberOfNonSplitsScaleConstrs = ((clearNonSplits != true) 
                            ? this.ScaleConstrs.Count
                            : 0);
                foreach (XElement currentChildNode16 in childNode15.Elements(childNode15.Name.Namespace + "SCALE-CONSTR"))
                {
                    if ((this.ScaleConstrs.Count == numberOfNonSplitsScaleConstrs))
                    {
                        ((ARObject)(this.ScaleConstrs.AddNew(false))).ReadFromXml(currentChildNode16, ref atElement, protocol);
                    }
                    else
                    {
                        ((ARObject)(this.ScaleConstrs.ElementAt(numberOfNonSplitsScaleConstrs))).ReadFromXml(currentChildNode16, ref atElement, protocol);
                    }
                    numberOfNonSplitsScaleConstrs = (numberOfNonSplitsScaleConstrs + 1);
                }
            }
            while ((clearNonSplits 
                        && (this.ScaleConstrs.Count > numberOfNonSplitsScaleConstrs)))
            {
                this.ScaleConstrs.Last().Delete();
            }
            XElement childNode17 = node.Element(node.Name.Namespace + "MAX-GRADIENT");
            if ((childNode17 != null))
            {
                this.MaxGradient.Set(XmlReaderHelper.ReadCustomDouble(childNode17, this));
            }
            else
            {
                if ((clearNonSplits == true))
                {
                    this.MaxGradient.Set(default(double?));
                }
            }
            XElement childNode18 = node.Element(node.Name.Namespace + "MAX-DIFF");
            if ((childNode18 != null))
            {
                this.MaxDiff.Set(XmlReaderHelper.ReadCustomDouble(childNode18, this));
            }
            else
            {
                if ((clearNonSplits == true))
                {
                    this.MaxDiff.Set(default(double?));
                }
            }
            XElement childNode19 = node.Element(node.Name.Namespace + "MONOTONY");
            if ((childNode19 != null))
            {
                string element19 = childNode19.Value;
                switch (element19)
                {
                    case "DECREASING":
                    {
                        this.Monotony.Set(MonotonyEnum.DECREASING);
                        return;
                    }
                    case "INCREASING":
                    {
                        this.Monotony.Set(MonotonyEnum.INCREASING);
                        return;
                    }
                    case "MONOTONOUS":
                    {
                        this.Monotony.Set(MonotonyEnum.MONOTONOUS);
                        return;
                    }
                    case "NO-MONOTONY":
                    {
                        this.Monotony.Set(MonotonyEnum.NO_MONOTONY);
                        return;
                    }
                    case "STRICT-MONOTONOUS":
                    {
                        this.Monotony.Set(MonotonyEnum.STRICT_MONOTONOUS);
                        return;
                    }
                    case "STRICTLY-DECREASING":
                    {
                        this.Monotony.Set(MonotonyEnum.STRICTLY_DECREASING);
                        return;
                    }
                    case "STRICTLY-INCREASING":
                    {
                        this.Monotony.Set(MonotonyEnum.STRICTLY_INCREASING);
                        return;
                    }
                }
                return;
            }
            else
            {
                if ((clearNonSplits == true))
                {
                    this.Monotony.Set(MonotonyEnum.UNDEFINED);
                    return;
                }
                return;
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((this.LowerLimit.Value != null))
            {
                if (((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.LowerLimit))))
                {
                    writer.WriteStartElement("LOWER-LIMIT");
                    ((IARObject)(this.LowerLimit.Value)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((this.UpperLimit.Value != null))
            {
                if (((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.UpperLimit))))
                {
                    writer.WriteStartElement("UPPER-LIMIT");
                    ((IARObject)(this.UpperLimit.Value)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (((this.ScaleConstrs.Count > 0) 
                        && (writeNonSplits == true)))
            {
                writer.WriteStartElement("SCALE-CONSTRS");
                foreach (IScaleConstr element22 in this.ScaleConstrs)
                {
                    writer.WriteStartElement("SCALE-CONSTR");
                    ((IARObject)(element22)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((this.MaxGradient.Value.HasValue 
                        && (writeNonSplits == true)))
            {
                writer.WriteElementString("MAX-GRADIENT", XmlReaderHelper.GetCustomDoubleString(this.MaxGradient.Value.Value));
            }
            if ((this.MaxDiff.Value.HasValue 
                        && (writeNonSplits == true)))
            {
                writer.WriteElementString("MAX-DIFF", XmlReaderHelper.GetCustomDoubleString(this.MaxDiff.Value.Value));
            }
            if ((writeNonSplits == true))
            {
                switch (this.Monotony.Value)
                {
                    case MonotonyEnum.DECREASING:
                    {
                        writer.WriteElementString("MONOTONY", "DECREASING");
                        return;
                    }
                    case MonotonyEnum.INCREASING:
                    {
                        writer.WriteElementString("MONOTONY", "INCREASING");
                        return;
                    }
                    case MonotonyEnum.MONOTONOUS:
                    {
                        writer.WriteElementString("MONOTONY", "MONOTONOUS");
                        return;
                    }
                    case MonotonyEnum.NO_MONOTONY:
                    {
                        writer.WriteElementString("MONOTONY", "NO-MONOTONY");
                        return;
                    }
                    case MonotonyEnum.STRICT_MONOTONOUS:
                    {
                        writer.WriteElementString("MONOTONY", "STRICT-MONOTONOUS");
                        return;
                    }
                    case MonotonyEnum.STRICTLY_DECREASING:
                    {
                        writer.WriteElementString("MONOTONY", "STRICTLY-DECREASING");
                        return;
                    }
                    case MonotonyEnum.STRICTLY_INCREASING:
                    {
                        writer.WriteElementString("MONOTONY", "STRICTLY-INCREASING");
                        return;
                    }
                }
                return;
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.LowerLimit) == false))
            {
                this.LowerLimit.Clear();
            }
            if ((splitKeyList.Contains(this.UpperLimit) == false))
            {
                this.UpperLimit.Clear();
            }
            if ((splitKeyList.Contains(this.ScaleConstrs) == false))
            {
                this.ScaleConstrs.Clear();
            }
            if ((splitKeyList.Contains(this.MaxGradient) == false))
            {
                this.MaxGradient.Set(default(double?));
            }
            if ((splitKeyList.Contains(this.MaxDiff) == false))
            {
                this.MaxDiff.Set(default(double?));
            }
            if ((splitKeyList.Contains(this.Monotony) == false))
            {
                this.Monotony.Set(MonotonyEnum.UNDEFINED);
            }
        }
        
        protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains("LOWER-LIMIT") == false))
            {
                if ((node.Element(node.Name.Namespace + "LOWER-LIMIT") != null))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains("UPPER-LIMIT") == false))
            {
                if ((node.Element(node.Name.Namespace + "UPPER-LIMIT") != null))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains("SCALE-CONSTRS") == false))
            {
                XElement childNode20 = node.Element(node.Name.Namespace + "SCALE-CONSTRS");
                XElement elementToCheck = childNode20;
                if (((childNode20 != null) 
                            && (elementToCheck.IsEmpty == false)))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains("MAX-GRADIENT") == false))
            {
                if ((node.Element(node.Name.Namespace + "MAX-GRADIENT") != null))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains("MAX-DIFF") == false))
            {
                if ((node.Element(node.Name.Namespace + "MAX-DIFF") != null))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains("MONOTONY") == false))
            {
                if ((node.Element(node.Name.Namespace + "MONOTONY") != null))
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
            if ((splitKeyList.Contains(this.LowerLimit) == false))
            {
                if ((this.LowerLimit.Value != null))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.UpperLimit) == false))
            {
                if ((this.UpperLimit.Value != null))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.ScaleConstrs) == false))
            {
                if ((this.ScaleConstrs.Any() == true))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.MaxGradient) == false))
            {
                if ((this.MaxGradient.Value != null))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.MaxDiff) == false))
            {
                if ((this.MaxDiff.Value != null))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains(this.Monotony) == false))
            {
                if ((this.Monotony.Value != MonotonyEnum.UNDEFINED))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
