using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using System.Runtime.Serialization;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    [ContextIDAttribute(101, 700, 161)]
    [DataContract(IsReference = true)]
    public partial class NvRequireComSpec : RPortComSpec, INvRequireComSpec, ISplitCarrier, ISplittable
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private InitValueDescriptor initValueDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IVariableDataPrototype> variableRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        public IConstantValueHelper GetInitValueProxy()
        {
            return new ConstantValueHelper(InitValue);
        }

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
                    var interfaceElement = RelatedInterfaceElement();
                    report.Add(SoftwareSystemsMessages.InvalidNvRequireComSpecComSpecMessage(
                        base.Owner,
                        this,
                        interfaceElement.Owner,
                        interfaceElement));
                }
                return new ElementCheckResult(
                    () => SoftwareSystemsMessages.InvalidComSpecMessage(),
                    () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }
            return result;
        }

        public override IARObject RelatedInterfaceElement()
        {
            return VariableRef.Value;
        }

        public override ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement)
        {
            if (!(interfaceElement is IVariableDataPrototype variableDataPrototype))
            {
                return new ElementCheckResult(
                    () => SoftwareSystemsMessages.InvalidComSpecMessage(),
                    () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }
            return VariableRef.TrySet(variableDataPrototype);
        }

        public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
        {
            if (this == right)
            {
                return result == null || !result.Any();
            }
            if (!(right is NvRequireComSpec))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityWrongType(ElementType, right.ElementType));
                }
                return false;
            }
            if (InitValue.Value != ((NvRequireComSpec)right).InitValue.Value)
            {
                if (InitValue.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(
                        string.Empty,
                        ((NvRequireComSpec)right).InitValue.Value.ReadableConstantString()));
                }
                else
                {
                    if (((NvRequireComSpec)right).InitValue.Value == null)
                    {
                        if (result == null)
                        {
                            return false;
                        }
                        result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(
                            InitValue.Value.ReadableConstantString(),
                            String.Empty
                            ));
                    }
                    else if (!((NvRequireComSpec)right).InitValue.Value.ValueEquals(
            InitValue.Value))
                    {
                        if (result == null)
                        {
                            return false;
                        }
                        result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(
                            InitValue.Value.ReadableConstantString(),
                            ((NvRequireComSpec)right).InitValue.Value.ReadableConstantString()));
                    }
                }
            }
            return result == null || !result.Any();
        }

        [GeneratedCode("AR", "")]
        public NvRequireComSpec(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected NvRequireComSpec(NvRequireComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public NvRequireComSpecDescriptors.IInitValueDescriptor InitValue
        {
            get
            {
                initValueDescriptor = initValueDescriptor ?? new InitValueDescriptor();
                if (!initValueDescriptor.IsInitialized)
                {
                    initValueDescriptor.Initialize(this, InitValueStatic, true, false, null);
                }
                return initValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic InitValueStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = NvRequireComSpecStatic.InitValue;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("InitValue");
                    NvRequireComSpecStatic.InitValue = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IVariableDataPrototype> VariableRef
        {
            get
            {
                variableRefDescriptor = variableRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
                if (!variableRefDescriptor.IsInitialized)
                {
                    variableRefDescriptor.Initialize(this, VariableRefStatic, true, false, false, false, null, null);
                }
                return variableRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariableRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = NvRequireComSpecStatic.VariableRef;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("VariableRef");
                    NvRequireComSpecStatic.VariableRef = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NvRequireComSpec(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement initValueElement = node.Element(node.Name.Namespace + "INIT-VALUE");
            XElement initValueContent = initValueElement?.Elements().FirstOrDefault();
            if (initValueContent != null)
            {
                if (EnsureInitValueType(initValueContent.Name.LocalName))
                {
                    ((ARObject)InitValue.Value).ReadFromXml(initValueContent, ref atElement, protocol, true);
                }
            }
            else if (clearNonSplits && InitValue.Value != null)
            {
                InitValue.Clear();
            }

            XElement variableRefElement = node.Element(node.Name.Namespace + "VARIABLE-REF");
            if (variableRefElement != null)
            {
                VariableRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(variableRefElement, out string referenceDest, out string referenceUuid, out uint? referenceIndex, out string referenceBase),
                    referenceDest,
                    referenceUuid,
                    referenceIndex,
                    referenceBase);
                return;
            }
            if (clearNonSplits && VariableRef.Value != null)
            {
                VariableRef.Clear();
            }
        }

        private bool EnsureInitValueType(string elementName)
        {
            switch (elementName)
            {
                case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is ApplicationAssocMapValueSpecification))
                    {
                        InitValue.SetNewApplicationAssocMapValueSpecification(false);
                    }
                    return true;
                case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is ApplicationRuleBasedValueSpecification))
                    {
                        InitValue.SetNewApplicationRuleBasedValueSpecification(false);
                    }
                    return true;
                case "APPLICATION-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is ApplicationValueSpecification))
                    {
                        InitValue.SetNewApplicationValueSpecification(false);
                    }
                    return true;
                case "ARRAY-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is ArrayValueSpecification))
                    {
                        InitValue.SetNewArrayValueSpecification(false);
                    }
                    return true;
                case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is CompositeRuleBasedValueSpecification))
                    {
                        InitValue.SetNewCompositeRuleBasedValueSpecification(false);
                    }
                    return true;
                case "CONSTANT-REFERENCE":
                    if (!(InitValue.Value is ConstantReference))
                    {
                        InitValue.SetNewConstantReference(false);
                    }
                    return true;
                case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is NotAvailableValueSpecification))
                    {
                        InitValue.SetNewNotAvailableValueSpecification(false);
                    }
                    return true;
                case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is NumericalRuleBasedValueSpecification))
                    {
                        InitValue.SetNewNumericalRuleBasedValueSpecification(false);
                    }
                    return true;
                case "NUMERICAL-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is NumericalValueSpecification))
                    {
                        InitValue.SetNewNumericalValueSpecification(false);
                    }
                    return true;
                case "RECORD-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is RecordValueSpecification))
                    {
                        InitValue.SetNewRecordValueSpecification(false);
                    }
                    return true;
                case "REFERENCE-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is ReferenceValueSpecification))
                    {
                        InitValue.SetNewReferenceValueSpecification(false);
                    }
                    return true;
                case "TEXT-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is TextValueSpecification))
                    {
                        InitValue.SetNewTextValueSpecification(false);
                    }
                    return true;
                default:
                    return false;
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (InitValue.Value != null & writeNonSplits)
            {
                writer.WriteStartElement("INIT-VALUE");
                Type valueType = InitValue.Value.GetType();
                if (valueType == typeof(ApplicationAssocMapValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                else if (valueType == typeof(ApplicationRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (valueType == typeof(ApplicationValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else if (valueType == typeof(ArrayValueSpecification))
                {
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
                else if (valueType == typeof(CompositeRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (valueType == typeof(ConstantReference))
                {
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
                else if (valueType == typeof(NotAvailableValueSpecification))
                {
                    writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                else if (valueType == typeof(NumericalRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (valueType == typeof(NumericalValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
                else if (valueType == typeof(RecordValueSpecification))
                {
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
                else if (valueType == typeof(ReferenceValueSpecification))
                {
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
                else if (valueType == typeof(TextValueSpecification))
                {
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }
                ((IARObject)InitValue.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(VariableRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)VariableRef))
                {
                    XmlReaderHelper.WriteObjectReference(writer, VariableRef.AUTOSARReference, "VARIABLE-REF");
                }
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = NvRequireComSpecStatic.AutosarProjectFileRefs;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("AutosarProjectFileRefs");
                    NvRequireComSpecStatic.AutosarProjectFileRefs = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, new Func<IAutosarProjectFile, ElementCheckResult>(CheckSetActiveSplitCarrierRef));
                }
                return activeSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = NvRequireComSpecStatic.ActiveSplitCarrierRef;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    NvRequireComSpecStatic.ActiveSplitCarrierRef = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, new Func<IAutosarProjectFile, ElementCheckResult>(base.CheckSetMainSplitCarrierRef));
                }
                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = NvRequireComSpecStatic.MainSplitCarrierRef;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("MainSplitCarrierRef");
                    NvRequireComSpecStatic.MainSplitCarrierRef = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, new Func<string>(InternalReadableSplitKey), false, new Func<IEnumerable<IBaseDescriptor>>(InternalReadableSplitKeyNotificationDescriptors));
                }
                return readableSplitKeyDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic descriptorStatic = NvRequireComSpecStatic.ReadableSplitKey;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    NvRequireComSpecStatic.ReadableSplitKey = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, new Func<bool>(() => HasUniqueAutosarProjectFile()), false, null);
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic descriptorStatic = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, default(Guid));
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return base.Owner as ISplitCarrier;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile projectFile in GetAutosarProjectFileRefs())
            {
                projectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (base.Owner != null && IsSplitable)
            {
                Splittables.StoreForMove((ISplitCarrier)this);
            }
            return base.TrySetOwner(value);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier)this);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains((IBaseDescriptor)InitValue))
            {
                InitValue.Clear();
            }
            if (!splitKeyList.Contains((IBaseDescriptor)VariableRef))
            {
                VariableRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains("INIT-VALUE") && node.Element(node.Name.Namespace + "INIT-VALUE") != null
                || !splitKeyList.Contains("VARIABLE-REF") && node.Element(node.Name.Namespace + "VARIABLE-REF") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains((IBaseDescriptor)InitValue) && InitValue.Value != null
                || !splitKeyList.Contains((IBaseDescriptor)VariableRef) && VariableRef.Value != null;
        }

        public override bool IsSplitable
        {
            get
            {
                return base.Owner != null && base.Owner is IAbstractRequiredPortPrototype && ((BaseElement)base.Owner).IsSplitable;
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add((IBaseDescriptor)VariableRef);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "VARIABLE-REF"));
        }

        public override string SplitKey()
        {
            return VariableRef.AUTOSARReference.AbsolutePath();
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class InitValueDescriptor :  PropertyDescriptor<IValueSpecification,ValueSpecification>, NvRequireComSpecDescriptors.IInitValueDescriptor 
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes =>
                new ICreationDelegate[]
            {
                new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => this.SetNewApplicationAssocMapValueSpecification(configure: false), CheckSetNewApplicationAssocMapValueSpecification),
                new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), () => this.SetNewApplicationRuleBasedValueSpecification(configure: false), CheckSetNewApplicationRuleBasedValueSpecification),
                new CreationDelegate(typeof(IApplicationValueSpecification), () => this.SetNewApplicationValueSpecification(configure: false), CheckSetNewApplicationValueSpecification),
                new CreationDelegate(typeof(IArrayValueSpecification), () => this.SetNewArrayValueSpecification(configure: false), CheckSetNewArrayValueSpecification),
                new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), () => this.SetNewCompositeRuleBasedValueSpecification(configure: false), CheckSetNewCompositeRuleBasedValueSpecification),
                new CreationDelegate(typeof(IConstantReference), () => this.SetNewConstantReference(configure: false), CheckSetNewConstantReference),
                new CreationDelegate(typeof(INotAvailableValueSpecification), () => this.SetNewNotAvailableValueSpecification(configure: false), CheckSetNewNotAvailableValueSpecification),
                new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), () => this.SetNewNumericalRuleBasedValueSpecification(configure: false), CheckSetNewNumericalRuleBasedValueSpecification),
                new CreationDelegate(typeof(INumericalValueSpecification), () => this.SetNewNumericalValueSpecification(configure: false), CheckSetNewNumericalValueSpecification),
                new CreationDelegate(typeof(IRecordValueSpecification), () => this.SetNewRecordValueSpecification(configure: false), CheckSetNewRecordValueSpecification),
                new CreationDelegate(typeof(IReferenceValueSpecification), () => this.SetNewReferenceValueSpecification(configure: false), CheckSetNewReferenceValueSpecification),
                new CreationDelegate(typeof(ITextValueSpecification), () => this.SetNewTextValueSpecification(configure: false), CheckSetNewTextValueSpecification),
            };


            #region CreationDelegate factory methods for CreateableTypes property implementation

            [GeneratedCode("AR", "")]
            public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<ApplicationAssocMapValueSpecification, IApplicationAssocMapValueSpecification>(() => new ApplicationAssocMapValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<ApplicationRuleBasedValueSpecification, IApplicationRuleBasedValueSpecification>(() => new ApplicationRuleBasedValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(() => new ApplicationValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out IArrayValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(() => new ArrayValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<CompositeRuleBasedValueSpecification, ICompositeRuleBasedValueSpecification>(() => new CompositeRuleBasedValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IConstantReference SetNewConstantReference(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewConstantReference(out IConstantReference value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
            {
                return TrySetNewGeneric<ConstantReference, IConstantReference>(() => new ConstantReference((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<NotAvailableValueSpecification, INotAvailableValueSpecification>(() => new NotAvailableValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<NumericalRuleBasedValueSpecification, INumericalRuleBasedValueSpecification>(() => new NumericalRuleBasedValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(() => new NumericalValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out IRecordValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>(() => new RecordValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(() => new ReferenceValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out ITextValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>(() => new TextValueSpecification((NvRequireComSpec)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }


            #endregion
        }
    }
}
