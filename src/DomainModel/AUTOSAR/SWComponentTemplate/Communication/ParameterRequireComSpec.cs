using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Represents the communication specification of a required parameter port.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 162)]
    public class ParameterRequireComSpec : RPortComSpec, IParameterRequireComSpec
    {
        /// <summary>
        /// Gets or sets the InitValue property of the object.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private InitValueDescriptor initValueDescriptor = null;

        /// <summary>
        /// Gets or sets the ParameterRef property of the object.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<IParameterDataPrototype> parameterRefDescriptor = null;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor = null;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor = null;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor = null;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor = null;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor = null;

        /// <summary>
        /// Gets an instance of <see cref="IConstantValueHelper"/> to provide abstraction for specific sub typed value specifications.
        /// </summary>
        /// <returns><see cref="IConstantValueHelper"/></returns>
        public IConstantValueHelper GetInitValueProxy()
        {
            return new ConstantValueHelper(InitValue);
        }

        /// <summary>
        /// Returns the instance that is the value of the RelatedInterfaceElement property.
        /// </summary>
        /// <returns>The value.</returns>
        public override IARObject RelatedInterfaceElement()
        {
            return ParameterRef.Value;
        }

        /// <summary>
        /// Sets the instance that is the value of the RelatedInterfaceElement property.
        /// </summary>
        /// <returns>The result status.</returns>
        /// <param name="interfaceElement">The value to be set.</param>
        public override ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement)
        {
            IParameterDataPrototype parameterDataPrototype = interfaceElement as IParameterDataPrototype;

            if (parameterDataPrototype == null)
            {
                return new ElementCheckResult(() => SoftwareSystemsMessages.InvalidComSpecMessage(), () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }

            return ParameterRef.TrySet(parameterDataPrototype);
        }

        /// <summary>
        /// Check whether two objects of type <see cref="IPortComSpec"/> are compatible.
        /// </summary>
        /// <param name="right"><see cref="IPortComSpec"/></param>
        /// <param name="result">List of results.</param>
        /// <returns><c>True</c> if compatible, else <c>False</c>.</returns>
        public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
        {
            if (this == right)
            {
                return result == null || result.Count == 0;
            }

            ParameterRequireComSpec actualRight = right as ParameterRequireComSpec;
            if (actualRight == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityWrongType(ElementType, right.ElementType));
                }

                return false;
            }
            else
            {
                if (InitValue.Value != actualRight.InitValue.Value)
                {
                    if (InitValue.Value == null)
                    {
                        if (result == null)
                        {
                            return false;
                        }

                        result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(string.Empty, actualRight.InitValue.Value.ReadableConstantString()));
                    }
                    else if (actualRight.InitValue.Value == null)
                    {
                        if (result == null)
                        {
                            return false;
                        }

                        result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(InitValue.Value.ReadableConstantString(), string.Empty));
                    }
                    else if (!actualRight.InitValue.Value.ValueEquals(InitValue.Value))
                    {
                        if (result == null)
                        {
                            return false;
                        }

                        result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(InitValue.Value.ReadableConstantString(), actualRight.InitValue.Value.ReadableConstantString()));
                    }
                }
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Create a new element of this type. This constructor is needed for the internal handling
        /// and must not be called from outside! Use <c>autosarProject.CreateElement()</c>.
        /// </summary>
        /// <param name="owner">The owner of the element.</param>
        [GeneratedCode("AR", "")]
        public ParameterRequireComSpec(BaseElement owner)
            : base(owner)
        {
        }
        [GeneratedCode("AR", "")]
        protected ParameterRequireComSpec(ParameterRequireComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the <c>InitValue</c> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ParameterRequireComSpecDescriptors.IInitValueDescriptor InitValue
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
                return ParameterRequireComSpecStatic.InitValue ?? (ParameterRequireComSpecStatic.InitValue = new PropertyDescriptorStatic("InitValue"));
            }
        }

        /// <summary>
        /// Gets the <c>ParameterRef</c> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IParameterDataPrototype> ParameterRef
        {
            get
            {
                parameterRefDescriptor = parameterRefDescriptor ?? new ARPropertyDescriptor<IParameterDataPrototype>();
                if (!parameterRefDescriptor.IsInitialized)
                {
                    parameterRefDescriptor.Initialize(this, ParameterRefStatic, true, false, false, false, null, null);
                }

                return parameterRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the <c>ParameterRef</c> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ParameterRefStatic
        {
            get
            {
                return ParameterRequireComSpecStatic.ParameterRef ?? (ParameterRequireComSpecStatic.ParameterRef = new PropertyDescriptorStatic("ParameterRef"));
            }
        }
        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ParameterRequireComSpec(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "INIT-VALUE")) != null)
            {
                if ((childNode = childNode.Elements().FirstOrDefault()) != null)
                {
                    switch (childNode.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is ApplicationAssocMapValueSpecification))
                            {
                                InitValue.SetNewApplicationAssocMapValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is ApplicationRuleBasedValueSpecification))
                            {
                                InitValue.SetNewApplicationRuleBasedValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "APPLICATION-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is ApplicationValueSpecification))
                            {
                                InitValue.SetNewApplicationValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is ArrayValueSpecification))
                            {
                                InitValue.SetNewArrayValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is CompositeRuleBasedValueSpecification))
                            {
                                InitValue.SetNewCompositeRuleBasedValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "CONSTANT-REFERENCE":
                            if (!(InitValue.Value is ConstantReference))
                            {
                                InitValue.SetNewConstantReference();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is NotAvailableValueSpecification))
                            {
                                InitValue.SetNewNotAvailableValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is NumericalRuleBasedValueSpecification))
                            {
                                InitValue.SetNewNumericalRuleBasedValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is NumericalValueSpecification))
                            {
                                InitValue.SetNewNumericalValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is RecordValueSpecification))
                            {
                                InitValue.SetNewRecordValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is ReferenceValueSpecification))
                            {
                                InitValue.SetNewReferenceValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is TextValueSpecification))
                            {
                                InitValue.SetNewTextValueSpecification();
                            }

                            InitValue.Value.ReadFromXml(childNode, ref atElement, protocol, true);

                            break;
                        default:
                            break;
                    }
                }
                else if (clearNonSplits && InitValue.Value != null)
                {
                    InitValue.Clear();
                }
            }
            else if (clearNonSplits && InitValue.Value != null)
            {
                InitValue.Clear();
            }

            if ((childNode = node.Element(node.Name.Namespace + "PARAMETER-REF")) != null)
            {
                string nameForFactory = null;
                string shortNameForFactory = null;
                uint? tTypeForFactory = null;
                string resolvingContext = null;
                string readResult = XmlReaderHelper.ReadObjectReferenceContent(childNode, out nameForFactory, out shortNameForFactory, out tTypeForFactory, out resolvingContext);
                ParameterRef.Set(readResult, nameForFactory, shortNameForFactory, tTypeForFactory, resolvingContext);
            }
            else if (clearNonSplits && ParameterRef.Value != null)
            {
                ParameterRef.Clear();
            }
        }

        /// <summary>
        /// Generic Write-Method.
        /// </summary>
        /// <param name="writer">The working <see cref="XmlWriter"/></param>
        /// <param name="autosarProjectFile">The AutosarProject file affected by the operation.</param>
        /// <param name="writeNonSplits">Indicates whether to write non splits or not.</param>
        /// <param name="splitKeyList">The list of affected splits or null. If an element is in the list there is no need to write the element who carries the list.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (InitValue.Value != null && writeNonSplits)
            {
                writer.WriteStartElement("INIT-VALUE");
                if (InitValue.Value.GetType() == typeof(ApplicationAssocMapValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value.GetType() == typeof(ApplicationRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value.GetType() == typeof(ApplicationValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value.GetType() == typeof(ArrayValueSpecification))
                {
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value.GetType() == typeof(CompositeRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value.GetType() == typeof(ConstantReference))
                {
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
                else if (InitValue.Value.GetType() == typeof(NotAvailableValueSpecification))
                {
                    writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value.GetType() == typeof(NumericalRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value.GetType() == typeof(NumericalValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value.GetType() == typeof(RecordValueSpecification))
                {
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value.GetType() == typeof(ReferenceValueSpecification))
                {
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value.GetType() == typeof(TextValueSpecification))
                {
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }

                InitValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(ParameterRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ParameterRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ParameterRef.AUTOSARReference, "PARAMETER-REF");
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
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }

                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return ParameterRequireComSpecStatic.AutosarProjectFileRefs ?? (ParameterRequireComSpecStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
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
                    activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, 
                                                               (file) => CheckSetActiveSplitCarrierRef(file));
                }

                return activeSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return ParameterRequireComSpecStatic.ActiveSplitCarrierRef ?? (ParameterRequireComSpecStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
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
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, 
                                                               (file) => CheckSetMainSplitCarrierRef(file));
                }

                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return ParameterRequireComSpecStatic.MainSplitCarrierRef ?? (ParameterRequireComSpecStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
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
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, () => InternalReadableSplitKey(),
                                                          false, () => InternalReadableSplitKeyNotificationDescriptors());
                }

                return readableSplitKeyDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return ParameterRequireComSpecStatic.ReadableSplitKey ?? (ParameterRequireComSpecStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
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
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
                }

                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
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
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return Owner as ISplitCarrier;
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
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile file in GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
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
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(InitValue))
            {
                InitValue.Clear();
            }

            if (!splitKeyList.Contains(ParameterRef))
            {
                ParameterRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) ||
                   (!splitKeyList.Contains("INIT-VALUE") && node.Element(node.Name.Namespace + "INIT-VALUE") != null) ||
                   (!splitKeyList.Contains("PARAMETER-REF") && node.Element(node.Name.Namespace + "PARAMETER-REF") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) ||
                   (!splitKeyList.Contains(InitValue) && InitValue.Value != null) ||
                   (!splitKeyList.Contains(ParameterRef) && ParameterRef.Value != null);
        }

        public override bool IsSplitable
        {
            get
            {
                return Owner != null && Owner is IAbstractRequiredPortPrototype && ((BaseElement)Owner).IsSplitable;
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ParameterRef);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "PARAMETER-REF"));
        }

        public override string SplitKey()
        {
            return ParameterRef.AUTOSARReference.AbsolutePath();
        }

        /// <summary>
        /// Represents the descriptor for the <c>InitValue</c> attribute.
        /// </summary>
        [DataContract, GeneratedCode("AR", "")]
        internal class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, ParameterRequireComSpecDescriptors.IInitValueDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification),
                                                      () => SetNewApplicationAssocMapValueSpecification(),
                                                      () => CheckSetNewApplicationAssocMapValueSpecification());
                    yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification),
                                                      () => SetNewApplicationRuleBasedValueSpecification(),
                                                      () => CheckSetNewApplicationRuleBasedValueSpecification());
                    yield return new CreationDelegate(typeof(IApplicationValueSpecification),
                                                      () => SetNewApplicationValueSpecification(),
                                                      () => CheckSetNewApplicationValueSpecification());
                    yield return new CreationDelegate(typeof(IArrayValueSpecification),
                                                      () => SetNewArrayValueSpecification(),
                                                      () => CheckSetNewArrayValueSpecification());
                    yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification),
                                                      () => SetNewCompositeRuleBasedValueSpecification(),
                                                      () => CheckSetNewCompositeRuleBasedValueSpecification());
                    yield return new CreationDelegate(typeof(IConstantReference),
                                                      () => SetNewConstantReference(),
                                                      () => CheckSetNewConstantReference());
                    yield return new CreationDelegate(typeof(INotAvailableValueSpecification),
                                                      () => SetNewNotAvailableValueSpecification(),
                                                      () => CheckSetNewNotAvailableValueSpecification());
                    yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification),
                                                      () => SetNewNumericalRuleBasedValueSpecification(),
                                                      () => CheckSetNewNumericalRuleBasedValueSpecification());
                    yield return new CreationDelegate(typeof(INumericalValueSpecification),
                                                      () => SetNewNumericalValueSpecification(),
                                                      () => CheckSetNewNumericalValueSpecification());
                    yield return new CreationDelegate(typeof(IRecordValueSpecification),
                                                      () => SetNewRecordValueSpecification(),
                                                      () => CheckSetNewRecordValueSpecification());
                    yield return new CreationDelegate(typeof(IReferenceValueSpecification),
                                                      () => SetNewReferenceValueSpecification(),
                                                      () => CheckSetNewReferenceValueSpecification());
                    yield return new CreationDelegate(typeof(ITextValueSpecification),
                                                      () => SetNewTextValueSpecification(),
                                                      () => CheckSetNewTextValueSpecification());
                }
            }

            [GeneratedCode("AR", "")]
            public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new ApplicationAssocMapValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new ApplicationRuleBasedValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new ApplicationValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new ArrayValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new CompositeRuleBasedValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public IConstantReference SetNewConstantReference(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewConstantReference(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
            {
                return TrySetNewGeneric(() => new ConstantReference((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new NotAvailableValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new NumericalRuleBasedValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new NumericalValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new RecordValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new ReferenceValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            [GeneratedCode("AR", "")]
            public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out var value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new TextValueSpecification((ParameterRequireComSpec)Owner), null, out value, 
                                        configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
        }   
    }
}
