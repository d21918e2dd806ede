using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.SomethingInPortInterfaceInstanceRef.DataPrototypeInServiceInterfaceInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AbstractPlatform;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecificationSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.DataPrototypeMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.DataMapping;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInClientServerInterfaceInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInSenderReceiverInterfaceInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    [ContextIDAttribute(101, 700, 138)]
    [DataContract(IsReference = true)]
    public class VariableDataPrototype : AutosarDataPrototype, ISupportsDependencyDeletion, IEntityId, IVariableDataPrototype, IAutosarDataPrototype, IDataPrototype, IHasSwDataDefProps, IAbstractPrototype, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef,
        IObjectRefs, ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef,
        IValueRef, IElementRefs, ISourceElementRefs, IContextElementRef, ITargetRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
        IRepresentedModelElementRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.ITargetDataPrototypeRef,
        ITargetDataProtoypeRef, IReferenceValueRef, ILocalParameterRef, IRootParameterDataPrototypeRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.SomethingInPortInterfaceInstanceRef.DataPrototypeInServiceInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef,
        ITargetDataPrototypeInCsRef, ITargetDataPrototypeInSrRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.InstanceRefs.DataPrototypeInSystemInstanceRefSubtypes.ITargetDataPrototypeRef,
        IAtpFeature, IAtpPrototype, ISplitCarrier, ISplittable, IDataPrototypeRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.SenderComSpecSubtypes.IDataElementRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ReceiverComSpecSubtypes.IDataElementRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef,
        IFirstDataPrototypeRef, ISecondDataPrototypeRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.SomethingInPortInterfaceInstanceRef.DataPrototypeInServiceInterfaceInstanceRefSubtypes.IRootDataPrototypeRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.PortInterfaceElementInImplementationDatatypeRefSubtypes.IRootDataPrototypeRef,
        IRootDataPrototypeInCsRef, IRootDataPrototypeInSrRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.ImplementationDataTypeElementInPortInterfaceRefSubtypes.IRootDataPrototypeRef,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.InstanceRefs.DataPrototypeInSystemInstanceRefSubtypes.IRootDataPrototypeRef
    {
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

        public override IValueSpecification GetInitValue()
        {
            return InitValue.Value;
        }

        public override bool IsClassic()
        {
            return !(Owner is IServiceInterface);
        }

        public IConstantValueHelper GetInitValueProxy()
        {
            return new ConstantValueHelper(InitValue);
        }

        public override IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            foreach (IBaseElement element in base.GetDeletionDependencies())
            {
                yield return element;
            }

            foreach (IBaseElement element in ReferringEntities)
            {
                // Handle Com-Specs
                if (element is INvProvideComSpec ||
                    element is INvRequireComSpec ||
                    element is IReceiverComSpec ||
                    element is ISenderComSpec ||
                    element is IInvalidationPolicy)
                {
                    yield return element;
                }

                if (element is IAutosarVariableRef)
                {
                    if (element.Owner is IVariableAccess)
                    {
                        yield return element.Owner;
                    }
                }
                else if (element is IVariableDataPrototypeInSystemInstanceRef && element.Owner is IDataMapping)
                {
                    yield return element.Owner;
                }
                else if (element is IServiceEventDeployment)
                {
                    yield return element;
                }
            }
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, VariableDataPrototypeDescriptors.IInitValueDescriptor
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
                BaseElement.EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<ApplicationAssocMapValueSpecification, IApplicationAssocMapValueSpecification>(() => new ApplicationAssocMapValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<ApplicationRuleBasedValueSpecification, IApplicationRuleBasedValueSpecification>(() => new ApplicationRuleBasedValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(() => new ApplicationValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(() => new ArrayValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<CompositeRuleBasedValueSpecification, ICompositeRuleBasedValueSpecification>(() => new CompositeRuleBasedValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<ConstantReference, IConstantReference>(() => new ConstantReference((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<NotAvailableValueSpecification, INotAvailableValueSpecification>(() => new NotAvailableValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<NumericalRuleBasedValueSpecification, INumericalRuleBasedValueSpecification>(() => new NumericalRuleBasedValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(() => new NumericalValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>(() => new RecordValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(() => new ReferenceValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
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
                return TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>(() => new TextValueSpecification((VariableDataPrototype)this.Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
        }

        /// <summary>
        /// Usage example:
        /// var variableDataPrototype = new VariableDataPrototype(owner); 
        /// </summary>
        /// <param name="owner">The owner taking part of the ownership hierarchy.</param>
        [GeneratedCode("AR", "")]
        public VariableDataPrototype(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "VariableDataPrototype";
            }
        }

        /// <summary>
        /// Usage example:
        /// var variableDataPrototype = new VariableDataPrototype(&quot;name&quot;, owner);
        /// </summary>
        /// <param name="name">The default name applied. <see cref="BaseElement.Name"/></param>
        /// <param name="owner">The owner taking part of the ownership hierarchy. <see cref="BaseElement.Owner"/></param>
        [GeneratedCode("AR", "")]
        public VariableDataPrototype(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Creates a deep copy of an given instance.
        /// </summary>
        /// <param name="source">The original instance.</param>
        /// <param name="newOwner">The owner taking part of the ownership hierarchy.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected VariableDataPrototype(VariableDataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Descriptor of the element's property InitValue.
        /// </summary>
        /// <returns>Descriptor.</returns>
        [GeneratedCode("AR", "")]
        public VariableDataPrototypeDescriptors.IInitValueDescriptor InitValue
        {
            get
            {
                initValueDescriptor = initValueDescriptor ?? new InitValueDescriptor();
                if (!initValueDescriptor.IsInitialized)
                {
                    initValueDescriptor.Initialize(
            this, InitValueStatic, true, false, null);
                }

                return initValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic InitValueStatic
        {
            get
            {
                return VariableDataPrototypeStatic.InitValue ?? (VariableDataPrototypeStatic.InitValue = new PropertyDescriptorStatic("InitValue"));
            }
        }

        /// <summary>
        /// Descriptor of the element's property VariationPoint.
        /// </summary>
        /// <returns>Descriptor.</returns>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(
            this, VariationPointStatic, () => new VariationPoint(this), true, false, null);
                }

                return variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return VariableDataPrototypeStatic.VariationPoint ?? (VariableDataPrototypeStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }

        /// <summary>
        /// Creates (not yet owned) element copy.
        /// </summary>
        /// <param name="newOwner">The owner.</param>
        /// <param name="copyProtocol">The copy protocol defines an environment on how a copy should be created.</param>
        /// <returns>Element copy.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new VariableDataPrototype(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement subNode;
            if ((subNode = node.Element(node.Name.Namespace + "INIT-VALUE")) != null)
            {
                XElement subNode2;
                if ((subNode2 = subNode.Elements().FirstOrDefault()) != null)
                {
                    switch (subNode2.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is ApplicationAssocMapValueSpecification))
                            {
                                InitValue.SetNewApplicationAssocMapValueSpecification();
                            }

                            ((ApplicationAssocMapValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is ApplicationRuleBasedValueSpecification))
                            {
                                InitValue.SetNewApplicationRuleBasedValueSpecification();
                            }

                            ((ApplicationRuleBasedValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "APPLICATION-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is ApplicationValueSpecification))
                            {
                                InitValue.SetNewApplicationValueSpecification();
                            }

                            ((ApplicationValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is ArrayValueSpecification))
                            {
                                InitValue.SetNewArrayValueSpecification();
                            }

                            ((ArrayValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is CompositeRuleBasedValueSpecification))
                            {
                                InitValue.SetNewCompositeRuleBasedValueSpecification();
                            }

                            ((CompositeRuleBasedValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "CONSTANT-REFERENCE":
                            if (!(InitValue.Value is ConstantReference))
                            {
                                InitValue.SetNewConstantReference();
                            }

                            ((ConstantReference)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is NotAvailableValueSpecification))
                            {
                                InitValue.SetNewNotAvailableValueSpecification();
                            }

                            ((NotAvailableValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is NumericalRuleBasedValueSpecification))
                            {
                                InitValue.SetNewNumericalRuleBasedValueSpecification();
                            }

                            ((NumericalRuleBasedValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is NumericalValueSpecification))
                            {
                                InitValue.SetNewNumericalValueSpecification();
                            }

                            ((NumericalValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is RecordValueSpecification))
                            {
                                InitValue.SetNewRecordValueSpecification();
                            }

                            ((RecordValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is ReferenceValueSpecification))
                            {
                                InitValue.SetNewReferenceValueSpecification();
                            }

                            ((ReferenceValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            if (!(InitValue.Value is TextValueSpecification))
                            {
                                InitValue.SetNewTextValueSpecification();
                            }

                            ((TextValueSpecification)InitValue.Value).ReadFromXml(subNode2, ref atElement, protocol);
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

            if ((subNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew();
                }

                ((ARObject)VariationPoint.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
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

            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Descriptor of the element's property AutosarProjectFileRefs.
        /// This property is only used for splittable elements to define to which files the element belongs to.
        /// </summary>
        /// <returns>Descriptor.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(
            this, AutosarProjectFileRefsStatic, true, null, null);
                }

                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return VariableDataPrototypeStatic.AutosarProjectFileRefs ?? (VariableDataPrototypeStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }

        /// <summary>
        /// Descriptor of the element's property ActiveSplitCarrierRef.
        /// Can be used in order to get generic information about a split carrier.
        /// Attention: This is a framework property and is internally handled by the system itself!
        /// This property must not be set by the application itself.
        /// Otherwise, the application is unstable!
        /// </summary>
        /// <returns>Descriptor.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return VariableDataPrototypeStatic.ActiveSplitCarrierRef ?? (VariableDataPrototypeStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }

        /// <summary>
        /// Descriptor of the element's property MainSplitCarrierRef.
        /// This property is only used for splittable elements to define to which files the element belongs to.
        /// </summary>
        /// <returns>Descriptor.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(
            this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }

                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return VariableDataPrototypeStatic.MainSplitCarrierRef ?? (VariableDataPrototypeStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }

        [TransientFieldAttribute]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return VariableDataPrototypeStatic.ReadableSplitKey ?? (VariableDataPrototypeStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }

        [TransientFieldAttribute]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// This framework property is true if <code>this</code> has at most one SplitAssignment having at most one AutosarProjectFileRef assigned in SplitCarriers, false otherwise.
        /// </summary>
        /// <returns>Descriptor.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
            this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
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
            return AutosarProjectFileRefs.Any() || !IsSplitable ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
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

        /// <summary>
        /// Is called by the framework when elements of this element must be adapted implicitly due to internal reasons.
        /// Implicit handling should not be supported from outside, instead it must be decided inside of the model class itself.
        /// If unclear ask your architect.
        /// </summary>
        /// <param name="target">The target.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// Is called by the framework when elements of this element must be adapted implicitly due to internal reasons.
        /// Implicit handling should not be supported from outside, instead it must be decided inside of the model class itself.
        /// If unclear ask your architect.
        /// </summary>
        /// <param name="target">The target.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Is called by the framework when elements of this element must be adapted implicitly due to internal reasons.
        /// Implicit handling should not be supported from outside, instead it must be decided inside of the model class itself.
        /// If unclear ask your architect.
        /// </summary>
        /// <returns>AutosarProjectFileRef.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        /// <summary>
        /// Is called when entity is added.
        /// </summary>
        /// <param name="suppressEvent">If true events are suppressed.</param>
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
                file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Try alters the owner of this instance as long as checks are passing.
        /// </summary>
        /// <param name="value">Element being the new owner of this instance.</param>
        /// <returns>ElementCheckResult.OK in case no problems have been found,
        /// otherwise a value indicating why the action is not possible.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Fires structure changed event to affected autosar project files. Internal use only.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        /// <summary>
        /// Removes non-split properties.
        /// </summary>
        /// <param name="splitKeyList">splitKeyList containing property descriptors not to delete.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(InitValue))
            {
                InitValue.Clear();
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("INIT-VALUE") && node.Element(node.Name.Namespace + "INIT-VALUE") != null || !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(InitValue) && InitValue.Value != null || !splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null;
        }

        /// <summary>
        /// Framework method (do not use in applications).
        /// Returns an indication if this entity is splitable or not.
        /// </summary>
        /// <returns>True if entity is splitable.</returns>
        public override bool IsSplitable
        {
            get
            {
                if (Owner != null)
                {
                    if (Owner is IInternalBehavior || Owner is IServiceInterface || Owner is IApplicationInterface || Owner is IBswModuleDescription)
                    {
                        return ((BaseElement)Owner).IsSplitable;
                    }
                }

                return false;
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string retVal = string.Empty;
            XElement subNode;
            string value;
            String subElementValue;

            subNode = node.Element(node.Name.Namespace + "SHORT-NAME");
            subElementValue = subNode?.Value;
            value = subElementValue;
            if (!string.IsNullOrEmpty(value))
            {
                retVal = value;
            }

            subNode = node.Element(node.Name.Namespace + "VARIATION-POINT");
            subNode = subNode?.Element(node.Name.Namespace + "SHORT-LABEL");
            subElementValue = subNode?.Value;
            value = subElementValue;
            if (!string.IsNullOrEmpty(value))
            {
                retVal += "," + value;
            }

            return retVal;
        }

        /// <summary>
        /// Method returns a string key that represents the splittable.
        /// </summary>
        /// <returns>Key as string (never null).</returns>
        public override string SplitKey()
        {
            string retVal = string.Empty;
            string x1 = ShortName.Value;
            if (!string.IsNullOrEmpty(x1))
            {
                retVal = x1;
            }

            string x2 = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(x2))
            {
                retVal = $"{retVal},{x2}";
            }

            return retVal;
        }

        /// <summary>
        /// Special handling during <see cref="ISplitCarrier.DeleteNonSplitProperties"/> might be necessary.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Gets the notification descriptors for this element and all its children that must be used to detect splitKey property changes.
        /// </summary>
        /// <returns>The notification descriptors.</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> retVal = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (VariationPoint.Value != null)
            {
                retVal.Add(VariationPoint.Value.ShortLabel);
            }

            return retVal;
        }
    }
}
