namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.Exceptions;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;

    [ContextID(101, 700, 190)]
    [DataContract(IsReference = true)]
    public class NvProvideComSpec : PPortComSpec, INvProvideComSpec, ISplitCarrier, ISplittable
    {
        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RamBlockInitValueDescriptor ramBlockInitValueDescriptor;

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private RomBlockInitValueDescriptor romBlockInitValueDescriptor;

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<IVariableDataPrototype> variableRefDescriptor;

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        #region public methods
        /// <summary>
        /// Returns a <see cref="Constants.ConstantValueHelper"/> instance for the variable <see cref="RamBlockInitValue"/>.
        /// </summary>
        /// <returns>An initialized <see cref="ConstantValueHelper"/> instance.</returns>
        public IConstantValueHelper GetRamBlockInitValueProxy()
        {
            return new ConstantValueHelper(this.RamBlockInitValue);
        }

        /// <summary>
        /// Returns a <see cref="Constants.ConstantValueHelper"/> instance for the variable <see cref="RomBlockInitValue"/>.
        /// </summary>
        /// <returns>An initialized <see cref="ConstantValueHelper"/> instance.</returns>
        public IConstantValueHelper GetRomBlockInitValueProxy()
        {
            return new ConstantValueHelper(this.RomBlockInitValue);
        }
        #endregion

        #region Check methods

        /// <summary>
        /// Checks if this element can be set to refer to a <paramref name="newPortInterface"/>.
        /// </summary>
        /// <param name="newPortInterface">The interface to check.</param>
        /// <param name="report">The list to which messages are appended.</param>
        /// <returns>The result of the check, an error is returned if the <paramref name="newPortInterface"/> is invalid.</returns>
        public override ElementCheckResult CheckThis(IPortInterface newPortInterface, IList<RawMessage> report = null)
        {
            ElementCheckResult result = base.CheckThis(newPortInterface, report);
            if (!result)
            {
                return result;
            }

            if (!(newPortInterface is INvDataInterface))
            {
                if (report != null)
                {
                    IARObject relatedInterfaceElement = this.RelatedInterfaceElement();
                    report.Add(SoftwareSystemsMessages.InvalidNvRequireComSpecComSpecMessage(this.Owner, this, relatedInterfaceElement.Owner, relatedInterfaceElement));
                }

                return new ElementCheckResult(SoftwareSystemsMessages.InvalidComSpecMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }

            return result;
        }
        #endregion

        #region protected methods

        /// <summary>
        /// Returns the related interface object.
        /// </summary>
        /// <returns>The interface element.</returns>
        public override IARObject RelatedInterfaceElement()
        {
            return this.VariableRef.Value;
        }

        /// <summary>
        /// Tries to set the related interface.
        /// </summary>
        /// <param name="interfaceElement">The interface element to use.</param>
        /// <returns>The result of the assignment, an error is returned if the element is not of type <see cref="IVariableDataPrototype"/>.</returns>
        public override ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement)
        {
            IVariableDataPrototype port = interfaceElement as IVariableDataPrototype;
            if (port == null)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.InvalidComSpecMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }

            return this.VariableRef.TrySet(port, null, null);
        }

        /// <summary>
        /// Checks if this <paramref name="right"/> com spec is compatible with this object.
        /// </summary>
        /// <param name="right">The right com spec object.</param>
        /// <param name="result">The list of messages (error messages for incompatible data).</param>
        /// <returns>Returns <c>true</c> if the specs are compatible; otherwise, returns <c>false</c>.</returns>
        public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
        {
            if (this == right)
            {
                return result == null || result.Count == 0;
            }

            NvProvideComSpec rightComSpec = right as NvProvideComSpec;

            if (rightComSpec == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityWrongType(ElementType, right.ElementType));
                }

                return false;
            }

            if (RamBlockInitValue.Value != rightComSpec.RamBlockInitValue.Value)
            {
                if (RamBlockInitValue.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }

                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityRamBlockInitValue(string.Empty, rightComSpec.RamBlockInitValue.Value.ReadableConstantString()));
                }
                else if (rightComSpec.RamBlockInitValue.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }

                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityRamBlockInitValue(RamBlockInitValue.Value.ReadableConstantString(), string.Empty));
                }
                else if (!rightComSpec.RamBlockInitValue.Value.ValueEquals(RamBlockInitValue.Value))
                {
                    if (result == null)
                    {
                        return false;
                    }

                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityRamBlockInitValue(RamBlockInitValue.Value.ReadableConstantString(), rightComSpec.RamBlockInitValue.Value.ReadableConstantString()));
                }
            }

            if (RomBlockInitValue.Value != rightComSpec.RomBlockInitValue.Value)
            {
                if (RomBlockInitValue.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }

                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityRomBlockInitValue(string.Empty, rightComSpec.RomBlockInitValue.Value.ReadableConstantString()));
                }
                else if (rightComSpec.RomBlockInitValue.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }

                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityRomBlockInitValue(RomBlockInitValue.Value.ReadableConstantString(), string.Empty));
                }
                else if (!rightComSpec.RomBlockInitValue.Value.ValueEquals(RomBlockInitValue.Value))
                {
                    if (result == null)
                    {
                        return false;
                    }

                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityRomBlockInitValue(RomBlockInitValue.Value.ReadableConstantString(), rightComSpec.RomBlockInitValue.Value.ReadableConstantString()));
                }
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        public NvProvideComSpec(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        public NvProvideComSpecDescriptors.IRamBlockInitValueDescriptor RamBlockInitValue
        {
            get
            {
                this.ramBlockInitValueDescriptor = this.ramBlockInitValueDescriptor ?? new RamBlockInitValueDescriptor();
                if (!this.ramBlockInitValueDescriptor.IsInitialized)
                {
                    this.ramBlockInitValueDescriptor.Initialize(this, NvProvideComSpec.RamBlockInitValueStatic, true, false, null);
                }

                return this.ramBlockInitValueDescriptor;
            }
        }

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RamBlockInitValueStatic
        {
            get
            {
                IPropertyDescriptorStatic result = NvProvideComSpecStatic.RamBlockInitValue;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("RamBlockInitValue");
                    NvProvideComSpecStatic.RamBlockInitValue = result;
                }

                return result;
            }
        }

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        public NvProvideComSpecDescriptors.IRomBlockInitValueDescriptor RomBlockInitValue
        {
            get
            {
                this.romBlockInitValueDescriptor = this.romBlockInitValueDescriptor ?? new RomBlockInitValueDescriptor();
                if (!this.romBlockInitValueDescriptor.IsInitialized)
                {
                    this.romBlockInitValueDescriptor.Initialize(this, NvProvideComSpec.RomBlockInitValueStatic, true, false, null);
                }

                return this.romBlockInitValueDescriptor;
            }
        }

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RomBlockInitValueStatic
        {
            get
            {
                IPropertyDescriptorStatic result = NvProvideComSpecStatic.RomBlockInitValue;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("RomBlockInitValue");
                    NvProvideComSpecStatic.RomBlockInitValue = result;
                }

                return result;
            }
        }

        /// <summary>
        /// [AR] Reference to the related server variable data prototype.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IVariableDataPrototype> VariableRef
        {
            get
            {
                this.variableRefDescriptor = this.variableRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
                if (!this.variableRefDescriptor.IsInitialized)
                {
                    this.variableRefDescriptor.Initialize(this, NvProvideComSpec.VariableRefStatic, true, false, false, false, null, null);
                }

                return this.variableRefDescriptor;
            }
        }

        /// <summary>
        /// [AR] Static descriptor with base meta information for <see cref="VariableRef"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariableRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = NvProvideComSpecStatic.VariableRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("VariableRef");
                    NvProvideComSpecStatic.VariableRef = result;
                }

                return result;
            }
        }

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NvProvideComSpec(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        protected NvProvideComSpec(NvProvideComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// [AR]
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement element;
            if ((element = node.Element(node.Name.Namespace + "RAM-BLOCK-INIT-VALUE")) != null)
            {
                if ((element = element.Elements().FirstOrDefault()) != null)
                {
                    switch (element.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is ApplicationAssocMapValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewApplicationAssocMapValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is ApplicationRuleBasedValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewApplicationRuleBasedValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "APPLICATION-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is ApplicationValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewApplicationValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "ARRAY-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is ArrayValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewArrayValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is CompositeRuleBasedValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewCompositeRuleBasedValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "CONSTANT-REFERENCE":
                            if (!(this.RamBlockInitValue.Value is ConstantReference))
                            {
                                this.RamBlockInitValue.SetNewConstantReference(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is NotAvailableValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewNotAvailableValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is NumericalRuleBasedValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewNumericalRuleBasedValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is NumericalValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewNumericalValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "RECORD-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is RecordValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewRecordValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "REFERENCE-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is ReferenceValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewReferenceValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "TEXT-VALUE-SPECIFICATION":
                            if (!(this.RamBlockInitValue.Value is TextValueSpecification))
                            {
                                this.RamBlockInitValue.SetNewTextValueSpecification(false);
                            }

                            ((ARObject)this.RamBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;
                    }
                }
                else if (clearNonSplits && this.RamBlockInitValue.Value != null)
                {
                    this.RamBlockInitValue.Clear();
                }
            }
            else if (clearNonSplits && this.RamBlockInitValue.Value != null)
            {
                this.RamBlockInitValue.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "ROM-BLOCK-INIT-VALUE")) != null)
            {
                if ((element = element.Elements().FirstOrDefault()) != null)
                {
                    switch (element.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is ApplicationAssocMapValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewApplicationAssocMapValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is ApplicationRuleBasedValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewApplicationRuleBasedValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "APPLICATION-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is ApplicationValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewApplicationValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "ARRAY-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is ArrayValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewArrayValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is CompositeRuleBasedValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewCompositeRuleBasedValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "CONSTANT-REFERENCE":
                            if (!(this.RomBlockInitValue.Value is ConstantReference))
                            {
                                this.RomBlockInitValue.SetNewConstantReference(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is NotAvailableValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewNotAvailableValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is NumericalRuleBasedValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewNumericalRuleBasedValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is NumericalValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewNumericalValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "RECORD-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is RecordValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewRecordValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "REFERENCE-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is ReferenceValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewReferenceValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "TEXT-VALUE-SPECIFICATION":
                            if (!(this.RomBlockInitValue.Value is TextValueSpecification))
                            {
                                this.RomBlockInitValue.SetNewTextValueSpecification(false);
                            }

                            ((ARObject)this.RomBlockInitValue.Value).ReadFromXml(element, ref atElement, protocol, true);
                            break;
                    }
                }
                else if (clearNonSplits && this.RomBlockInitValue.Value != null)
                {
                    this.RomBlockInitValue.Clear();
                }
            }
            else if (clearNonSplits && this.RomBlockInitValue.Value != null)
            {
                this.RomBlockInitValue.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "VARIABLE-REF")) != null)
            {
                this.VariableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out string dest, out string referenceBase, out uint? index, out string suffix), dest, referenceBase, index, suffix);
            }
            else if (clearNonSplits && this.VariableRef.Value != null)
            {
                this.VariableRef.Clear();
            }
        }
        #endregion

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.RamBlockInitValue.Value != null & writeNonSplits)
            {
                writer.WriteStartElement("RAM-BLOCK-INIT-VALUE");
                if (this.RamBlockInitValue.Value.GetType() == typeof(ApplicationAssocMapValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(ApplicationRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(ApplicationValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(ArrayValueSpecification))
                {
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(CompositeRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(ConstantReference))
                {
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(NotAvailableValueSpecification))
                {
                    writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(NumericalRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(NumericalValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(RecordValueSpecification))
                {
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(ReferenceValueSpecification))
                {
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
                else if (this.RamBlockInitValue.Value.GetType() == typeof(TextValueSpecification))
                {
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }

                this.RamBlockInitValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            if (this.RomBlockInitValue.Value != null & writeNonSplits)
            {
                writer.WriteStartElement("ROM-BLOCK-INIT-VALUE");
                if (this.RomBlockInitValue.Value.GetType() == typeof(ApplicationAssocMapValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(ApplicationRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(ApplicationValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(ArrayValueSpecification))
                {
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(CompositeRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(ConstantReference))
                {
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(NotAvailableValueSpecification))
                {
                    writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(NumericalRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(NumericalValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(RecordValueSpecification))
                {
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(ReferenceValueSpecification))
                {
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
                else if (this.RomBlockInitValue.Value.GetType() == typeof(TextValueSpecification))
                {
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }

                this.RomBlockInitValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(this.VariableRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.VariableRef))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.VariableRef.AUTOSARReference, "VARIABLE-REF");
                }
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, NvProvideComSpec.AutosarProjectFileRefsStatic, true, null, null, null);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                IListDescriptorStatic result = NvProvideComSpecStatic.AutosarProjectFileRefs;
                if (result == null)
                {
                    result = new ListDescriptorStatic("AutosarProjectFileRefs");
                    NvProvideComSpecStatic.AutosarProjectFileRefs = result;
                }

                return result;
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.activeSplitCarrierRefDescriptor.Initialize(this, NvProvideComSpec.ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
                }

                return this.activeSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                IPropertyDescriptorStatic result = NvProvideComSpecStatic.ActiveSplitCarrierRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    NvProvideComSpecStatic.ActiveSplitCarrierRef = result;
                }

                return result;
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, NvProvideComSpec.MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                IPropertyDescriptorStatic result = NvProvideComSpecStatic.MainSplitCarrierRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("MainSplitCarrierRef");
                    NvProvideComSpecStatic.MainSplitCarrierRef = result;
                }

                return result;
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                {
                    this.readableSplitKeyDescriptor.Initialize(this, NvProvideComSpec.ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
                }

                return this.readableSplitKeyDescriptor;
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                IReadOnlyPropertyDescriptorStatic result = NvProvideComSpecStatic.ReadableSplitKey;
                if (result == null)
                {
                    result = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    NvProvideComSpecStatic.ReadableSplitKey = result;
                }

                return result;
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                IReadOnlyPropertyDescriptorStatic result = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if (result == null)
                {
                    result = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = result;
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the <see cref="AutosarProjectFileRefs" />.
        /// </summary>
        /// <returns>The list of AutosarProjectFile references.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }

            return base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// Returns the information about the <see cref="AutosarProjectFileRefs" />.
        /// </summary>
        /// <returns><c>true</c> if the object has a unique <see cref="AutosarProjectFileRefs" />, otherwise <c>false</c>.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        /// <summary>
        /// Returns true, when the spltittable belongs to the given <paramref name="file" />.
        /// </summary>
        /// <param name="file">The file to check for.</param>
        /// <returns>True if the splittable belongs to the given <paramref name="file" />, otherwise false.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Handles moving the given <paramref name="source" /> autosar project file to the given <paramref name="target" /> autosar project file.
        /// </summary>
        /// <param name="source">The source autosar project file which holds the current split.</param>
        /// <param name="target">The target autosar project file which will hold the new split.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Returns a value indicating, that moving the given <paramref name="source" /> autosar project file to the given <paramref name="target" /> autosar project file handling is possible.
        /// </summary>
        /// <param name="source">The source autosar project file which holds the current split.</param>
        /// <param name="target">The target autosar project file which will hold the new split.</param>
        /// <returns>An <see cref="ElementCheckResult" />.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Handles moving this element to the given <paramref name="target" /> autosar project file.
        /// Any present splits will be deleted.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Returns a value indicating, that the handling is possible.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        /// <returns>An <see cref="ElementCheckResult" />.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Adds a new split to the given <paramref name="target" /> autosar project file.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, Guid.Empty);
        }

        /// <summary>
        /// Returns a value indicating, that the handling is possible.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        /// <returns>An <see cref="ElementCheckResult" />.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Returns, if available, the next AutosarProjectFile which is in the split carrier chain and subsequent may be used for new splittables.
        /// </summary>
        /// <returns>The AUTOSAR project file or <c>null</c>.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// The owner if it is a split carrier.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        /// <summary>
        /// Initializes the Splittable properties for the internal usage. Therefore it is not expected, that the <see cref="IAutosarProjectFile" /> has split carriers when calling this method.
        /// </summary>
        /// <param name="suppressEvent">The suppress event flag.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>
        /// Descriptor-based deletion of the element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile autosarProjectFile in this.GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        /// <summary>
        /// Initializes this instance after a deep copy.
        /// </summary>
        /// <param name="copyProtocol">Information about the copy process.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Try to set the owner and handle splittable related owner things.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.RamBlockInitValue))
            {
                this.RamBlockInitValue.Clear();
            }

            if (!splitKeyList.Contains(this.RomBlockInitValue))
            {
                this.RomBlockInitValue.Clear();
            }

            if (!splitKeyList.Contains(this.VariableRef))
            {
                this.VariableRef.Clear();
            }
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("RAM-BLOCK-INIT-VALUE") && node.Element(node.Name.Namespace + "RAM-BLOCK-INIT-VALUE") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("ROM-BLOCK-INIT-VALUE") && node.Element(node.Name.Namespace + "ROM-BLOCK-INIT-VALUE") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("VARIABLE-REF") && node.Element(node.Name.Namespace + "VARIABLE-REF") != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// [AutosarEntityGenerator]
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.RamBlockInitValue) && this.RamBlockInitValue.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.RomBlockInitValue) && this.RomBlockInitValue.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.VariableRef) && this.VariableRef.Value != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true, if this instance is splitable, e.g. when inside an AUTOSAR element, otherwise false.
        /// </summary>
        public override bool IsSplitable
        {
            get
            {
                return this.Owner != null && this.Owner is IAbstractProvidedPortPrototype && ((BaseElement)this.Owner).IsSplitable;
            }
        }

        /// <summary>
        /// Fill the split key list with all the needed descriptors.
        /// </summary>
        /// <param name="splitKeyList">The split key list to fill.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.VariableRef);
        }

        /// <summary>
        /// Calculates the split key from the given information.
        /// </summary>
        /// <param name="owner">The owner of this element, e.g. a server prototype.</param>
        /// <param name="node">The XElement to read content from.</param>
        /// <returns>Returns the key for this ARObject, based on the current xml node.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string parsed = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "VARIABLE-REF"));
            return parsed;
        }

        /// <summary>
        /// Returns the split key as a string.
        /// </summary>
        /// <returns>The split key.</returns>
        public override string SplitKey()
        {
            string splitKey = this.VariableRef.AUTOSARReference.AbsolutePath();
            return splitKey;
        }
        #region RamBlockInitValueDescriptor

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class RamBlockInitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, NvProvideComSpecDescriptors.IRamBlockInitValueDescriptor
        {
            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => this.SetNewApplicationAssocMapValueSpecification(), this.CheckSetNewApplicationAssocMapValueSpecification);
                    yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), () => this.SetNewApplicationRuleBasedValueSpecification(), this.CheckSetNewApplicationRuleBasedValueSpecification);
                    yield return new CreationDelegate(typeof(IApplicationValueSpecification), () => this.SetNewApplicationValueSpecification(), this.CheckSetNewApplicationValueSpecification);
                    yield return new CreationDelegate(typeof(IArrayValueSpecification), () => this.SetNewArrayValueSpecification(), this.CheckSetNewArrayValueSpecification);
                    yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), () => this.SetNewCompositeRuleBasedValueSpecification(), this.CheckSetNewCompositeRuleBasedValueSpecification);
                    yield return new CreationDelegate(typeof(IConstantReference), () => this.SetNewConstantReference(), this.CheckSetNewConstantReference);
                    yield return new CreationDelegate(typeof(INotAvailableValueSpecification), () => this.SetNewNotAvailableValueSpecification(), this.CheckSetNewNotAvailableValueSpecification);
                    yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), () => this.SetNewNumericalRuleBasedValueSpecification(), this.CheckSetNewNumericalRuleBasedValueSpecification);
                    yield return new CreationDelegate(typeof(INumericalValueSpecification), () => this.SetNewNumericalValueSpecification(), this.CheckSetNewNumericalValueSpecification);
                    yield return new CreationDelegate(typeof(IRecordValueSpecification), () => this.SetNewRecordValueSpecification(), this.CheckSetNewRecordValueSpecification);
                    yield return new CreationDelegate(typeof(IReferenceValueSpecification), () => this.SetNewReferenceValueSpecification(), this.CheckSetNewReferenceValueSpecification);
                    yield return new CreationDelegate(typeof(ITextValueSpecification), () => this.SetNewTextValueSpecification(), this.CheckSetNewTextValueSpecification);
                }
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ApplicationAssocMapValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ApplicationRuleBasedValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ApplicationValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewArrayValueSpecification(out IArrayValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ArrayValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new CompositeRuleBasedValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IConstantReference SetNewConstantReference(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewConstantReference(out IConstantReference value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ConstantReference((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new NotAvailableValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new NumericalRuleBasedValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new NumericalValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewRecordValueSpecification(out IRecordValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new RecordValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ReferenceValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewTextValueSpecification(out ITextValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new TextValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }
        }
        #endregion

        #region RomBlockInitValueDescriptor

        /// <summary>
        /// [AR]
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class RomBlockInitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, NvProvideComSpecDescriptors.IRomBlockInitValueDescriptor
        {
            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => this.SetNewApplicationAssocMapValueSpecification(), this.CheckSetNewApplicationAssocMapValueSpecification);
                    yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), () => this.SetNewApplicationRuleBasedValueSpecification(), this.CheckSetNewApplicationRuleBasedValueSpecification);
                    yield return new CreationDelegate(typeof(IApplicationValueSpecification), () => this.SetNewApplicationValueSpecification(), this.CheckSetNewApplicationValueSpecification);
                    yield return new CreationDelegate(typeof(IArrayValueSpecification), () => this.SetNewArrayValueSpecification(), this.CheckSetNewArrayValueSpecification);
                    yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), () => this.SetNewCompositeRuleBasedValueSpecification(), this.CheckSetNewCompositeRuleBasedValueSpecification);
                    yield return new CreationDelegate(typeof(IConstantReference), () => this.SetNewConstantReference(), this.CheckSetNewConstantReference);
                    yield return new CreationDelegate(typeof(INotAvailableValueSpecification), () => this.SetNewNotAvailableValueSpecification(), this.CheckSetNewNotAvailableValueSpecification);
                    yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), () => this.SetNewNumericalRuleBasedValueSpecification(), this.CheckSetNewNumericalRuleBasedValueSpecification);
                    yield return new CreationDelegate(typeof(INumericalValueSpecification), () => this.SetNewNumericalValueSpecification(), this.CheckSetNewNumericalValueSpecification);
                    yield return new CreationDelegate(typeof(IRecordValueSpecification), () => this.SetNewRecordValueSpecification(), this.CheckSetNewRecordValueSpecification);
                    yield return new CreationDelegate(typeof(IReferenceValueSpecification), () => this.SetNewReferenceValueSpecification(), this.CheckSetNewReferenceValueSpecification);
                    yield return new CreationDelegate(typeof(ITextValueSpecification), () => this.SetNewTextValueSpecification(), this.CheckSetNewTextValueSpecification);
                }
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ApplicationAssocMapValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ApplicationRuleBasedValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ApplicationValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewArrayValueSpecification(out IArrayValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ArrayValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new CompositeRuleBasedValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IConstantReference SetNewConstantReference(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewConstantReference(out IConstantReference value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ConstantReference((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new NotAvailableValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new NumericalRuleBasedValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new NumericalValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewRecordValueSpecification(out IRecordValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new RecordValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new ReferenceValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewTextValueSpecification(out ITextValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
            {
                return this.TrySetNewGeneric(() => new TextValueSpecification((NvProvideComSpec)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// [AR]
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return this.CheckSetNewGeneric(null);
            }
        }
        #endregion
    }
}
