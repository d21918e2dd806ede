namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using System.Linq;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using static torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement;

    /// <summary>
    /// This element defines the mapping between the key value and the value value when representing a  
    /// map or table by using ApplicationCompositeElementDataPrototypes within a Sw-Data-Prototype.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 1009)]
    public class ApplicationAssocMapElementValueSpecification : ARObject, IApplicationAssocMapElementValueSpecification
    {
        /// <summary>
        /// Provides the container of the instance of the <tt>key</tt> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private KeyDescriptor keyDescriptor;

        /// <summary>
        /// Provides the container of the instance of the <tt>value</tt> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ValueDescriptor valueDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationAssocMapElementValueSpecification"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [GeneratedCode("AR", "")]
        public ApplicationAssocMapElementValueSpecification(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationAssocMapElementValueSpecification"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected ApplicationAssocMapElementValueSpecification(ApplicationAssocMapElementValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// This reference identifies the element that defines the ValueSpecification belonging to    
        /// the key of the map.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ApplicationAssocMapElementValueSpecificationDescriptors.IKeyDescriptor Key
        {
            get
            {
                this.keyDescriptor = this.keyDescriptor ?? new ApplicationAssocMapElementValueSpecification.KeyDescriptor();
                if (!this.keyDescriptor.IsInitialized)
                {
                    this.keyDescriptor.Initialize(this, KeyStatic, true, false, null);
                }

                return this.keyDescriptor;
            }
        }

        /// <summary>
        /// This reference identifies the element that defines the ValueSpecification belonging to    
        /// the key of the map.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic KeyStatic
        {
            get
            {
                return ApplicationAssocMapElementValueSpecificationStatic.Key ??
                       (ApplicationAssocMapElementValueSpecificationStatic.Key = new PropertyDescriptorStatic("Key"));
            }
        }

        /// <summary>
        /// This reference identifies the element (ValueSpecification) that defines the value belonging    
        /// to each key of the map.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ApplicationAssocMapElementValueSpecificationDescriptors.IValueDescriptor Value
        {
            get
            {
                this.valueDescriptor = this.valueDescriptor ?? new ApplicationAssocMapElementValueSpecification.ValueDescriptor();
                if (!this.valueDescriptor.IsInitialized)
                {
                    this.valueDescriptor.Initialize(this, ValueStatic, true, false, null);
                }

                return this.valueDescriptor;
            }
        }

        /// <summary>
        /// This reference identifies the element (ValueSpecification) that defines the value belonging    
        /// to each key of the map.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ValueStatic
        {
            get
            {
                return ApplicationAssocMapElementValueSpecificationStatic.Value ??
                       (ApplicationAssocMapElementValueSpecificationStatic.Value = new PropertyDescriptorStatic("Value"));
            }
        }

        /// <summary>
        /// This is the abstract interface to create copied elements of BaseElement type.
        /// </summary>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>
        /// The new element for the copy.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicationAssocMapElementValueSpecification(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// This method allows to read the XML representation of a derived type.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="atElement">A counter variable that is incremented with each Element or Reference set.</param><param name="protocol">The reading protocol.</param><param name="clearNonSplits">Indicates whether the non-split attributes should be cleared.</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (node.Element(node.Name.Namespace + "KEY") != null)
            {
                if (node.Element(node.Name.Namespace + "KEY").Elements().FirstOrDefault() is XElement element)
                {
                    switch (element.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            if (!(Key.Value is ApplicationAssocMapValueSpecification))
                            {
                                this.Key.SetNewApplicationAssocMapValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(Key.Value is ApplicationRuleBasedValueSpecification))
                            {
                                this.Key.SetNewApplicationRuleBasedValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "APPLICATION-VALUE-SPECIFICATION":
                            if (!(Key.Value is ApplicationValueSpecification))
                            {
                                this.Key.SetNewApplicationValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            if (!(Key.Value is ArrayValueSpecification))
                            {
                                this.Key.SetNewArrayValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(Key.Value is CompositeRuleBasedValueSpecification))
                            {
                                this.Key.SetNewCompositeRuleBasedValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "CONSTANT-REFERENCE":
                            if (!(Key.Value is ConstantReference))
                            {
                                this.Key.SetNewConstantReference();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if (!(Key.Value is NotAvailableValueSpecification))
                            {
                                this.Key.SetNewNotAvailableValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(Key.Value is NumericalRuleBasedValueSpecification))
                            {
                                this.Key.SetNewNumericalRuleBasedValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if (!(Key.Value is NumericalValueSpecification))
                            {
                                this.Key.SetNewNumericalValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            if (!(Key.Value is RecordValueSpecification))
                            {
                                this.Key.SetNewRecordValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            if (!(Key.Value is ReferenceValueSpecification))
                            {
                                this.Key.SetNewReferenceValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            if (!(Key.Value is TextValueSpecification))
                            {
                                this.Key.SetNewTextValueSpecification();
                            }

                            ((ARObject)Key.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                    }
                }
                else
                {
                    if (clearNonSplits && Key.Value != null)
                    {
                        Key.Clear();
                    }
                }
            }
            else
            {
                if (clearNonSplits && Key.Value != null)
                {
                    Key.Clear();
                }
            }

            if (node.Element(node.Name.Namespace + "VALUE") != null)
            {
                if (node.Element(node.Name.Namespace + "VALUE").Elements().FirstOrDefault() is XElement element)
                {
                    switch (element.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            if (!(Value.Value is ApplicationAssocMapValueSpecification))
                            {
                                this.Value.SetNewApplicationAssocMapValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(Value.Value is ApplicationRuleBasedValueSpecification))
                            {
                                this.Value.SetNewApplicationRuleBasedValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "APPLICATION-VALUE-SPECIFICATION":
                            if (!(Value.Value is ApplicationValueSpecification))
                            {
                                this.Value.SetNewApplicationValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            if (!(Value.Value is ArrayValueSpecification))
                            {
                                this.Value.SetNewArrayValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(Value.Value is CompositeRuleBasedValueSpecification))
                            {
                                this.Value.SetNewCompositeRuleBasedValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "CONSTANT-REFERENCE":
                            if (!(Value.Value is ConstantReference))
                            {
                                this.Value.SetNewConstantReference();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if (!(Value.Value is NotAvailableValueSpecification))
                            {
                                this.Value.SetNewNotAvailableValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(Value.Value is NumericalRuleBasedValueSpecification))
                            {
                                this.Value.SetNewNumericalRuleBasedValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if (!(Value.Value is NumericalValueSpecification))
                            {
                                this.Value.SetNewNumericalValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            if (!(Value.Value is RecordValueSpecification))
                            {
                                this.Value.SetNewRecordValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            if (!(Value.Value is ReferenceValueSpecification))
                            {
                                this.Value.SetNewReferenceValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            if (!(Value.Value is TextValueSpecification))
                            {
                                this.Value.SetNewTextValueSpecification();
                            }

                            ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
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
        }

        /// <summary>
        /// This method writes the XML representation of a derived type.
        /// </summary>
        /// <param name="writer">The <see cref="XmlWriter"/>.</param>
        /// <param name="autosarProjectFile">Describes the xml file for which the writing process is done.</param>
        /// <param name="writeNonSplits">If this parameter is <c>false</c> only the splitable elements stored in the splitKeyList are written.</param>
        /// <param name="splitKeyList">A list of <see cref="IBaseDescriptor"/> which defines the splitable properties of the element.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!(Key.Value == null) && writeNonSplits)
            {
                writer.WriteStartElement("KEY");
                if (Key.Value.GetType() == typeof(ApplicationAssocMapValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                else if (Key.Value.GetType() == typeof(ApplicationRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (Key.Value.GetType() == typeof(ApplicationValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else if (Key.Value.GetType() == typeof(ArrayValueSpecification))
                {
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
                else if (Key.Value.GetType() == typeof(CompositeRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (Key.Value.GetType() == typeof(ConstantReference))
                {
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
                else if (Key.Value.GetType() == typeof(NotAvailableValueSpecification))
                {
                    writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                else if (Key.Value.GetType() == typeof(NumericalRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (Key.Value.GetType() == typeof(NumericalValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
                else if (Key.Value.GetType() == typeof(RecordValueSpecification))
                {
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
                else if (Key.Value.GetType() == typeof(ReferenceValueSpecification))
                {
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
                else if (Key.Value.GetType() == typeof(TextValueSpecification))
                {
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }

                Key.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            if (!(Value.Value == null) && writeNonSplits)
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

        }

        /// <summary>
        /// Clears all properties that are not contained in the given split key list.
        /// </summary>
        /// <param name="splitKeyList">The descriptors of the splitable properties.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains((IBaseDescriptor)this.Key))
            {
                this.Key.Clear();
            }

            if (!splitKeyList.Contains((IBaseDescriptor)this.Value))
            {
                this.Value.Clear();
            }
        }

        /// <summary>
        /// Determines whether the XML node holds non-split properties.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="splitKeyList">The XML names of the splitable properties.</param>
        /// <returns><c>true</c> if a non-split property is present; otherwise <c>false</c>.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains("KEY") && node.Element(node.Name.Namespace + "KEY") != null)
                || (!splitKeyList.Contains("VALUE") && node.Element(node.Name.Namespace + "VALUE") != null);
        }

        /// <summary>
        /// Determines whether the element holds non-split properties.
        /// </summary>
        /// <param name="splitKeyList">The descriptors of the splitable properties.</param>
        /// <returns><c>true</c> if a non-split property is set; otherwise <c>false</c>.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains((IBaseDescriptor)this.Key) && this.Key.Value != null)
                || (!splitKeyList.Contains((IBaseDescriptor)this.Value) && this.Value.Value != null);
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class KeyDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, ApplicationAssocMapElementValueSpecificationDescriptors.IKeyDescriptor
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
                EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new ApplicationAssocMapValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationRuleBasedValueSpecification value;
                EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationValueSpecification value;
                EvaluateResultForException(TrySetNewApplicationValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IArrayValueSpecification value;
                EvaluateResultForException(TrySetNewArrayValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewArrayValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IArrayValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ICompositeRuleBasedValueSpecification value;
                EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantReference SetNewConstantReference(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantReference value;
                EvaluateResultForException(TrySetNewConstantReference(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewConstantReference(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantReference value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INotAvailableValueSpecification value;
                EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNotAvailableValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INotAvailableValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalRuleBasedValueSpecification value;
                EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalValueSpecification value;
                EvaluateResultForException(TrySetNewNumericalValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRecordValueSpecification value;
                EvaluateResultForException(TrySetNewRecordValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewRecordValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRecordValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IReferenceValueSpecification value;
                EvaluateResultForException(TrySetNewReferenceValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewReferenceValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IReferenceValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ITextValueSpecification value;
                EvaluateResultForException(TrySetNewTextValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewTextValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ITextValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class ValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, ApplicationAssocMapElementValueSpecificationDescriptors.IValueDescriptor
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
                EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new ApplicationAssocMapValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationRuleBasedValueSpecification value;
                EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationValueSpecification value;
                EvaluateResultForException(TrySetNewApplicationValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IArrayValueSpecification value;
                EvaluateResultForException(TrySetNewArrayValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewArrayValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IArrayValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ICompositeRuleBasedValueSpecification value;
                EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantReference SetNewConstantReference(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantReference value;
                EvaluateResultForException(TrySetNewConstantReference(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewConstantReference(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantReference value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INotAvailableValueSpecification value;
                EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNotAvailableValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INotAvailableValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalRuleBasedValueSpecification value;
                EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalValueSpecification value;
                EvaluateResultForException(TrySetNewNumericalValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRecordValueSpecification value;
                EvaluateResultForException(TrySetNewRecordValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewRecordValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRecordValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IReferenceValueSpecification value;
                EvaluateResultForException(TrySetNewReferenceValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewReferenceValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IReferenceValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ITextValueSpecification value;
                EvaluateResultForException(TrySetNewTextValueSpecification(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewTextValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ITextValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => { return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification((ApplicationAssocMapElementValueSpecification)Owner); }, null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
        }
    }
}
