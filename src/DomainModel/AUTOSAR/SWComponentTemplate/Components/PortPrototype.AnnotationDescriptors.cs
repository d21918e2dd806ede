namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using System.CodeDom.Compiler;
    using System;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Core;

#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds the attributes
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 119)]
#endif
    public abstract partial class PortPrototype : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISupportsDependencyDeletion, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IObjectReferedObserver, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortPrototype, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IAbstractPrototype, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef
    {
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds delegatedPortAnnotationDescriptor
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IDelegatedPortAnnotation> delegatedPortAnnotationDescriptor;
#endif
        
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IDelegatedPortAnnotation> DelegatedPortAnnotation
        {
            get
            {
                this.delegatedPortAnnotationDescriptor = this.delegatedPortAnnotationDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IDelegatedPortAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.DelegatedPortAnnotation>();
                if (!this.delegatedPortAnnotationDescriptor.IsInitialized)
                {
                    delegatedPortAnnotationDescriptor.Initialize(this, DelegatedPortAnnotationStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.DelegatedPortAnnotation(this));
                }
                return this.delegatedPortAnnotationDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic DelegatedPortAnnotationStatic
        {
            get
            {
                return PortPrototypeStatic.DelegatedPortAnnotation ?? (PortPrototypeStatic.DelegatedPortAnnotation = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("DelegatedPortAnnotation"));
            }
        }
        
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds ioHwAbstractionServerAnnotationsDescriptor
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IIoHwAbstractionServerAnnotation> ioHwAbstractionServerAnnotationsDescriptor;
#endif
        
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IIoHwAbstractionServerAnnotation> IoHwAbstractionServerAnnotations
        {
            get
            {
                this.ioHwAbstractionServerAnnotationsDescriptor = this.ioHwAbstractionServerAnnotationsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IIoHwAbstractionServerAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IoHwAbstractionServerAnnotation>();
                if (!this.ioHwAbstractionServerAnnotationsDescriptor.IsInitialized)
                {
                    ioHwAbstractionServerAnnotationsDescriptor.Initialize(this, IoHwAbstractionServerAnnotationsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IoHwAbstractionServerAnnotation(this));
                }
                return this.ioHwAbstractionServerAnnotationsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic IoHwAbstractionServerAnnotationsStatic
        {
            get
            {
                return PortPrototypeStatic.IoHwAbstractionServerAnnotations ?? (PortPrototypeStatic.IoHwAbstractionServerAnnotations = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("IoHwAbstractionServerAnnotations"));
            }
        }
        
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds modePortAnnotationsDescriptor
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IModePortAnnotation> modePortAnnotationsDescriptor;
#endif
        
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IModePortAnnotation> ModePortAnnotations
        {
            get
            {
                this.modePortAnnotationsDescriptor = this.modePortAnnotationsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IModePortAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ModePortAnnotation>();
                if (!this.modePortAnnotationsDescriptor.IsInitialized)
                {
                    modePortAnnotationsDescriptor.Initialize(this, ModePortAnnotationsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ModePortAnnotation(this));
                }
                return this.modePortAnnotationsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic ModePortAnnotationsStatic
        {
            get
            {
                return PortPrototypeStatic.ModePortAnnotations ?? (PortPrototypeStatic.ModePortAnnotations = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("ModePortAnnotations"));
            }
        }
        
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds nvDataPortAnnotationsDescriptor
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.INvDataPortAnnotation> nvDataPortAnnotationsDescriptor;
#endif
        
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.INvDataPortAnnotation> NvDataPortAnnotations
        {
            get
            {
                this.nvDataPortAnnotationsDescriptor = this.nvDataPortAnnotationsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.INvDataPortAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.NvDataPortAnnotation>();
                if (!this.nvDataPortAnnotationsDescriptor.IsInitialized)
                {
                    nvDataPortAnnotationsDescriptor.Initialize(this, NvDataPortAnnotationsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.NvDataPortAnnotation(this));
                }
                return this.nvDataPortAnnotationsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic NvDataPortAnnotationsStatic
        {
            get
            {
                return PortPrototypeStatic.NvDataPortAnnotations ?? (PortPrototypeStatic.NvDataPortAnnotations = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("NvDataPortAnnotations"));
            }
        }
        
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds parameterPortAnnotationsDescriptor
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IParameterPortAnnotation> parameterPortAnnotationsDescriptor;
#endif
        
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IParameterPortAnnotation> ParameterPortAnnotations
        {
            get
            {
                this.parameterPortAnnotationsDescriptor = this.parameterPortAnnotationsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IParameterPortAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ParameterPortAnnotation>();
                if (!this.parameterPortAnnotationsDescriptor.IsInitialized)
                {
                    parameterPortAnnotationsDescriptor.Initialize(this, ParameterPortAnnotationsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ParameterPortAnnotation(this));
                }
                return this.parameterPortAnnotationsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic ParameterPortAnnotationsStatic
        {
            get
            {
                return PortPrototypeStatic.ParameterPortAnnotations ?? (PortPrototypeStatic.ParameterPortAnnotations = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("ParameterPortAnnotations"));
            }
        }
        
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds portPrototypePropsDescriptor
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure.IRPortPrototypeProps> portPrototypePropsDescriptor;
#endif
        
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure.IRPortPrototypeProps> PortPrototypeProps
        {
            get
            {
                this.portPrototypePropsDescriptor = this.portPrototypePropsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure.IRPortPrototypeProps, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure.RPortPrototypeProps>();
                if (!this.portPrototypePropsDescriptor.IsInitialized)
                {
                    portPrototypePropsDescriptor.Initialize(this, PortPrototypePropsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure.RPortPrototypeProps(this));
                }
                return this.portPrototypePropsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic PortPrototypePropsStatic
        {
            get
            {
                return PortPrototypeStatic.PortPrototypeProps ?? (PortPrototypeStatic.PortPrototypeProps = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("PortPrototypeProps"));
            }
        }
        
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds senderReceiverAnnotationsDescriptor
        private torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PortPrototypeDescriptors.ISenderReceiverAnnotationsDescriptor senderReceiverAnnotationsDescriptor;
#endif
        
        [GeneratedCode("AR", "")]
        public PortPrototypeDescriptors.ISenderReceiverAnnotationsDescriptor SenderReceiverAnnotations
        {
            get
            {
                this.senderReceiverAnnotationsDescriptor = this.senderReceiverAnnotationsDescriptor ?? new SenderReceiverAnnotationsDescriptor();
                if (!this.senderReceiverAnnotationsDescriptor.IsInitialized)
                {
                    ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ISenderReceiverAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.SenderReceiverAnnotation>)senderReceiverAnnotationsDescriptor).Initialize(this, SenderReceiverAnnotationsStatic);
                }
                return this.senderReceiverAnnotationsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic SenderReceiverAnnotationsStatic
        {
            get
            {
                return PortPrototypeStatic.SenderReceiverAnnotations ?? (PortPrototypeStatic.SenderReceiverAnnotations = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("SenderReceiverAnnotations"));
            }
        }
        
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds triggerPortAnnotationsDescriptor
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ITriggerPortAnnotation> triggerPortAnnotationsDescriptor;
#endif
        
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ITriggerPortAnnotation> TriggerPortAnnotations
        {
            get
            {
                this.triggerPortAnnotationsDescriptor = this.triggerPortAnnotationsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ITriggerPortAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.TriggerPortAnnotation>();
                if (!this.triggerPortAnnotationsDescriptor.IsInitialized)
                {
                    triggerPortAnnotationsDescriptor.Initialize(this, TriggerPortAnnotationsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.TriggerPortAnnotation(this));
                }
                return this.triggerPortAnnotationsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic TriggerPortAnnotationsStatic
        {
            get
            {
                return PortPrototypeStatic.TriggerPortAnnotations ?? (PortPrototypeStatic.TriggerPortAnnotations = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("TriggerPortAnnotations"));
            }
        }
        
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds variationPointDescriptor
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
#endif
        
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this));
                }
                return this.variationPointDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return PortPrototypeStatic.VariationPoint ?? (PortPrototypeStatic.VariationPoint = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("VariationPoint"));
            }
        }
    }
}
