using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives;
using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Reusable constant which can be referred to from multiple places on M1.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 149)]
    public class ConstantSpecification: ARElement, IConstantSpecification
    {
        /// <summary>
        /// Gets proxy object for <see cref="ValueSpec"/> property
        /// </summary>
        /// <returns>Value spec proxy</returns>
        public IConstantValueHelper GetValueSpecProxy()
        {
            return new ConstantValueHelper(ValueSpec);
        }

	    public bool IsCircularDefined()
		{
			return null != GetCircularDefinedConstant();
		}

		public IConstantReference GetCircularDefinedConstant()
		{
		    if (null == ValueSpec.Value)
		    {
		        return null;
		    }

			var constantSpecInCycle = new HashSet<IConstantSpecification>();
			constantSpecInCycle.Add(this);

			return ValueSpec.Value.GetCircularDefinedConstant(constantSpecInCycle);
		}

		/// <summary>
		/// Gets the package that holds this constant.
		/// </summary>
		public IARPackage OwningPackage => Owner as IARPackage;

		/// <summary>
		/// Converts constant specification in order to be NumericValueSpecification according to CompuMethod of IdtConstant.
		/// Category of constant is set to the same category as in ImplementationDataType, default is VALUE.
		/// </summary>
		/// <param name="idtConstant">The constant with BaseType or ImplementationDataType that defines min and max of allowed Value.</param>
		/// <param name="idt">ImplementationDataType.</param>
		/// <param name="compuMethod">CompuMethod.</param>
		/// <returns>True if convert success otherwise false.</returns>
		public bool ConvertTo(IConstantSpecification idtConstant, IImplementationDataType idt, ICompuMethod compuMethod)
		{
			ConstantValuePattern pattern = GetValueSpecProxy().GetPattern();
			if (ConstantValuePattern.StringPattern != pattern)
			{
				return false;
			}

			IConstantConverter converter = ServiceProvider.TryGetService<IConstantConverter>();
			if (null == converter)
			{
				converter = new ConstantConverter();
				ServiceProvider.RegisterService(converter);
			}
			return converter.Convert(this, idtConstant, idt, compuMethod);
		}

        [GeneratedCode("AR", "")]
        [DataContract()]
        internal class ValueSpecDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, ConstantSpecificationDescriptors.IValueSpecDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => SetNewApplicationAssocMapValueSpecification(), CheckSetNewApplicationAssocMapValueSpecification);
                    yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), () => SetNewApplicationRuleBasedValueSpecification(), CheckSetNewApplicationRuleBasedValueSpecification);
                    yield return new CreationDelegate(typeof(IApplicationValueSpecification), () => SetNewApplicationValueSpecification(), CheckSetNewApplicationValueSpecification);
                    yield return new CreationDelegate(typeof(IArrayValueSpecification), () => SetNewArrayValueSpecification(), CheckSetNewArrayValueSpecification);
                    yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), () => SetNewCompositeRuleBasedValueSpecification(), CheckSetNewCompositeRuleBasedValueSpecification);
                    yield return new CreationDelegate(typeof(IConstantReference), () => SetNewConstantReference(), CheckSetNewConstantReference);
                    yield return new CreationDelegate(typeof(INotAvailableValueSpecification), () => SetNewNotAvailableValueSpecification(), CheckSetNewNotAvailableValueSpecification);
                    yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), () => SetNewNumericalRuleBasedValueSpecification(), CheckSetNewNumericalRuleBasedValueSpecification);
                    yield return new CreationDelegate(typeof(INumericalValueSpecification), () => SetNewNumericalValueSpecification(), CheckSetNewNumericalValueSpecification);
                    yield return new CreationDelegate(typeof(IRecordValueSpecification), () => SetNewRecordValueSpecification(), CheckSetNewRecordValueSpecification);
                    yield return new CreationDelegate(typeof(IReferenceValueSpecification), () => SetNewReferenceValueSpecification(), CheckSetNewReferenceValueSpecification);
                    yield return new CreationDelegate(typeof(ITextValueSpecification), () => SetNewTextValueSpecification(), CheckSetNewTextValueSpecification);
                }
            }

            [GeneratedCode("AR", "")]
            public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
            {
                IApplicationAssocMapValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new ApplicationAssocMapValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                IApplicationRuleBasedValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new ApplicationRuleBasedValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                IApplicationValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new ApplicationValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                IArrayValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new ArrayValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                ICompositeRuleBasedValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new CompositeRuleBasedValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IConstantReference SetNewConstantReference(bool configure = false)
            {
                IConstantReference value;
                BaseElement.EvaluateResultForException(TrySetNewConstantReference(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new ConstantReference((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
            {
                INotAvailableValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new NotAvailableValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
            {
                INumericalRuleBasedValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new NumericalRuleBasedValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
            {
                INumericalValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new NumericalValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
            {
                IRecordValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new RecordValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
            {
                IReferenceValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new ReferenceValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
            {
                ITextValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>new TextValueSpecification((ConstantSpecification)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ValueSpecDescriptor valueSpecDescriptor;


        [GeneratedCode("AR", "")]
        public ConstantSpecification(BaseElement owner): 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) 
        {
        }

        [GeneratedCode("AR", "")]
        static private string DefaultName
        {
            get
            {
                return "ConstantSpecification";
            }
        }

        [GeneratedCode("AR", "")]
        public ConstantSpecification(string name, BaseElement owner) : 
                base(name, owner) 
        {
        }

        [GeneratedCode("AR", "")]
        protected ConstantSpecification(ConstantSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
                base(source, newOwner, copyProtocol) 
        {
        }

        [GeneratedCode("AR", "")]
        public ConstantSpecificationDescriptors.IValueSpecDescriptor ValueSpec
        {
            get
            {
                valueSpecDescriptor = valueSpecDescriptor ?? new ValueSpecDescriptor();
                if (!valueSpecDescriptor.IsInitialized)
                {
                    valueSpecDescriptor.Initialize(this, ConstantSpecification.ValueSpecStatic, true, false);
                }
                return valueSpecDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ValueSpecStatic
        {
            get
            {
                IPropertyDescriptorStatic valueSpecStatic = ConstantSpecificationStatic.ValueSpec;
                if (null == valueSpecStatic)
                {
                    valueSpecStatic = new PropertyDescriptorStatic("ValueSpec");
                    ConstantSpecificationStatic.ValueSpec = valueSpecStatic;
                }
                return valueSpecStatic;
            }
        }

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (IsSplitable)
            {
                foreach (ISplittable child in base.GetSplittables())
                {
                    yield return child;
                }

                if (null != ValueSpec.Value)
                {
                    yield return (ISplittable)ValueSpec.Value;
                }
            }
        }
        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ConstantSpecification(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement valueSpecElement;
            if (null != (valueSpecElement = node.Element(node.Name.Namespace + "VALUE-SPEC")))
            {
                XElement valueSpecChild;
                if (null != (valueSpecChild = valueSpecElement.Elements().FirstOrDefault()))
                {
                    switch (valueSpecChild.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is ApplicationAssocMapValueSpecification))
                                ValueSpec.SetNewApplicationAssocMapValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is ApplicationRuleBasedValueSpecification))
                                ValueSpec.SetNewApplicationRuleBasedValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "APPLICATION-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is ApplicationValueSpecification))
                                ValueSpec.SetNewApplicationValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is ArrayValueSpecification))
                                ValueSpec.SetNewArrayValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is CompositeRuleBasedValueSpecification))
                                ValueSpec.SetNewCompositeRuleBasedValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "CONSTANT-REFERENCE":
                            if (!(ValueSpec.Value is ConstantReference))
                                ValueSpec.SetNewConstantReference();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is NotAvailableValueSpecification))
                                ValueSpec.SetNewNotAvailableValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is NumericalRuleBasedValueSpecification))
                                ValueSpec.SetNewNumericalRuleBasedValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is NumericalValueSpecification))
                                ValueSpec.SetNewNumericalValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is RecordValueSpecification))
                                ValueSpec.SetNewRecordValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is ReferenceValueSpecification))
                                ValueSpec.SetNewReferenceValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            if (!(ValueSpec.Value is TextValueSpecification))
                                ValueSpec.SetNewTextValueSpecification();
                            ((ARObject)ValueSpec.Value).ReadFromXml(valueSpecChild, ref atElement, protocol);
                            break;
                        default:
                            break; //This should never happen
                    }
                }
                else if (protocol.ImportMode() || !this.IsSplitable)
                {
                    //You are dealing with the whole model -> Display splits more bold otherwise delete all references
                    if (null != ValueSpec.Value)
                    {
                        ValueSpec.Clear();
                    }
                }
            }
            else //VALUE-SPEC element is missing
            {
                if (protocol.ImportMode() || !this.IsSplitable)
                {
                    //You are dealing with the whole model -> Display splits more bold otherwise delete all references
                    if (null != ValueSpec.Value)
                    {
                        ValueSpec.Clear();
                    }
                }
            }
        }

        [GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            //writeNonSplits is only true if the contents are written to the main split carrier
            //The content is also written if the main > ISplitCarrier is the current AutosarProjectFile in which the content is written out (!lacking support of nested split-autosar-project-files!)
            writeNonSplits = (null == autosarProjectFile || MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable);
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (ValueSpec.Value != null && (!IsSplitable || autosarProjectFile == null || ((ISplittable)ValueSpec.Value).BelongsToAutosarProjectFile(autosarProjectFile)))
            {
                writer.WriteStartElement("VALUE-SPEC");
                if (ValueSpec.Value.GetType()==typeof(ApplicationAssocMapValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
		        else if (ValueSpec.Value.GetType()==typeof(ApplicationRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
		        else if (ValueSpec.Value.GetType()==typeof(ApplicationValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
		        else if (ValueSpec.Value.GetType()==typeof(ArrayValueSpecification))
                {
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
		        else if (ValueSpec.Value.GetType()==typeof(CompositeRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
		        else if (ValueSpec.Value.GetType()==typeof(ConstantReference))
                {
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
		        else if (ValueSpec.Value.GetType()==typeof(NotAvailableValueSpecification))
                {
                    writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
		        else if (ValueSpec.Value.GetType()==typeof(NumericalRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
		        else if (ValueSpec.Value.GetType()==typeof(NumericalValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
		        else if (ValueSpec.Value.GetType()==typeof(RecordValueSpecification))
                {
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
		        else if (ValueSpec.Value.GetType()==typeof(ReferenceValueSpecification))
                {
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
		        else if (ValueSpec.Value.GetType()==typeof(TextValueSpecification))
                {
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }

                (ValueSpec.Value as IARObject).WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            //Look for part of splitKey
            string parseString;
            if (!string.IsNullOrEmpty(parseString = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
            {
                splitKey = parseString;
            }

            //look for part of splitKey
            if (!string.IsNullOrEmpty(parseString = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
            {
                splitKey += "," + parseString;
            }

            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string parseString;

            //Look for part of splitKey
            if (!string.IsNullOrEmpty(parseString = ShortName.Value))
            {
                splitKey = parseString;
            }
          
            //look for part of splitKey
            if (!string.IsNullOrEmpty(parseString = VariationPoint.Value?.ShortLabel.Value))
            {
                splitKey = splitKey + "," + parseString;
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
            var readableSplitKeyNotificationDescriptorsHashSet = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
            if (null != VariationPoint.Value)
            {
                readableSplitKeyNotificationDescriptorsHashSet.Add(VariationPoint.Value.ShortLabel);
            }

            return readableSplitKeyNotificationDescriptorsHashSet;
        }
    }
}
