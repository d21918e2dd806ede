using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.Utility.Divers;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [ContextIDAttribute(101,700,0367)]
    public  class PhysConstrs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IPhysConstrs 
    {
        
        /// <summary>
        /// Proxy method for access DoubleFormulas (which had the same name as the represented formula).
        /// </summary>
        /// <returns>Returns a <see cref="IDoubleFormula"/> representing the lower limit.</returns>
        public IDoubleFormula LowerLimitProxy()
        {
        	return new DoubleFormula(LowerLimit);
        }
        
        /// <summary>
        /// Proxy method for access DoubleFormulas (which had the same name as the represented formula).
        /// </summary>
        /// <returns>Returns a <see cref="IDoubleFormula"/> representing the upper limit.</returns>
        public IDoubleFormula UpperLimitProxy()
        {
        	return new DoubleFormula(UpperLimit);
        }
        
        /// <summary>
        /// Provides a human readable string which describes the current PHYS-CONSTRS.
        /// </summary>
        /// <returns>Returns a <see cref="System.String"/> describing the current PHYS-CONSTRS.</returns>
        public string ReadableString()
        {
            string retVal;
            
            // Case where we should have an "(".
            if (LowerLimit.Value != null && LowerLimit.Value.IntervalType.Value == IntervalTypeEnum.OPEN)
            {
                retVal = "(";
            }
            else
            {
                retVal = "[";
            }
            
            if (LowerLimit.Value != null)
            {
                retVal += LowerLimit.Value.MixedContent.ConcateToString();
            }
            else
            {
                retVal += "??";
            }
            
            retVal += "..";
           
            // Add the upper limit.
            if (UpperLimit.Value != null)
            {
                retVal += UpperLimit.Value.MixedContent.ConcateToString();
            }
            else
            {
                retVal += "??";
            }
            
            // Case where we should have a ")".
            if (UpperLimit.Value != null && UpperLimit.Value.IntervalType.Value == IntervalTypeEnum.OPEN)
            {
                retVal += ")";
            }
            else
            {
                retVal += "]";
            }

            return retVal;
        }
        #region Constructors
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public PhysConstrs(BaseElement owner) : 
                base(owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected PhysConstrs(PhysConstrs source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        #endregion
        #region descriptors
        
        // Variables.
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.ILimitValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.LimitValueVariationPoint> lowerLimitDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.ILimitValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.LimitValueVariationPoint> upperLimitDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IScaleConstr, ScaleConstr> scaleConstrsDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<double?> maxGradientDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<double?> maxDiffDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<MonotonyEnum> monotonyDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit> unitRefDescriptor;
        
        //properties
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.ILimitValueVariationPoint> LowerLimit
        {
            get
            {
                lowerLimitDescriptor = lowerLimitDescriptor??new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.ILimitValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.LimitValueVariationPoint>();
                if (!lowerLimitDescriptor.IsInitialized)
                {
                    lowerLimitDescriptor.Initialize(this, LowerLimitStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.LimitValueVariationPoint(this), true, false, null, null);
                }
                return lowerLimitDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic LowerLimitStatic
        {
            get
            {
                var retVal = PhysConstrsStatic.LowerLimit;
                if (retVal == null)
                {
                    retVal = new PropertyDescriptorStatic("LowerLimit");
                    PhysConstrsStatic.LowerLimit = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.ILimitValueVariationPoint> UpperLimit
        {
            get
            {
                upperLimitDescriptor = upperLimitDescriptor??new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.ILimitValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.LimitValueVariationPoint>();
                if (!upperLimitDescriptor.IsInitialized)
                {
                    upperLimitDescriptor.Initialize(this, UpperLimitStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.LimitValueVariationPoint(this), true, false, null, null);
                }
                return upperLimitDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UpperLimitStatic
        {
            get
            {
                var retVal = PhysConstrsStatic.UpperLimit;
                if (retVal == null)
                {
                    retVal = new PropertyDescriptorStatic("UpperLimit");
                    PhysConstrsStatic.UpperLimit = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IScaleConstr> ScaleConstrs
        {
            get
            {
                scaleConstrsDescriptor = scaleConstrsDescriptor??new CreateableListDescriptor<IScaleConstr, ScaleConstr>();
                if (!scaleConstrsDescriptor.IsInitialized)
                {
                    scaleConstrsDescriptor.Initialize(this, ScaleConstrsStatic, () => new ScaleConstr(this), true, 0, 255, true, null, null, null, null);
                }
                return scaleConstrsDescriptor;
            }
        }  
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic ScaleConstrsStatic
        {
            get
            {
                var retVal = PhysConstrsStatic.ScaleConstrs;
                if (retVal == null)
                {
                    retVal = new ListDescriptorStatic("ScaleConstrs");
                    PhysConstrsStatic.ScaleConstrs = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> MaxGradient
        {
            get
            {
                maxGradientDescriptor = maxGradientDescriptor??new PrimitiveDescriptor<double?>();
                if (!maxGradientDescriptor.IsInitialized)
                {
                    maxGradientDescriptor.Initialize(this, MaxGradientStatic, true, false, null);
                }
                return maxGradientDescriptor;
            }
        } 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxGradientStatic
        {
            get
            {
                var retVal = PhysConstrsStatic.MaxGradient;
                if (retVal == null)
                {
                    retVal = new PrimitiveDescriptorStatic("MaxGradient");
                    PhysConstrsStatic.MaxGradient = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> MaxDiff
        {
            get
            {
                maxDiffDescriptor = maxDiffDescriptor??new PrimitiveDescriptor<double?>();
                if (!maxDiffDescriptor.IsInitialized)
                {
                    maxDiffDescriptor.Initialize(this, MaxDiffStatic, true, false, null);
                }
                return maxDiffDescriptor;
            }
        } 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxDiffStatic
        {
            get
            {
                var retVal = PhysConstrsStatic.MaxDiff;
                if (retVal == null)
                {
                    retVal = new PrimitiveDescriptorStatic("MaxDiff");
                    PhysConstrsStatic.MaxDiff = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<MonotonyEnum> Monotony
        {
            get
            {
                monotonyDescriptor = monotonyDescriptor??new PrimitiveDescriptor<MonotonyEnum>();
                if (!monotonyDescriptor.IsInitialized)
                {
                    monotonyDescriptor.Initialize(this, MonotonyStatic, true, false, null);
                }
                return monotonyDescriptor;
            }
        } 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MonotonyStatic
        {
            get
            {
                var retVal = PhysConstrsStatic.Monotony;
                if (retVal == null)
                {
                    retVal = new PrimitiveDescriptorStatic("Monotony");
                    PhysConstrsStatic.Monotony = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit> UnitRef
        {
            get
            {
                unitRefDescriptor = unitRefDescriptor??new ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit>();
                if (!unitRefDescriptor.IsInitialized)
                {
                    unitRefDescriptor.Initialize(this, UnitRefStatic, true, false, false, false, null, null);
                }
                return unitRefDescriptor;
            }
        }  
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UnitRefStatic
        {
            get
            {
                var retVal = PhysConstrsStatic.UnitRef;
                if (retVal == null)
                {
                    retVal = new PropertyDescriptorStatic("UnitRef");
                    PhysConstrsStatic.UnitRef = retVal;
                }
                return retVal;
            }
        }
        
        #endregion
        #region Copy
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PhysConstrs(this, newOwner, copyProtocol);
        }
        #endregion Copy
        #region IXmlSerializable Members

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol,clearNonSplits);
            var i = 0;
            XElement tmp;
            if ((tmp = node.Element(node.Name.Namespace + "LOWER-LIMIT")) != null) {
                if(LowerLimit.Value == null)
                {
                    LowerLimit.SetNew();
                }            
                LowerLimit.Value.ReadFromXml(tmp, ref atElement, protocol,true);
            }
            else if (clearNonSplits && LowerLimit.Value != null)
            {
                LowerLimit.Clear();
            }
            if ((tmp = node.Element(node.Name.Namespace + "UPPER-LIMIT")) != null) {
                if(UpperLimit.Value == null)
                {
                    UpperLimit.SetNew();
                }            
                UpperLimit.Value.ReadFromXml(tmp, ref atElement, protocol,true);
            }
            else if (clearNonSplits && UpperLimit.Value != null)
            {
                UpperLimit.Clear();
            }
            if ((tmp = node.Element(node.Name.Namespace + "SCALE-CONSTRS") ) != null) {
                i = clearNonSplits ? 0 : ScaleConstrs.Count();
                foreach (var e in tmp.Elements(tmp.Name.Namespace + "SCALE-CONSTR") )
                {
                	if (ScaleConstrs.Count() == i)
                	{
                	   ScaleConstrs.AddNew().ReadFromXml(e, ref atElement, protocol,true);
                	}
                	else
                	{
                	   ScaleConstrs.ElementAt(i).ReadFromXml(e, ref atElement, protocol,true);
                	}
                    i++;
                }
            }
            for ( ; clearNonSplits && ScaleConstrs.Count() > i; ScaleConstrs.Last().Delete());  
              
            if ((tmp = node.Element(node.Name.Namespace + "MAX-GRADIENT")) != null) {
                MaxGradient.Set(XmlReaderHelper.ReadCustomDouble(tmp, this));
            }
            else if (clearNonSplits)
            {
                MaxGradient.Set(null);
            }
            if ((tmp = node.Element(node.Name.Namespace + "MAX-DIFF")) != null) {
                MaxDiff.Set(XmlReaderHelper.ReadCustomDouble(tmp, this));
            }
            else if (clearNonSplits)
            {
                MaxDiff.Set(null);
            }
            if ((tmp = node.Element(node.Name.Namespace + "MONOTONY")) != null) {
                switch(tmp.Value)
                {
                    case "DECREASING":
                    {
                        Monotony.Set(MonotonyEnum.DECREASING);
                        break;
                    }
                    case "INCREASING":
                    {
                        Monotony.Set(MonotonyEnum.INCREASING);
                        break;
                    }
                    case "MONOTONOUS":
                    {
                        Monotony.Set(MonotonyEnum.MONOTONOUS);
                        break;
                    }
                    case "NO-MONOTONY":
                    {
                        Monotony.Set(MonotonyEnum.NO_MONOTONY);
                        break;
                    }
                    case "STRICT-MONOTONOUS":
                    {
                        Monotony.Set(MonotonyEnum.STRICT_MONOTONOUS);
                        break;
                    }
                    case "STRICTLY-DECREASING":
                    {
                        Monotony.Set(MonotonyEnum.STRICTLY_DECREASING);
                        break;
                    }
                    case "STRICTLY-INCREASING":
                    {
                        Monotony.Set(MonotonyEnum.STRICTLY_INCREASING);
                        break;
                    }
                }
            }
            else if (clearNonSplits)
            {
                Monotony.Set(MonotonyEnum._UNKNOWN_);
            }
            if ((tmp = node.Element(node.Name.Namespace + "UNIT-REF")) != null) {
                UnitRef.Set(XmlReaderHelper.ReadObjectReferenceContent(tmp, out var refDest, out var refBase, out var refIndex, out var refExtra), refDest, refBase, refIndex, refExtra);
            }
            else if (clearNonSplits && UnitRef.Value != null)
            {
                UnitRef.Clear();
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if(LowerLimit.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(LowerLimit)))
                {
                writer.WriteStartElement("LOWER-LIMIT");LowerLimit.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
                }
            }
            if(UpperLimit.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(UpperLimit)))
                {
                writer.WriteStartElement("UPPER-LIMIT");UpperLimit.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
                }
            }
            
            if (ScaleConstrs.Count > 0 & writeNonSplits)
            {
            	writer.WriteStartElement("SCALE-CONSTRS");
            	foreach(var el in ScaleConstrs)
            	{
            	   writer.WriteStartElement("SCALE-CONSTR"); el.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            	   writer.WriteEndElement();
            	}
            	writer.WriteEndElement();
            }
            if(MaxGradient.Value != null & writeNonSplits)
            {
                writer.WriteElementString("MAX-GRADIENT", XmlReaderHelper.GetCustomDoubleString((double)MaxGradient.Value));
            }
            if(MaxDiff.Value != null & writeNonSplits)
            {
                writer.WriteElementString("MAX-DIFF", XmlReaderHelper.GetCustomDoubleString((double)MaxDiff.Value));
            }
            if (writeNonSplits)
            {
                switch (Monotony.Value)
                {
                    case MonotonyEnum.DECREASING:
                    {
                        writer.WriteElementString("MONOTONY", "DECREASING");
                        break;
                    }
                    case MonotonyEnum.INCREASING:
                    {
                        writer.WriteElementString("MONOTONY", "INCREASING");
                        break;
                    }
                    case MonotonyEnum.MONOTONOUS:
                    {
                        writer.WriteElementString("MONOTONY", "MONOTONOUS");
                        break;
                    }
                    case MonotonyEnum.NO_MONOTONY:
                    {
                        writer.WriteElementString("MONOTONY", "NO-MONOTONY");
                        break;
                    }
                    case MonotonyEnum.STRICT_MONOTONOUS:
                    {
                        writer.WriteElementString("MONOTONY", "STRICT-MONOTONOUS");
                        break;
                    }
                    case MonotonyEnum.STRICTLY_DECREASING:
                    {
                        writer.WriteElementString("MONOTONY", "STRICTLY-DECREASING");
                        break;
                    }
                    case MonotonyEnum.STRICTLY_INCREASING:
                    {
                        writer.WriteElementString("MONOTONY", "STRICTLY-INCREASING");
                        break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(UnitRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(UnitRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, UnitRef.AUTOSARReference, "UNIT-REF");
                }
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(LowerLimit))
                LowerLimit.Clear();
            if (!splitKeyList.Contains(UpperLimit))
                UpperLimit.Clear();
            if (!splitKeyList.Contains(ScaleConstrs))
                ScaleConstrs.Clear();
            if (!splitKeyList.Contains(MaxGradient))
                MaxGradient.Set(null);
            if (!splitKeyList.Contains(MaxDiff))
                MaxDiff.Set(null);
            if (!splitKeyList.Contains(Monotony))
                Monotony.Set(MonotonyEnum._UNKNOWN_);
            if (!splitKeyList.Contains(UnitRef))
                UnitRef.Clear();
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            if (!splitKeyList.Contains("LOWER-LIMIT") && node.Element(node.Name.Namespace + "LOWER-LIMIT") != null)
                return true;
            if (!splitKeyList.Contains("UPPER-LIMIT") && node.Element(node.Name.Namespace + "UPPER-LIMIT") != null)
                return true;
            if (!splitKeyList.Contains("SCALE-CONSTRS") && node.Element(node.Name.Namespace + "SCALE-CONSTRS") is var scaleconstrsElement && scaleconstrsElement != null && !scaleconstrsElement.IsEmpty)
                return true;
            if (!splitKeyList.Contains("MAX-GRADIENT") && node.Element(node.Name.Namespace + "MAX-GRADIENT") != null)
                return true;
            if (!splitKeyList.Contains("MAX-DIFF") && node.Element(node.Name.Namespace + "MAX-DIFF") != null)
                return true;
            if (!splitKeyList.Contains("MONOTONY") && node.Element(node.Name.Namespace + "MONOTONY") != null)
                return true;
            if (!splitKeyList.Contains("UNIT-REF") && node.Element(node.Name.Namespace + "UNIT-REF") != null)
                return true;
            return false;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            if (!splitKeyList.Contains(LowerLimit) && LowerLimit.Value != null)
                return true;
            if (!splitKeyList.Contains(UpperLimit) && UpperLimit.Value != null)
                return true;
            if (!splitKeyList.Contains(ScaleConstrs) && ScaleConstrs.Any())
                return true;
            if (!splitKeyList.Contains(MaxGradient) && MaxGradient.Value != null)
                return true;
            if (!splitKeyList.Contains(MaxDiff) && MaxDiff.Value != null)
                return true;
            if (!splitKeyList.Contains(Monotony) && Monotony.Value != MonotonyEnum._UNKNOWN_)
                return true;
            if (!splitKeyList.Contains(UnitRef) && UnitRef.Value != null)
                return true;
            return false;
        }
        #endregion
    }
}
