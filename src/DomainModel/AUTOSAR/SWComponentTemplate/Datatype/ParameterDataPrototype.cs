using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype {


/// <summary>
/// Implementation of ParameterDataPrototype
/// </summary>
[DataContract(IsReference = true)]
[ContextIDAttribute(101, 700, 153)]
public partial class ParameterDataPrototype : AutosarDataPrototype, IParameterDataPrototype {

    #region class descriptors

    [GeneratedCode("AR", "")]
    [DataContract]
    internal class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, ParameterDataPrototypeDescriptors.IInitValueDescriptor {

        [GeneratedCode("AR", "")]
        public override IEnumerable<ICreationDelegate> CreateableTypes { 
            get {
                yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), 
                    () => SetNewApplicationAssocMapValueSpecification(), 
                    CheckSetNewApplicationAssocMapValueSpecification);
                yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), 
                    () => SetNewApplicationRuleBasedValueSpecification(), 
                    CheckSetNewApplicationRuleBasedValueSpecification);
                yield return new CreationDelegate(typeof(IApplicationValueSpecification), 
                    () => SetNewApplicationValueSpecification(), 
                    CheckSetNewApplicationValueSpecification);
                yield return new CreationDelegate(typeof(IArrayValueSpecification), 
                    () => SetNewArrayValueSpecification(), 
                    CheckSetNewArrayValueSpecification);
                yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), 
                    () => SetNewCompositeRuleBasedValueSpecification(), 
                    CheckSetNewCompositeRuleBasedValueSpecification);
                yield return new CreationDelegate(typeof(IConstantReference), 
                    () => SetNewConstantReference(), 
                    CheckSetNewConstantReference);
                yield return new CreationDelegate(typeof(INotAvailableValueSpecification), 
                    () => SetNewNotAvailableValueSpecification(), 
                    CheckSetNewNotAvailableValueSpecification);
                yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), 
                    () => SetNewNumericalRuleBasedValueSpecification(), 
                    CheckSetNewNumericalRuleBasedValueSpecification);
                yield return new CreationDelegate(typeof(INumericalValueSpecification), 
                    () => SetNewNumericalValueSpecification(), 
                    CheckSetNewNumericalValueSpecification);
                yield return new CreationDelegate(typeof(IRecordValueSpecification), 
                    () => SetNewRecordValueSpecification(), 
                    CheckSetNewRecordValueSpecification);
                yield return new CreationDelegate(typeof(IReferenceValueSpecification), 
                    () => SetNewReferenceValueSpecification(), 
                    CheckSetNewReferenceValueSpecification);
                yield return new CreationDelegate(typeof(ITextValueSpecification), 
                    () => SetNewTextValueSpecification(), 
                    CheckSetNewTextValueSpecification);
            }
        }

        [GeneratedCode("AR", "")]
        public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure  = false) {
            IApplicationAssocMapValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<ApplicationAssocMapValueSpecification, IApplicationAssocMapValueSpecification > (
                () => new ApplicationAssocMapValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure  = false) {
            IApplicationRuleBasedValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<ApplicationRuleBasedValueSpecification, IApplicationRuleBasedValueSpecification > (
                () => new ApplicationRuleBasedValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure  = false) {
            IApplicationValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification > (
                () => new ApplicationValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewApplicationValueSpecification() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public IArrayValueSpecification SetNewArrayValueSpecification(bool configure  = false) {
            IArrayValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification > (
                () => new ArrayValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewArrayValueSpecification() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure  = false) {
            ICompositeRuleBasedValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<CompositeRuleBasedValueSpecification, ICompositeRuleBasedValueSpecification > (
                () => new CompositeRuleBasedValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public IConstantReference SetNewConstantReference(bool configure  = false) {
            IConstantReference value;
            BaseElement.EvaluateResultForException(TrySetNewConstantReference(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure  = false) {
            return TrySetNewGeneric<ConstantReference, IConstantReference > (
                () => new ConstantReference((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewConstantReference() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure  = false) {
            INotAvailableValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<NotAvailableValueSpecification, INotAvailableValueSpecification > (
                () => new NotAvailableValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewNotAvailableValueSpecification() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure  = false) {
            INumericalRuleBasedValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<NumericalRuleBasedValueSpecification, INumericalRuleBasedValueSpecification > (
                () => new NumericalRuleBasedValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure  = false) {
            INumericalValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification > (
                () => new NumericalValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewNumericalValueSpecification() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public IRecordValueSpecification SetNewRecordValueSpecification(bool configure  = false) {
            IRecordValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification > (
                () => new RecordValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewRecordValueSpecification() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure  = false) {
            IReferenceValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification > (
                () => new ReferenceValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewReferenceValueSpecification() {
            return CheckSetNewGeneric();
        }

        [GeneratedCode("AR", "")]
        public ITextValueSpecification SetNewTextValueSpecification(bool configure  = false) {
            ITextValueSpecification value;
            BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure  = false) {
            return TrySetNewGeneric<TextValueSpecification, ITextValueSpecification > (
                () => new TextValueSpecification((ParameterDataPrototype) Owner), null, 
                out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewTextValueSpecification() {
            return CheckSetNewGeneric();
        }

    }

    #endregion

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private InitValueDescriptor initValueDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
    [TransientFieldAttribute]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
    [TransientFieldAttribute]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    /// <inheritdoc/>
    public IConstantValueHelper GetInitValueProxy() {
        return new ConstantValueHelper(InitValue);
    }

    /// <inheritdoc/>
    public override IValueSpecification GetInitValue() {
        return InitValue.Value;
    }

    /// <summary>
    /// Configure on item creation.
    /// </summary>
    protected override void Configure() {
        base.Configure();
        CreateOrGetSwDataDefProps().SwCalibrationAccess.Set(SwCalibrationAccessEnum.readWrite);
    }

    /// <inheritdoc/>
    protected override bool CheckSwImplPolicyCompatibility(IAutosarDataPrototype receiver, IList<RawMessage> result) {
        SwImplPolicyEnum policy = GetSwImplPolicy() == SwImplPolicyEnum.unset ? SwImplPolicyEnum.standard : GetSwImplPolicy();
        SwImplPolicyEnum otherPolicy = ((IDataPrototype)receiver).GetSwImplPolicy() == SwImplPolicyEnum.unset ? SwImplPolicyEnum.standard : ((IDataPrototype)receiver).GetSwImplPolicy();

        if (policy == otherPolicy) {
            return result == null || result.Count == 0;
        }

        if ((base.Owner as IParameterInterface) != null) {
            if (policy == SwImplPolicyEnum.constPointer && (otherPolicy == SwImplPolicyEnum.constant || otherPolicy == SwImplPolicyEnum.standard)
                || policy == SwImplPolicyEnum.constant && otherPolicy == SwImplPolicyEnum.standard) {
                return true;
            }
        } else if (policy == SwImplPolicyEnum.constant && otherPolicy == SwImplPolicyEnum.standard) {
            return true;
        }

        if (result != null) {
            result.Add(SoftwareSystemsMessages.SwImplPolicyDiffersMessage(policy.ToString(), otherPolicy.ToString()));
        }

        return false;
    }

    /// <inheritdoc/>
    public override IEnumerable<IBaseElement> GetDeletionDependencies() {
        foreach (IBaseElement baseElement in base.GetDeletionDependencies()) {
            yield return baseElement;
        }

        foreach (IBaseElement referringEntity in ReferringEntities) {
            if (referringEntity is IParameterProvideComSpec
                || referringEntity is IParameterRequireComSpec) {
                yield return referringEntity;
            }

            if (referringEntity is IParameterInAtomicSWCTypeInstanceRef && referringEntity.Owner?.Owner is IInstantiationDataDefProps) {
                yield return referringEntity.Owner.Owner;
            }

            if (referringEntity is IAutosarParameterRef && referringEntity.Owner is IInstantiationDataDefProps) {
                yield return referringEntity.Owner;
            }
        }
    }

    /// <summary>
    /// Determines if the specified axis of the parameter is shared unique within the AUTOSAR model.
    /// </summary>
    /// <param name="axisIndex">The index of the axis to check.</param>
    /// <returns>True if the axis is shared, false otherwise.</returns>
    public bool IsAxisShared(uint axisIndex) {
        IApplicationPrimitiveDataType primitiveType = TypeTref.Value as IApplicationPrimitiveDataType;
        return primitiveType != null && primitiveType.IsAxisShared(axisIndex);
    }

    /// <summary>
    /// Determines if this parameter defines a COM axis.
    /// </summary>
    /// <returns>True if the parameter defines a COM axis, false otherwise.</returns>
    public bool IsComAxis() {
        AutosarDataPrototypeSubtypes.ITypeTref typeTref = TypeTref.Value;
        if (typeTref is IApplicationPrimitiveDataType) {
            return (typeTref as IApplicationPrimitiveDataType).Category?.Value == "COM_AXIS";
        }

        return false;
    }

    [GeneratedCode("AR", "")]
    public ParameterDataPrototype(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName {
        get { return "ParameterDataPrototype"; }
    }

    [GeneratedCode("AR", "")]
    public ParameterDataPrototype(string name, BaseElement owner) : base(name, owner) {
    }

    [GeneratedCode("AR", "")]
    protected ParameterDataPrototype(ParameterDataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {
    }

    [GeneratedCode("AR", "")]
    public ParameterDataPrototypeDescriptors.IInitValueDescriptor InitValue {
        get {
            initValueDescriptor = initValueDescriptor ?? new InitValueDescriptor();
            if (!initValueDescriptor.IsInitialized) {
                initValueDescriptor.Initialize(this, InitValueStatic, true, false, null);
            }
            return initValueDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic InitValueStatic {
        get {
            return ParameterDataPrototypeStatic.InitValue
                ?? (ParameterDataPrototypeStatic.InitValue = new PropertyDescriptorStatic("InitValue"));
        }
    }

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
        get {
            variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
            if (!variationPointDescriptor.IsInitialized) {
                variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
            }
            return variationPointDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic VariationPointStatic {
        get {
            return ParameterDataPrototypeStatic.VariationPoint
                ?? (ParameterDataPrototypeStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
        }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
        return new ParameterDataPrototype(this, newOwner, copyProtocol);
    }

    /// <inheritdoc/>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
        clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
        base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

        XElement initValueElement = node.Element(node.Name.Namespace + "INIT-VALUE");
        XElement valueElement = initValueElement?.Elements().FirstOrDefault();
        if (valueElement != null) {
            bool isKnownValue = true;
            switch (valueElement.Name.LocalName) {
                case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is ApplicationAssocMapValueSpecification)) {
                        InitValue.SetNewApplicationAssocMapValueSpecification(false);
                    }
                    break;
                case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is ApplicationRuleBasedValueSpecification)) {
                        InitValue.SetNewApplicationRuleBasedValueSpecification(false);
                    }
                    break;
                case "APPLICATION-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is ApplicationValueSpecification)) {
                        InitValue.SetNewApplicationValueSpecification(false);
                    }
                    break;
                case "ARRAY-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is ArrayValueSpecification)) {
                        InitValue.SetNewArrayValueSpecification(false);
                    }
                    break;
                case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is CompositeRuleBasedValueSpecification)) {
                        InitValue.SetNewCompositeRuleBasedValueSpecification(false);
                    }
                    break;
                case "CONSTANT-REFERENCE":
                    if (!(InitValue.Value is ConstantReference)) {
                        InitValue.SetNewConstantReference(false);
                    }
                    break;
                case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is NotAvailableValueSpecification)) {
                        InitValue.SetNewNotAvailableValueSpecification(false);
                    }
                    break;
                case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is NumericalRuleBasedValueSpecification)) {
                        InitValue.SetNewNumericalRuleBasedValueSpecification(false);
                    }
                    break;
                case "NUMERICAL-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is NumericalValueSpecification)) {
                        InitValue.SetNewNumericalValueSpecification(false);
                    }
                    break;
                case "RECORD-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is RecordValueSpecification)) {
                        InitValue.SetNewRecordValueSpecification(false);
                    }
                    break;
                case "REFERENCE-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is ReferenceValueSpecification)) {
                        InitValue.SetNewReferenceValueSpecification(false);
                    }
                    break;
                case "TEXT-VALUE-SPECIFICATION":
                    if (!(InitValue.Value is TextValueSpecification)) {
                        InitValue.SetNewTextValueSpecification(false);
                    }
                    break;
                default:
                    isKnownValue = false;
                    break;
            }

            if (isKnownValue) {
                ((ARObject)InitValue.Value).ReadFromXml(valueElement, ref atElement, protocol, true);
            }
        } else if (clearNonSplits && InitValue.Value != null) {
            InitValue.Clear();
        }

        XElement variationPointElement = node.Element(node.Name.Namespace + "VARIATION-POINT");
        if (variationPointElement != null) {
            if (VariationPoint.Value == null) {
                VariationPoint.SetNew(false);
            }
            ((ARObject)VariationPoint.Value).ReadFromXml(variationPointElement, ref atElement, protocol, true);
        } else if (clearNonSplits && VariationPoint.Value != null) {
            VariationPoint.Clear();
        }
    }

    /// <inheritdoc/>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
        writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
        FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

        IValueSpecification initValue = InitValue.Value;
        if (initValue != null && writeNonSplits) {
            writer.WriteStartElement("INIT-VALUE");
            Type initValueType = initValue.GetType();
            if (initValueType == typeof(ApplicationAssocMapValueSpecification)) {
                writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
            } else if (initValueType == typeof(ApplicationRuleBasedValueSpecification)) {
                writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
            } else if (initValueType == typeof(ApplicationValueSpecification)) {
                writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
            } else if (initValueType == typeof(ArrayValueSpecification)) {
                writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
            } else if (initValueType == typeof(CompositeRuleBasedValueSpecification)) {
                writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
            } else if (initValueType == typeof(ConstantReference)) {
                writer.WriteStartElement("CONSTANT-REFERENCE");
            } else if (initValueType == typeof(NotAvailableValueSpecification)) {
                writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
            } else if (initValueType == typeof(NumericalRuleBasedValueSpecification)) {
                writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
            } else if (initValueType == typeof(NumericalValueSpecification)) {
                writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
            } else if (initValueType == typeof(RecordValueSpecification)) {
                writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
            } else if (initValueType == typeof(ReferenceValueSpecification)) {
                writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
            } else if (initValueType == typeof(TextValueSpecification)) {
                writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
            }
            initValue.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        if (VariationPoint.Value != null
            && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)VariationPoint))) {
            writer.WriteStartElement("VARIATION-POINT");
            VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs {
        get {
            autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
            if (!autosarProjectFileRefsDescriptor.IsInitialized) {
                autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
            }
            return autosarProjectFileRefsDescriptor;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic {
        get {
            return ParameterDataPrototypeStatic.AutosarProjectFileRefs
                ?? (ParameterDataPrototypeStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic {
        get {
            return ParameterDataPrototypeStatic.ActiveSplitCarrierRef
                ?? (ParameterDataPrototypeStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef {
        get {
            mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
            if (!mainSplitCarrierRefDescriptor.IsInitialized) {
                mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null,
                    new Func<IAutosarProjectFile, ElementCheckResult>(base.CheckSetMainSplitCarrierRef));
            }
            return mainSplitCarrierRefDescriptor;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic {
        get {
            return ParameterDataPrototypeStatic.MainSplitCarrierRef
                ?? (ParameterDataPrototypeStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic {
        get {
            return ParameterDataPrototypeStatic.ReadableSplitKey
                ?? (ParameterDataPrototypeStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment {
        get {
            uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
            if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized) {
                uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                    () => HasUniqueAutosarProjectFile(), false, null);
            }
            return uniqueAutosarProjectFileAssignmentDescriptor;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic {
        get {
            return CollectableElementStatic.UniqueAutosarProjectFileAssignment
                ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs() {
        if (AutosarProjectFileRefs.Any() || !IsSplitable) {
            return AutosarProjectFileRefs;
        }
        return base.GetAutosarProjectFileRefs();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile() {
        return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file) {
        return GetAutosarProjectFileRefs().Contains(file);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
        Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
        return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
        Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
        return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) {
        Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, default(Guid));
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) {
        return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() {
        return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier {
        get { return base.Owner as ISplitCarrier; }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) {
        AutosarProjectFileRefs.Add(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) {
        AutosarProjectFileRefs.Remove(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() {
        return AutosarProjectFileRefs;
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent) {
        if (IsSplitable) {
            Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement() {
        foreach (IAutosarProjectFile projectFile in GetAutosarProjectFileRefs()) {
            projectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
        }
        base.DeleteElement();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol) {
        base.InitializeAfterDeepCopy(copyProtocol);
        AutosarProjectFileRefs.Clear();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value) {
        if (base.Owner != null && IsSplitable) {
            Splittables.StoreForMove((ISplitCarrier)this);
        }
        return base.TrySetOwner(value);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles() {
        if (IsSplitable) {
            Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier)this);
        }
    }

    /// <inheritdoc/>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
        base.InternalDeleteNonSplitProperties(splitKeyList);
        if (!splitKeyList.Contains((IBaseDescriptor)InitValue)) {
            InitValue.Clear();
        }
        if (!splitKeyList.Contains((IBaseDescriptor)VariationPoint)) {
            VariationPoint.Clear();
        }
    }

    /// <inheritdoc/>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
        if (base.HasNonSplits(node, splitKeyList)) {
            return true;
        }
        return !splitKeyList.Contains("INIT-VALUE") && node.Element(node.Name.Namespace + "INIT-VALUE") != null
            || !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
    }

    /// <inheritdoc/>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
        if (base.HasNonSplits(splitKeyList)) {
            return true;
        }
        return !splitKeyList.Contains((IBaseDescriptor)InitValue) && InitValue.Value != null
            || !splitKeyList.Contains((IBaseDescriptor)VariationPoint) && VariationPoint.Value != null;
    }

    /// <inheritdoc/>
    public override bool IsSplitable {
        get {
            return base.Owner is IInternalBehavior && ((BaseElement)base.Owner).IsSplitable;
        }
    }

    /// <inheritdoc/>
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
        splitKeyList.Add((IBaseDescriptor)ShortName);
        splitKeyList.Add((IBaseDescriptor)VariationPoint);
    }

    /// <summary>
    /// Builds the split key from the short name and the variation point's short label of the given XML node.
    /// </summary>
    public static string ParseSplitKey(ARObject owner, XElement node) {
        string splitKey = string.Empty;
        string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        if (!string.IsNullOrEmpty(shortName)) {
            splitKey = shortName;
        }
        string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        if (!string.IsNullOrEmpty(shortLabel)) {
            splitKey = splitKey + "," + shortLabel;
        }
        return splitKey;
    }

    /// <inheritdoc/>
    public override string SplitKey() {
        string splitKey = string.Empty;
        string shortName = ShortName.Value;
        if (!string.IsNullOrEmpty(shortName)) {
            splitKey = shortName;
        }
        string shortLabel = VariationPoint.Value?.ShortLabel.Value;
        if (!string.IsNullOrEmpty(shortLabel)) {
            splitKey = splitKey + "," + shortLabel;
        }
        return splitKey;
    }

    /// <inheritdoc/>
    protected override void DeleteNonSplitPropertiesSpecialHandling() {
        base.DeleteNonSplitPropertiesSpecialHandling();
        ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    /// <inheritdoc/>
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors() {
        HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
        if (VariationPoint.Value != null) {
            descriptors.Add((IBaseDescriptor)VariationPoint.Value.ShortLabel);
        }
        return descriptors;
    }

} // of ParameterDataPrototype 

}
