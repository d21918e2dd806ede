namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    #region Using-Directives
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
    using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Runtime.Serialization;
    #endregion Using-Directives

    /// <summary>
    /// Generated class for: PortDefinedArgumentValue.
    /// </summary>
    [ContextIDAttribute(101U, 700U, 322U)]
    [DataContract(IsReference = true)]
    public class PortDefinedArgumentValue : ARObject, IPortDefinedArgumentValue
    {
        #region Private Fields

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ValueDescriptor valueDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        private ARPropertyDescriptor<IImplementationDataType>    valueTypeTrefDescriptor;

        #endregion Private Fields

        #region Public Methods

        public IConstantValueHelper GetValueProxy()
        {
            return new ConstantValueHelper(Value);
        }

        #endregion Public Methods

        #region Constructors

        /// <summary>
        /// Creates an instance of PortDefinedArgumentValue.
        /// </summary>
        /// 
        [GeneratedCode("AR", "")]
        public PortDefinedArgumentValue(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy Constructor for IPortDefinedArgumentValue
        /// <param name="source">PortDefinedArgumentValue to copy from</param>
        /// <param name="newOwner">The instance where the copy will be strored</param>
        /// <param name="copyProtocol">The holder of all already copied element pairs</param>
        [GeneratedCode("AR", "")]
        protected PortDefinedArgumentValue(PortDefinedArgumentValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion Constructors

        #region Implementation of IPortDefinedArgumentValue

        /// <summary>
        /// Element Value.
        /// </summary>
        [GeneratedCode("AR", "")]
        public PortDefinedArgumentValueDescriptors.IValueDescriptor Value
        {
            get
            {
                if (valueDescriptor == null)
                {
                    valueDescriptor = new ValueDescriptor();
                }
                if (!valueDescriptor.IsInitialized)
                {
                    valueDescriptor.Initialize(this, ValueStatic, true, false);
                }
                return valueDescriptor;
            }
        }

        /// <summary>
        /// PropertyDescriptorStatic for Value.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ValueStatic
        {
            get
            {
                IPropertyDescriptorStatic result = PortDefinedArgumentValueStatic.Value;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("Value");
                    PortDefinedArgumentValueStatic.Value = result;
                }
                return result;
            }
        }

        /// <summary>
        /// Element ValueTypeTref.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IImplementationDataType> ValueTypeTref
        {
            get
            {
                if (valueTypeTrefDescriptor == null)
                {
                    valueTypeTrefDescriptor = new ARPropertyDescriptor<IImplementationDataType>();
                }
                if (!valueTypeTrefDescriptor.IsInitialized)
                {
                    valueTypeTrefDescriptor.Initialize(this, ValueTypeTrefStatic, true, false);
                }
                return valueTypeTrefDescriptor;
            }
        }

        /// <summary>
        /// PropertyDescriptorStatic for ValueTypeTref.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ValueTypeTrefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = PortDefinedArgumentValueStatic.ValueTypeTref;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("ValueTypeTref");
                    PortDefinedArgumentValueStatic.ValueTypeTref = result;
                }
                return result;
            }
        }

        #endregion Implementation of IPortDefinedArgumentValue

        #region Implementation of ICloneableElement

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PortDefinedArgumentValue(this, newOwner, copyProtocol);
        }

        #endregion Implementation of ICloneableElement

        #region Implementation of IXmlSerializable

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement element;

            element = node.Element(node.Name.Namespace + "VALUE");
            if (element != null)
            {
                XElement unionNode = element.Elements().FirstOrDefault();
                if (unionNode != null)
                {
                    switch (unionNode.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is ApplicationAssocMapValueSpecification))
                                {
                                    Value.SetNewApplicationAssocMapValueSpecification();
                                }
                                ((IApplicationAssocMapValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is ApplicationRuleBasedValueSpecification))
                                {
                                    Value.SetNewApplicationRuleBasedValueSpecification();
                                }
                                ((IApplicationRuleBasedValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "APPLICATION-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is ApplicationValueSpecification))
                                {
                                    Value.SetNewApplicationValueSpecification();
                                }
                                ((IApplicationValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "ARRAY-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is ArrayValueSpecification))
                                {
                                    Value.SetNewArrayValueSpecification();
                                }
                                ((IArrayValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is CompositeRuleBasedValueSpecification))
                                {
                                    Value.SetNewCompositeRuleBasedValueSpecification();
                                }
                                ((ICompositeRuleBasedValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "CONSTANT-REFERENCE":
                            {
                                if (!(Value.Value is ConstantReference))
                                {
                                    Value.SetNewConstantReference();
                                }
                                ((IConstantReference)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is NotAvailableValueSpecification))
                                {
                                    Value.SetNewNotAvailableValueSpecification();
                                }
                                ((INotAvailableValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is NumericalRuleBasedValueSpecification))
                                {
                                    Value.SetNewNumericalRuleBasedValueSpecification();
                                }
                                ((INumericalRuleBasedValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is NumericalValueSpecification))
                                {
                                    Value.SetNewNumericalValueSpecification();
                                }
                                ((INumericalValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "RECORD-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is RecordValueSpecification))
                                {
                                    Value.SetNewRecordValueSpecification();
                                }
                                ((IRecordValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "REFERENCE-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is ReferenceValueSpecification))
                                {
                                    Value.SetNewReferenceValueSpecification();
                                }
                                ((IReferenceValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                        case "TEXT-VALUE-SPECIFICATION":
                            {
                                if (!(Value.Value is TextValueSpecification))
                                {
                                    Value.SetNewTextValueSpecification();
                                }
                                ((ITextValueSpecification)Value.Value).ReadFromXml(unionNode, ref atElement, protocol, true);
                                break;
                            }
                    }
                }
                else
                {
                    if (clearNonSplits && Value.Value != null)
                    {
                        Value.Clear();
                    }
                }
            }
            else
            {
                if (clearNonSplits && Value.Value != null)
                {
                    Value.Clear();
                }
            }

            element = node.Element(node.Name.Namespace + "VALUE-TYPE-TREF");
            if (element != null)
            {
                string dest;
                string elementName;
                uint? index;
                string type;
                ValueTypeTref.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out elementName, out index, out type), dest, elementName, index, type);
            }
            else
            {
                if (clearNonSplits && ValueTypeTref.Value != null)
                {
                    ValueTypeTref.Clear();
                }
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (Value.Value != null && writeNonSplits)
            {
                writer.WriteStartElement("VALUE");
                if (Value.Value.GetType() == typeof(ApplicationAssocMapValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                else if (Value.Value.GetType() == typeof(ApplicationRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (Value.Value.GetType() == typeof(ApplicationValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else if (Value.Value.GetType() == typeof(ArrayValueSpecification))
                {
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
                else if (Value.Value.GetType() == typeof(CompositeRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (Value.Value.GetType() == typeof(ConstantReference))
                {
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
                else if (Value.Value.GetType() == typeof(NotAvailableValueSpecification))
                {
                    writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                else if (Value.Value.GetType() == typeof(NumericalRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (Value.Value.GetType() == typeof(NumericalValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
                else if (Value.Value.GetType() == typeof(RecordValueSpecification))
                {
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
                else if (Value.Value.GetType() == typeof(ReferenceValueSpecification))
                {
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
                else if (Value.Value.GetType() == typeof(TextValueSpecification))
                {
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }

                Value.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

                writer.WriteEndElement();

                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(ValueTypeTref.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ValueTypeTref)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.ValueTypeTref.AUTOSARReference, "VALUE-TYPE-TREF");
                }
            }
        }

        #endregion Implementation of IXmlSerializable

        #region Implementation of IXmlEntitySerializable

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(Value))
            {
                Value.Clear();
            }
            if (!splitKeyList.Contains(ValueTypeTref))
            {
                ValueTypeTref.Clear();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("VALUE") && node.Element(node.Name.Namespace + "VALUE") != null ||
                   !splitKeyList.Contains("VALUE-TYPE-TREF") && node.Element(node.Name.Namespace + "VALUE-TYPE-TREF") != null;
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(Value) && Value.Value != null ||
                   !splitKeyList.Contains(ValueTypeTref) && ValueTypeTref.Value != null;
        }

        #endregion Implementation of IXmlEntitySerializable

        #region IValueDescriptor
        /// <summary>
        /// Descriptor of type IValueSpecification.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class ValueDescriptor :
                PropertyDescriptor<IValueSpecification, ValueSpecification>,
                PortDefinedArgumentValueDescriptors.IValueDescriptor
        {
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => { return SetNewApplicationAssocMapValueSpecification(); }, () => { return CheckSetNewApplicationAssocMapValueSpecification(); });
                    yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), () => { return SetNewApplicationRuleBasedValueSpecification(); }, () => { return CheckSetNewApplicationRuleBasedValueSpecification(); });
                    yield return new CreationDelegate(typeof(IApplicationValueSpecification), () => { return SetNewApplicationValueSpecification(); }, () => { return CheckSetNewApplicationValueSpecification(); });
                    yield return new CreationDelegate(typeof(IArrayValueSpecification), () => { return SetNewArrayValueSpecification(); }, () => { return CheckSetNewArrayValueSpecification(); });
                    yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), () => { return SetNewCompositeRuleBasedValueSpecification(); }, () => { return CheckSetNewCompositeRuleBasedValueSpecification(); });
                    yield return new CreationDelegate(typeof(IConstantReference), () => { return SetNewConstantReference(); }, () => { return CheckSetNewConstantReference(); });
                    yield return new CreationDelegate(typeof(INotAvailableValueSpecification), () => { return SetNewNotAvailableValueSpecification(); }, () => { return CheckSetNewNotAvailableValueSpecification(); });
                    yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), () => { return SetNewNumericalRuleBasedValueSpecification(); }, () => { return CheckSetNewNumericalRuleBasedValueSpecification(); });
                    yield return new CreationDelegate(typeof(INumericalValueSpecification), () => { return SetNewNumericalValueSpecification(); }, () => { return CheckSetNewNumericalValueSpecification(); });
                    yield return new CreationDelegate(typeof(IRecordValueSpecification), () => { return SetNewRecordValueSpecification(); }, () => { return CheckSetNewRecordValueSpecification(); });
                    yield return new CreationDelegate(typeof(IReferenceValueSpecification), () => { return SetNewReferenceValueSpecification(); }, () => { return CheckSetNewReferenceValueSpecification(); });
                    yield return new CreationDelegate(typeof(ITextValueSpecification), () => { return SetNewTextValueSpecification(); }, () => { return CheckSetNewTextValueSpecification(); });
                    yield break;
                }
            }

            #region Union create delegates
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new ApplicationAssocMapValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new ApplicationRuleBasedValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new ApplicationValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out IArrayValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new ArrayValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new CompositeRuleBasedValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public IConstantReference SetNewConstantReference(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewConstantReference(out IConstantReference value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new ConstantReference((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new NotAvailableValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new NumericalRuleBasedValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out INumericalValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new NumericalValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out IRecordValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new RecordValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new ReferenceValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out ITextValueSpecification value,configure));
                return value;
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(()=>{return new TextValueSpecification((PortDefinedArgumentValue)Owner);}, null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }   

            #endregion Union create delegates
        }
        #endregion Implement methods of value descriptors 

    }
}
