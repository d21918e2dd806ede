namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.Entities;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer;
    using torneTec.ZalmeRa.DomainModel.Exceptions;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
    using torneTec.ZalmeRa.DomainModel.Utility.Divers;
    using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
    using torneTec.ZalmeRa.DomainModel.VariantBinding;
    
    [ContextIDAttribute(101, 700, 160)]
    [DataContractAttribute(IsReference=true)]
    public abstract class ReceiverComSpec : RPortComSpec, IReceiverComSpec
    {
        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private CreateableListDescriptor<ICompositeNetworkRepresentation, CompositeNetworkRepresentation > compositeNetworkRepresentationsDescriptor;

        [GeneratedCode("AR", "")]
public ICreateableListDescriptor<ICompositeNetworkRepresentation> CompositeNetworkRepresentations 
        {
            get
            {
                compositeNetworkRepresentationsDescriptor = compositeNetworkRepresentationsDescriptor ?? new CreateableListDescriptor<ICompositeNetworkRepresentation, CompositeNetworkRepresentation>();
                if (!compositeNetworkRepresentationsDescriptor.IsInitialized)
                {
                    compositeNetworkRepresentationsDescriptor.Initialize(
                        this,
                        CompositeNetworkRepresentationsStatic,
                        () => new CompositeNetworkRepresentation(this),
                        true);
                }
                return compositeNetworkRepresentationsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IListDescriptorStatic CompositeNetworkRepresentationsStatic
        {
            get
            {
                return ReceiverComSpecStatic.CompositeNetworkRepresentations ?? (ReceiverComSpecStatic.CompositeNetworkRepresentations = new ListDescriptorStatic("CompositeNetworkRepresentations"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(Order = 2147483644 , IsRequired=false, EmitDefaultValue=false)]
        private ARPropertyDescriptor<ReceiverComSpecSubtypes.IDataElementRef> dataElementRefDescriptor;

        [GeneratedCode("AR", "")]
public IARPropertyDescriptor<ReceiverComSpecSubtypes.IDataElementRef> DataElementRef 
        {
            get
            {
                dataElementRefDescriptor = dataElementRefDescriptor ?? new ARPropertyDescriptor<ReceiverComSpecSubtypes.IDataElementRef>();
                if (!dataElementRefDescriptor.IsInitialized)
                {
                    dataElementRefDescriptor.Initialize(
                        this,
                        DataElementRefStatic,
                        true,
                        false,
                        false,
                        false);
                }
                return dataElementRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPropertyDescriptorStatic DataElementRefStatic
        {
            get
            {
                return ReceiverComSpecStatic.DataElementRef ?? (ReceiverComSpecStatic.DataElementRef = new PropertyDescriptorStatic("DataElementRef"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<HandleOutOfRangeEnum > handleOutOfRangeDescriptor;

        [GeneratedCode("AR", "")]
public IPrimitiveDescriptor<HandleOutOfRangeEnum> HandleOutOfRange 
        {
            get
            {
                handleOutOfRangeDescriptor = handleOutOfRangeDescriptor ?? new PrimitiveDescriptor<HandleOutOfRangeEnum>();
                if (!handleOutOfRangeDescriptor.IsInitialized)
                {
                    handleOutOfRangeDescriptor.Initialize(
                        this,
                        HandleOutOfRangeStatic,
                        true,
                        false);
                }
                return handleOutOfRangeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPrimitiveDescriptorStatic HandleOutOfRangeStatic
        {
            get
            {
                return ReceiverComSpecStatic.HandleOutOfRange ?? (ReceiverComSpecStatic.HandleOutOfRange = new PrimitiveDescriptorStatic("HandleOutOfRange"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<HandleOutOfRangeStatusEnum > handleOutOfRangeStatusDescriptor;

        [GeneratedCode("AR", "")]
public IPrimitiveDescriptor<HandleOutOfRangeStatusEnum> HandleOutOfRangeStatus 
        {
            get
            {
                handleOutOfRangeStatusDescriptor = handleOutOfRangeStatusDescriptor ?? new PrimitiveDescriptor<HandleOutOfRangeStatusEnum>();
                if (!handleOutOfRangeStatusDescriptor.IsInitialized)
                {
                    handleOutOfRangeStatusDescriptor.Initialize(
                        this,
                        HandleOutOfRangeStatusStatic,
                        true,
                        false);
                }
                return handleOutOfRangeStatusDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPrimitiveDescriptorStatic HandleOutOfRangeStatusStatic
        {
            get
            {
                return ReceiverComSpecStatic.HandleOutOfRangeStatus ?? (ReceiverComSpecStatic.HandleOutOfRangeStatus = new PrimitiveDescriptorStatic("HandleOutOfRangeStatus"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint > maxDeltaCounterInitDescriptor;

        [GeneratedCode("AR", "")]
public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MaxDeltaCounterInit 
        {
            get
            {
                maxDeltaCounterInitDescriptor = maxDeltaCounterInitDescriptor ?? new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>();
                if (!maxDeltaCounterInitDescriptor.IsInitialized)
                {
                    maxDeltaCounterInitDescriptor.Initialize(
                        this,
                        MaxDeltaCounterInitStatic,
                        () => new PositiveIntegerValueVariationPoint(this),
                        true,
                        false);
                }
                return maxDeltaCounterInitDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPropertyDescriptorStatic MaxDeltaCounterInitStatic
        {
            get
            {
                return ReceiverComSpecStatic.MaxDeltaCounterInit ?? (ReceiverComSpecStatic.MaxDeltaCounterInit = new PropertyDescriptorStatic("MaxDeltaCounterInit"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<System.Nullable<UInt32> > maxNoNewOrRepeatedDataDescriptor;

        [GeneratedCode("AR", "")]
public IPrimitiveDescriptor<System.Nullable<UInt32>> MaxNoNewOrRepeatedData 
        {
            get
            {
                maxNoNewOrRepeatedDataDescriptor = maxNoNewOrRepeatedDataDescriptor ?? new PrimitiveDescriptor<System.Nullable<UInt32>>();
                if (!maxNoNewOrRepeatedDataDescriptor.IsInitialized)
                {
                    maxNoNewOrRepeatedDataDescriptor.Initialize(
                        this,
                        MaxNoNewOrRepeatedDataStatic,
                        true,
                        false);
                }
                return maxNoNewOrRepeatedDataDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPrimitiveDescriptorStatic MaxNoNewOrRepeatedDataStatic
        {
            get
            {
                return ReceiverComSpecStatic.MaxNoNewOrRepeatedData ?? (ReceiverComSpecStatic.MaxNoNewOrRepeatedData = new PrimitiveDescriptorStatic("MaxNoNewOrRepeatedData"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps > networkRepresentationDescriptor;

        [GeneratedCode("AR", "")]
public ICreateablePropertyDescriptor<ISwDataDefProps> NetworkRepresentation 
        {
            get
            {
                networkRepresentationDescriptor = networkRepresentationDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
                if (!networkRepresentationDescriptor.IsInitialized)
                {
                    networkRepresentationDescriptor.Initialize(
                        this,
                        NetworkRepresentationStatic,
                        () => new SwDataDefProps(this),
                        true,
                        false);
                }
                return networkRepresentationDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPropertyDescriptorStatic NetworkRepresentationStatic
        {
            get
            {
                return ReceiverComSpecStatic.NetworkRepresentation ?? (ReceiverComSpecStatic.NetworkRepresentation = new PropertyDescriptorStatic("NetworkRepresentation"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<ReceiverIntentEnum > receiverIntentDescriptor;

        [GeneratedCode("AR", "")]
public IPrimitiveDescriptor<ReceiverIntentEnum> ReceiverIntent 
        {
            get
            {
                receiverIntentDescriptor = receiverIntentDescriptor ?? new PrimitiveDescriptor<ReceiverIntentEnum>();
                if (!receiverIntentDescriptor.IsInitialized)
                {
                    receiverIntentDescriptor.Initialize(
                        this,
                        ReceiverIntentStatic,
                        true,
                        false);
                }
                return receiverIntentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPrimitiveDescriptorStatic ReceiverIntentStatic
        {
            get
            {
                return ReceiverComSpecStatic.ReceiverIntent ?? (ReceiverComSpecStatic.ReceiverIntent = new PrimitiveDescriptorStatic("ReceiverIntent"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<IReceptionComSpecProps, ReceptionComSpecProps > receptionPropsDescriptor;

        [GeneratedCode("AR", "")]
public ICreateablePropertyDescriptor<IReceptionComSpecProps> ReceptionProps 
        {
            get
            {
                receptionPropsDescriptor = receptionPropsDescriptor ?? new CreateablePropertyDescriptor<IReceptionComSpecProps, ReceptionComSpecProps>();
                if (!receptionPropsDescriptor.IsInitialized)
                {
                    receptionPropsDescriptor.Initialize(
                        this,
                        ReceptionPropsStatic,
                        () => new ReceptionComSpecProps(this),
                        true,
                        false);
                }
                return receptionPropsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPropertyDescriptorStatic ReceptionPropsStatic
        {
            get
            {
                return ReceiverComSpecStatic.ReceptionProps ?? (ReceiverComSpecStatic.ReceptionProps = new PropertyDescriptorStatic("ReceptionProps"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<IVariableAccess, VariableAccess > replaceWithDescriptor;

        [GeneratedCode("AR", "")]
public ICreateablePropertyDescriptor<IVariableAccess> ReplaceWith 
        {
            get
            {
                replaceWithDescriptor = replaceWithDescriptor ?? new CreateablePropertyDescriptor<IVariableAccess, VariableAccess>();
                if (!replaceWithDescriptor.IsInitialized)
                {
                    replaceWithDescriptor.Initialize(
                        this,
                        ReplaceWithStatic,
                        () => new VariableAccess(ElementNameHelper.CreateNewDefaultName(this, "ReplaceWith", null), this),
                        true,
                        false);
                }
                return replaceWithDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPropertyDescriptorStatic ReplaceWithStatic
        {
            get
            {
                return ReceiverComSpecStatic.ReplaceWith ?? (ReceiverComSpecStatic.ReplaceWith = new PropertyDescriptorStatic("ReplaceWith"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<System.Nullable<UInt32> > syncCounterInitDescriptor;

        [GeneratedCode("AR", "")]
public IPrimitiveDescriptor<System.Nullable<UInt32>> SyncCounterInit 
        {
            get
            {
                syncCounterInitDescriptor = syncCounterInitDescriptor ?? new PrimitiveDescriptor<System.Nullable<UInt32>>();
                if (!syncCounterInitDescriptor.IsInitialized)
                {
                    syncCounterInitDescriptor.Initialize(
                        this,
                        SyncCounterInitStatic,
                        true,
                        false);
                }
                return syncCounterInitDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPrimitiveDescriptorStatic SyncCounterInitStatic
        {
            get
            {
                return ReceiverComSpecStatic.SyncCounterInit ?? (ReceiverComSpecStatic.SyncCounterInit = new PrimitiveDescriptorStatic("SyncCounterInit"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private TransformationComSpecPropssDescriptor transformationComSpecPropssDescriptor;

        [GeneratedCode("AR", "")]
public ReceiverComSpecDescriptors.ITransformationComSpecPropssDescriptor TransformationComSpecPropss 
        {
            get
            {
                transformationComSpecPropssDescriptor = transformationComSpecPropssDescriptor ?? new TransformationComSpecPropssDescriptor();
                if (!transformationComSpecPropssDescriptor.IsInitialized)
                {
                    transformationComSpecPropssDescriptor.Initialize(
                        this,
                        TransformationComSpecPropssStatic,
                        true);
                }
                return transformationComSpecPropssDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IListDescriptorStatic TransformationComSpecPropssStatic
        {
            get
            {
                return ReceiverComSpecStatic.TransformationComSpecPropss ?? (ReceiverComSpecStatic.TransformationComSpecPropss = new ListDescriptorStatic("TransformationComSpecPropss"));
            }
        }

        [GeneratedCode("AR", "")]
[DataMemberAttribute(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint > usesEndToEndProtectionDescriptor;

        [GeneratedCode("AR", "")]
public ICreateablePropertyDescriptor<IBooleanValueVariationPoint> UsesEndToEndProtection 
        {
            get
            {
                usesEndToEndProtectionDescriptor = usesEndToEndProtectionDescriptor ?? new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>();
                if (!usesEndToEndProtectionDescriptor.IsInitialized)
                {
                    usesEndToEndProtectionDescriptor.Initialize(
                        this,
                        UsesEndToEndProtectionStatic,
                        () => new BooleanValueVariationPoint(this),
                        true,
                        false);
                }
                return usesEndToEndProtectionDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
public static IPropertyDescriptorStatic UsesEndToEndProtectionStatic
        {
            get
            {
                return ReceiverComSpecStatic.UsesEndToEndProtection ?? (ReceiverComSpecStatic.UsesEndToEndProtection = new PropertyDescriptorStatic("UsesEndToEndProtection"));
            }
        }

        [GeneratedCode("AR", "")]
        public ReceiverComSpec(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ReceiverComSpec(ReceiverComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        protected override void Configure()
        {
            base.Configure();
            this.HandleOutOfRange.Set(HandleOutOfRangeEnum.NONE);
            this.UsesEndToEndProtection.SetNew().TrySetValue(false);
        }

        /// <summary>
        /// Returns a boolean formula which is needed for this element.
        /// </summary>
        public IBooleanFormula UsesEndToEndProtectionProxy 
        {
            get 
            {
                return this.GetUsesEndToEndProtectionProxy();
            }
        }
        
        /// <summary>
        /// Returns a boolean formula which is needed for this element.
        /// </summary>
        public  IBooleanFormula GetUsesEndToEndProtectionProxy()
        {
            return new BooleanFormula(this.UsesEndToEndProtection);
        }

        /// <summary>
        /// Returns an unsigned integer formula which is needed for this element.
        /// </summary>
        public IUintFormula GetMaxDeltaCounterInitProxy()
        {
            return new UintFormula(this.MaxDeltaCounterInit);
        }
        
        #region methods
		public override ElementCheckResult CheckThis(IPortInterface newPortInterface, IList<RawMessage> report = null)
        {
            ElementCheckResult result = base.CheckThis(newPortInterface, report);
            if (result == false)
            {
                return result;
            }

            if (!(newPortInterface is ISenderReceiverInterface)
                && !(newPortInterface is IServiceInterface))
            {
                if (report != null)
                {
                    var invalidObj = RelatedInterfaceElement();
                    report.Add(SoftwareSystemsMessages.InvalidReceiverComSpecMessage(this.Owner, this, invalidObj.Owner, invalidObj));
                }
                return new ElementCheckResult(() => SoftwareSystemsMessages.InvalidComSpecMessage(),
                    () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }
            return result;
        }
        public override IARObject RelatedInterfaceElement()
        {
            return this.DataElementRef.Value;
        }
        public override ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement)
        {
            var interfaceElement2 = interfaceElement as IVariableDataPrototype;
            if (interfaceElement2 == null )
            {
                return new ElementCheckResult(() => SoftwareSystemsMessages.InvalidComSpecMessage(),
                    () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }
            return DataElementRef.TrySet(interfaceElement2);
        }
        #endregion
		
        /// <inheritdoc/>
        public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
        {
            if (this == right)
            {
                return result == null || result.Count == 0;
            }
        
            var right2 = right as ReceiverComSpec;
            if (right2 == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityWrongType(
                        this.ElementType, right.ElementType));
                }
                return false;
            }
        
            if (this.HandleOutOfRange.Value != right2.HandleOutOfRange.Value && 
                (this.HandleOutOfRange.Value != HandleOutOfRangeEnum.NONE
                || right2.HandleOutOfRange.Value != default(HandleOutOfRangeEnum)) &&
                (this.HandleOutOfRange.Value != default(HandleOutOfRangeEnum)
                || right2.HandleOutOfRange.Value != HandleOutOfRangeEnum.NONE))
            {
                if (result == null)
                {
                    return false;
                }
                result.Add(SoftwareSystemsMessages.ComSpecCompatibilityHandleOutOfRange(
                        this.HandleOutOfRange.Value.ToString(), right2.HandleOutOfRange.Value.ToString()));
            }
            if (this.HandleOutOfRangeStatus.Value != right2.HandleOutOfRangeStatus.Value)
            {
                if (result == null)
                {
                    return false;
                }
                result.Add(SoftwareSystemsMessages.ComSpecCompatibilityHandleOutOfRangeStatus(
                        this.HandleOutOfRangeStatus.Value.ToString(), right2.HandleOutOfRangeStatus.Value.ToString()));
            }
            if (this.MaxDeltaCounterInit.Value != right2.MaxDeltaCounterInit.Value)
            {
                if (this.MaxDeltaCounterInit.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityMaxDeltaCounterInit(
                        "null", right2.MaxDeltaCounterInit.Value.ReadableContent()));
                }
                else if (right2.MaxDeltaCounterInit.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityMaxDeltaCounterInit(
                        this.MaxDeltaCounterInit.Value.ReadableContent(), "null"));
                }
                else if (this.MaxDeltaCounterInit.Value.CalculatedValue() != right2.MaxDeltaCounterInit.Value.CalculatedValue())
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityMaxDeltaCounterInit(
                        this.MaxDeltaCounterInit.Value.ReadableContent(), right2.MaxDeltaCounterInit.Value.ReadableContent()));
                }
            }
            if (!Nullable.Equals(this.MaxNoNewOrRepeatedData.Value, right2.MaxNoNewOrRepeatedData.Value))
            {
                if (this.MaxNoNewOrRepeatedData.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityMaxNoNewOrRepeatedData(
                        "null", right2.MaxNoNewOrRepeatedData.Value.ToString()));
                }
                else if (right2.MaxNoNewOrRepeatedData.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityMaxNoNewOrRepeatedData(
                        this.MaxNoNewOrRepeatedData.Value.ToString(), "null"));
                }
                else if (this.MaxNoNewOrRepeatedData.Value != right2.MaxNoNewOrRepeatedData.Value)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityMaxNoNewOrRepeatedData(
                        this.MaxNoNewOrRepeatedData.Value.ToString(), right2.MaxNoNewOrRepeatedData.Value.ToString()));
                }
            }
            if (!Nullable.Equals(this.SyncCounterInit.Value, right2.SyncCounterInit.Value))
            {
                if (this.SyncCounterInit.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilitySyncCounterInit(
                        "null", right2.SyncCounterInit.Value.ToString()));
                }
                else if (right2.SyncCounterInit.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilitySyncCounterInit(
                        this.SyncCounterInit.Value.ToString(), "null"));
                }
                else if (this.SyncCounterInit.Value != right2.SyncCounterInit.Value)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilitySyncCounterInit(
                        this.SyncCounterInit.Value.ToString(), right2.SyncCounterInit.Value.ToString()));
                }
            }
            if (this.UsesEndToEndProtection.Value != right2.UsesEndToEndProtection.Value)
            {
                if (this.UsesEndToEndProtection.Value == null)
                {
                    if (right2.UsesEndToEndProtection.Value.CalculatedValue().GetValueOrDefault() == true)
                    {
                        if (result == null)
                        {
                            return false;
                        }
                        result.Add(SoftwareSystemsMessages.ComSpecCompatibilityUsesEndToEndProtection());
                    }
                }
                else if (right2.UsesEndToEndProtection.Value == null)
                {
                    if (this.UsesEndToEndProtection.Value.CalculatedValue().GetValueOrDefault() == true)
                    {
                        if (result == null)
                        {
                            return false;
                        }
                        result.Add(SoftwareSystemsMessages.ComSpecCompatibilityUsesEndToEndProtection());
                    }
                }
                else if (this.UsesEndToEndProtection.Value.CalculatedValue() != right2.UsesEndToEndProtection.Value.CalculatedValue())
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityUsesEndToEndProtection());
                }
            }

            return result == null || result.Count == 0;
        }

        public String GetCategory()
        {
            return null;
        }

        /// <summary>
        /// Copies the base properties from the given source to 'this'
        /// </summary>
        internal void CopyCommonPropertiesFrom(IReceiverComSpec source)
        {
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol cloneProtocol = null;
            
            foreach (var obj in source.CompositeNetworkRepresentations)
            {
                this.CompositeNetworkRepresentations.AddCopy(obj, ref cloneProtocol, true);
            }
            this.DataElementRef.Set(source.DataElementRef.Value);
            this.HandleOutOfRange.Set(source.HandleOutOfRange.Value);
            this.HandleOutOfRangeStatus.Set(source.HandleOutOfRangeStatus.Value);
            if (source.MaxDeltaCounterInit.Value != null)
            {
                this.MaxDeltaCounterInit.SetCopy(source.MaxDeltaCounterInit.Value, ref cloneProtocol);
            }
            this.MaxNoNewOrRepeatedData.Set(source.MaxNoNewOrRepeatedData.Value);
            if (source.NetworkRepresentation.Value != null)
            {
                this.NetworkRepresentation.SetCopy(source.NetworkRepresentation.Value, ref cloneProtocol);
            }
            this.ReceiverIntent.Set(source.ReceiverIntent.Value);
            if (source.ReplaceWith.Value != null)
            {
                this.ReplaceWith.SetCopy(source.ReplaceWith.Value, ref cloneProtocol);
            }
            this.SyncCounterInit.Set(source.SyncCounterInit.Value);
            foreach (var obj in source.TransformationComSpecPropss)
            {
                this.TransformationComSpecPropss.AddCopy(obj, ref cloneProtocol);
            }
            if (source.ReceptionProps.Value != null)
            {
                this.ReceptionProps.SetCopy(source.ReceptionProps.Value, ref cloneProtocol);
            }
            if (source.UsesEndToEndProtection.Value != null)
            {
                this.UsesEndToEndProtection.SetCopy(source.UsesEndToEndProtection.Value, ref cloneProtocol);
            }
        }
		
        /// <summary>
        /// Adds SwDataDefPropsVariants to the given SwDataDefPropsVariants container (<see cref="ISwDataDefPropsHelper"/>)
        /// </summary>
        public virtual void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
        {
            var swDataDefPropsContent = this.GetSwDataDefProps();
            if (swDataDefPropsContent == null)
            {
                return;
            }

            if (!String.IsNullOrEmpty(swDataDefPropsContent.AdditionalNativeTypeQualifier.Value)
                && AdditionalNativeTypeQualifierMultiplicity.Max > 0)
            {
                value.AdditionalNativeTypeQualifier = swDataDefPropsContent.AdditionalNativeTypeQualifier.Value;
            }

            if (AnnotationMultiplicity.Max > 0)
            {
                value.Annotations.AddRange(swDataDefPropsContent.Annotations);
            }

            if (swDataDefPropsContent.BaseTypeRef.Value != null
                && BaseTypeMultiplicity.Max > 0)
            {
                value.BaseTypeRef = swDataDefPropsContent.BaseTypeRef.Value;
            }

            if (swDataDefPropsContent.CompuMethodRef.Value != null
                && CompuMethodMultiplicity.Max > 0)
            {
                value.CompuMethodRef = swDataDefPropsContent.CompuMethodRef.Value;
            }

            if (swDataDefPropsContent.DataConstrRef.Value != null
                && DataConstrMultiplicity.Max > 0)
            {
                value.DataConstrRef = swDataDefPropsContent.DataConstrRef.Value;
            }

            if (!String.IsNullOrEmpty(swDataDefPropsContent.DisplayFormat.Value)
                && DisplayFormatMultiplicity.Max > 0)
            {
                value.DisplayFormat = swDataDefPropsContent.DisplayFormat.Value;
            }

            if (swDataDefPropsContent.ImplementationDataTypeRef.Value != null
                && ImplementationDataTypeMultiplicity.Max > 0)
            {
                value.ImplementationDataTypeRef = swDataDefPropsContent.ImplementationDataTypeRef.Value as IImplementationDataType;
            }

            if (swDataDefPropsContent.InvalidValue.Value != null
                && InvalidValueMultiplicity.Max > 0)
            {
                value.InvalidValue = swDataDefPropsContent.InvalidValue.Value;
            }

            if (swDataDefPropsContent.SwAddrMethodRef.Value != null
                && SwAddrMethodMultiplicity.Max > 0)
            {
                value.SwAddrMethodRef = swDataDefPropsContent.SwAddrMethodRef.Value;
            }

            if (swDataDefPropsContent.SwAlignment.Value != null
                && SwAlignmentMultiplicity.Max > 0)
            {
                value.SwAlignment = swDataDefPropsContent.SwAlignment.Value;
            }

            if (swDataDefPropsContent.SwCalibrationAccess.Value != SwCalibrationAccessEnum.None
                && SwCalibrationAccessMultiplicity.Max > 0)
            {
                value.SwCalibrationAccess = swDataDefPropsContent.SwCalibrationAccess.Value;
            }

            if (swDataDefPropsContent.SwCalprmAxisSet.Value != null
                && SwCalprmAxisSetMultiplicity.Max > 0)
            {
                value.SwCalprmAxisSet = swDataDefPropsContent.SwCalprmAxisSet.Value;
            }

            if (value.SwImplPolicy == SwImplPolicyEnum.None
                && swDataDefPropsContent.SwImplPolicy.Value != SwImplPolicyEnum.None
                && SwImplPolicyMultiplicity.Max > 0)
            {
                value.SwImplPolicy = swDataDefPropsContent.SwImplPolicy.Value;
            }

            if (swDataDefPropsContent.SwIntendedResolution.Value != null
                && SwIntendedResolutionMultiplicity.Max > 0)
            {
                value.SwIntendedResolution = swDataDefPropsContent.SwIntendedResolution.Value;
            }

            if (swDataDefPropsContent.SwInterpolationMethod.Value != null
                && SwInterpolationMethodMultiplicity.Max > 0)
            {
                value.SwInterpolationMethod = swDataDefPropsContent.SwInterpolationMethod.Value;
            }

            if (swDataDefPropsContent.SwIsVirtual.Value != null
                && SwIsVirtualMultiplicity.Max > 0)
            {
                value.SwIsVirtual = swDataDefPropsContent.SwIsVirtual.Value;
            }

            if (swDataDefPropsContent.SwPointerTargetProps.Value != null
                && SwPointerTargetPropsMultiplicity.Max > 0)
            {
                value.SwPointerTargetProps = swDataDefPropsContent.SwPointerTargetProps.Value;
            }

            if (swDataDefPropsContent.SwRecordLayoutRef.Value != null
                && SwRecordLayoutMultiplicity.Max > 0)
            {
                value.SwRecordLayoutRef = swDataDefPropsContent.SwRecordLayoutRef.Value;
            }

            if (swDataDefPropsContent.SwRefreshTiming.Value != null
                && SwRefreshTimingMultiplicity.Max > 0)
            {
                value.SwRefreshTiming = swDataDefPropsContent.SwRefreshTiming.Value;
            }

            if (swDataDefPropsContent.SwTextProps.Value != null
                && SwTextPropsMultiplicity.Max > 0)
            {
                value.SwTextProps = swDataDefPropsContent.SwTextProps.Value;
            }

            if (swDataDefPropsContent.SwValueBlockSize.Value != null
                && SwValueBlockSizeMultiplicity.Max > 0)
            {
                value.SwValueBlockSize = swDataDefPropsContent.SwValueBlockSize.Value;
                value.SwValueBlockSizeProxy = new DoubleFormula(swDataDefPropsContent.SwValueBlockSize);
            }

            if (UnitMultiplicity.Max > 0)
            {
                if (swDataDefPropsContent.UnitRef.Value != null)
                {
                    value.UnitRef = swDataDefPropsContent.UnitRef.Value;
                }
                else if (swDataDefPropsContent.CompuMethodRef.Value != null)
                {
                    value.UnitRef = swDataDefPropsContent.CompuMethodRef.Value.UnitRef.Value;
                }
            }

            if (swDataDefPropsContent.ValueAxisDataTypeRef.Value != null
                && ValueAxisDataTypeMultiplicity.Max > 0)
            {
                value.ValueAxisDataTypeRef = swDataDefPropsContent.ValueAxisDataTypeRef.Value;
            }
        }

        /// <summary>
        /// Collect all SwDataDefPropsMultiplicity violations and show them in a raw message
        /// </summary>
        /// <returns>Returns an IEnumerable of raw messages containing the result of the validation (<see cref="RawMessage"/>)</returns>
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Fixes multiplicity violations 
        /// </summary>
        /// <returns>Returns an ElementCheckResult stating if the multiplicities could be fixed or not (<see cref="ElementCheckResult"/>)</returns>
        public ElementCheckResult FixActiveMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.FixMultiplicities(this.GetSwDataDefProps());
        }

        /// <summary>
        /// Returns the current <see cref="ISwDataDefPropsConditional"/> for the instance
        /// </summary>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            return NetworkRepresentation.Value?.GetConditional();
        }

        /// <summary>
        /// Creates or gets the current <see cref="ISwDataDefPropsConditional"/> for the instance
        /// </summary>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            if (NetworkRepresentation.Value == null)
            {
                return NetworkRepresentation.SetNew(true).SwDataDefPropsVariants.AddNew(true);
            }
            else
            {
                return NetworkRepresentation.Value.GetOrCreateDefault();
            }
        }

        /// <summary>
        /// Gets the <see cref="ISwDataDefPropsConditional"/> for the given <see cref="IApplicationCompositeElementDataPrototype"/> elements
        /// </summary>
        /// <param name="elements">Elements to get <see cref="ISwDataDefPropsConditional"/> for</param>
        public ISwDataDefPropsConditional GetSwDataDefProps(IEnumerable<IApplicationCompositeElementDataPrototype> elements)
        {
            var rootElement = this.DataElementRef.Value as VariableDataPrototype;

            if (this.CompositeNetworkRepresentations == null
                || this.CompositeNetworkRepresentations.Count == 0
                || !(rootElement?.TypeTref.Value is IApplicationDataType))
            {
                return null;
            }

            var elementsList = elements.ToList();

            foreach (var compNR in CompositeNetworkRepresentations)
            {
                var ir = compNR.LeafElementIref.Value;

                if (ir.TargetDataPrototypeRef.Value == elementsList[elementsList.Count -1]
                    && ir.ContextDataPrototypeRef.Count == elementsList.Count-1)
                {
                    
                    int i = 0;
                    bool wrongPath = false;
                    
                    foreach (var element in ir.ContextDataPrototypeRef)
                    {
                        if (element != elementsList[i])
                        {
                            wrongPath = true;
                        }
                        i++;
                    }

                    if (!wrongPath)
                    {
                        return compNR.NetworkRepresentation.Value?.GetConditional();
                    }
                }
            }
            return null;
        }
        #region SwDataDefProps multiplicities
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckAnnotationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckBaseTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckCompuMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckDataConstrMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckDisplayFormatMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckInvalidValueMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckStepSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwAlignmentMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwHostVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwTextPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckUnitMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
        }
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }
        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
        }
        #endregion

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!this.IsSplitable)
            {
                yield break;
            }
            foreach (var splittable in base.GetSplittables())
            {
                yield return splittable;
            }
            foreach (var representation in CompositeNetworkRepresentations)
            {
                yield return representation;
            }
            if (NetworkRepresentation.Value != null)
            {
                yield return NetworkRepresentation.Value;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            int foundIndex = 0;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "COMPOSITE-NETWORK-REPRESENTATIONS")) != null)
            {
                var referrables = ReferrablesDictionary.InitializeSplittable(CompositeNetworkRepresentations);
                int position = 0;
                foreach (var child in element.Elements(element.Name.Namespace + "COMPOSITE-NETWORK-REPRESENTATION"))
                {
                    ARObject item = referrables.TryGetByKey(CompositeNetworkRepresentation.ParseSplitKey(this, child), ref foundIndex);
                    if (item == null)
                    {
                        item = (ARObject)CompositeNetworkRepresentations.AddNew(false);
                        referrables.AddSplittable((ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(child, ref atElement, protocol, true);
                    if (!CompositeNetworkRepresentations.IsDefaultSorting
                        && position != foundIndex
                        && (bool)CompositeNetworkRepresentations.TryMove((ICompositeNetworkRepresentation)item, position))
                    {
                        referrables.Move(foundIndex, position);
                    }
                    position++;
                }
            }
            if (protocol.ImportMode() || !this.IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(CompositeNetworkRepresentations, true);
            }

            if ((element = node.Element(node.Name.Namespace + "DATA-ELEMENT-REF")) != null)
            {
                var target = XmlReaderHelper.ReadObjectReferenceContent(element, out string referenceDest, out string referenceBase, out System.Nullable<UInt32> referenceIndex, out string referenceContext);
                DataElementRef.Set(target, referenceDest, referenceBase, referenceIndex, referenceContext);
            }
            else if (clearNonSplits && DataElementRef.Value != null)
            {
                DataElementRef.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "HANDLE-OUT-OF-RANGE")) != null)
            {
                switch (element.Value)
                {
                    case "DEFAULT":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.DEFAULT);
                        break;
                    case "EXTERNAL-REPLACEMENT":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.EXTERNAL_REPLACEMENT);
                        break;
                    case "IGNORE":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.IGNORE);
                        break;
                    case "INVALID":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.INVALID);
                        break;
                    case "NONE":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.NONE);
                        break;
                    case "SATURATE":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.SATURATE);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                HandleOutOfRange.Set(default(HandleOutOfRangeEnum));
            }

            if ((element = node.Element(node.Name.Namespace + "HANDLE-OUT-OF-RANGE-STATUS")) != null)
            {
                switch (element.Value)
                {
                    case "INDICATE":
                        HandleOutOfRangeStatus.Set(HandleOutOfRangeStatusEnum.INDICATE);
                        break;
                    case "SILENT":
                        HandleOutOfRangeStatus.Set(HandleOutOfRangeStatusEnum.SILENT);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                HandleOutOfRangeStatus.Set(default(HandleOutOfRangeStatusEnum));
            }

            if ((element = node.Element(node.Name.Namespace + "MAX-DELTA-COUNTER-INIT")) != null)
            {
                if (MaxDeltaCounterInit.Value == null)
                {
                    MaxDeltaCounterInit.SetNew(false);
                }
                ((ARObject)MaxDeltaCounterInit.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && MaxDeltaCounterInit.Value != null)
            {
                MaxDeltaCounterInit.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "MAX-NO-NEW-OR-REPEATED-DATA")) != null)
            {
                MaxNoNewOrRepeatedData.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if (clearNonSplits)
            {
                MaxNoNewOrRepeatedData.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "NETWORK-REPRESENTATION")) != null)
            {
                string previousSplitKey = NetworkRepresentation.Value?.SplitKey();
                if (NetworkRepresentation.Value == null)
                {
                    NetworkRepresentation.SetNew(false);
                }
                ((ARObject)NetworkRepresentation.Value).ReadFromXml(element, ref atElement, protocol, true);
                protocol.ReportSinglePropertyMultiplicity(previousSplitKey, (ISplitCarrier)NetworkRepresentation.Value, NetworkRepresentation.PropertyName);
            }
            else if (protocol.ImportMode() || !this.IsSplitable)
            {
                if (NetworkRepresentation.Value != null)
                {
                    NetworkRepresentation.Clear();
                }
            }

            if ((element = node.Element(node.Name.Namespace + "RECEIVER-INTENT")) != null)
            {
                switch (element.Value)
                {
                    case "WILL-RECEIVE":
                        ReceiverIntent.Set(ReceiverIntentEnum.WILL_RECEIVE);
                        break;
                    case "WONT-RECEIVE":
                        ReceiverIntent.Set(ReceiverIntentEnum.WONT_RECEIVE);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                ReceiverIntent.Set(default(ReceiverIntentEnum));
            }

            if ((element = node.Element(node.Name.Namespace + "RECEPTION-PROPS")) != null)
            {
                if (ReceptionProps.Value == null)
                {
                    ReceptionProps.SetNew(false);
                }
                ((ARObject)ReceptionProps.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && ReceptionProps.Value != null)
            {
                ReceptionProps.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "REPLACE-WITH")) != null)
            {
                if (ReplaceWith.Value == null)
                {
                    ReplaceWith.SetNew(false);
                    ((IIdentifiable)ReplaceWith.Value).Uuid.Set(null);
                }
                ((ARObject)ReplaceWith.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && ReplaceWith.Value != null)
            {
                ReplaceWith.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "SYNC-COUNTER-INIT")) != null)
            {
                SyncCounterInit.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if (clearNonSplits)
            {
                SyncCounterInit.Set(null);
            }

            if (clearNonSplits)
            {
                TransformationComSpecPropss.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "TRANSFORMATION-COM-SPEC-PROPSS")) != null)
            {
                foreach (var child in element.Elements())
                {
                    switch (child.Name.LocalName)
                    {
                        case "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS":
                            ((ARObject)TransformationComSpecPropss.AddNewEndToEndTransformationComSpecProps(false)).ReadFromXml(child, ref atElement, protocol, true);
                            break;
                        case "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS":
                            ((ARObject)TransformationComSpecPropss.AddNewUserDefinedTransformationComSpecProps(false)).ReadFromXml(child, ref atElement, protocol, true);
                            break;
                    }
                }
            }

            if ((element = node.Element(node.Name.Namespace + "USES-END-TO-END-PROTECTION")) != null)
            {
                if (UsesEndToEndProtection.Value == null)
                {
                    UsesEndToEndProtection.SetNew(false);
                }
                ((ARObject)UsesEndToEndProtection.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && UsesEndToEndProtection.Value != null)
            {
                UsesEndToEndProtection.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (CompositeNetworkRepresentations.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null
                    || CompositeNetworkRepresentations.Any(item => item.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATIONS");
                    foreach (var representation in CompositeNetworkRepresentations)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || representation.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATION");
                            representation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }

            if (!String.IsNullOrEmpty(DataElementRef.AUTOSARReference.ExportInformation.Path)
                && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(DataElementRef)))
            {
                XmlReaderHelper.WriteObjectReference(writer, DataElementRef.AUTOSARReference, "DATA-ELEMENT-REF");
            }

            if (writeNonSplits)
            {
                switch (HandleOutOfRange.Value)
                {
                    case HandleOutOfRangeEnum.DEFAULT:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "DEFAULT");
                        break;
                    case HandleOutOfRangeEnum.EXTERNAL_REPLACEMENT:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "EXTERNAL-REPLACEMENT");
                        break;
                    case HandleOutOfRangeEnum.IGNORE:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "IGNORE");
                        break;
                    case HandleOutOfRangeEnum.INVALID:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "INVALID");
                        break;
                    case HandleOutOfRangeEnum.NONE:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "NONE");
                        break;
                    case HandleOutOfRangeEnum.SATURATE:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "SATURATE");
                        break;
                }
            }

            if (writeNonSplits)
            {
                switch (HandleOutOfRangeStatus.Value)
                {
                    case HandleOutOfRangeStatusEnum.INDICATE:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE-STATUS", "INDICATE");
                        break;
                    case HandleOutOfRangeStatusEnum.SILENT:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE-STATUS", "SILENT");
                        break;
                }
            }

            if (MaxDeltaCounterInit.Value != null
                && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(MaxDeltaCounterInit)))
            {
                writer.WriteStartElement("MAX-DELTA-COUNTER-INIT");
                MaxDeltaCounterInit.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (MaxNoNewOrRepeatedData.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MAX-NO-NEW-OR-REPEATED-DATA", MaxNoNewOrRepeatedData.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (NetworkRepresentation.Value != null
                && (!this.IsSplitable || autosarProjectFile == null || NetworkRepresentation.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
            {
                writer.WriteStartElement("NETWORK-REPRESENTATION");
                NetworkRepresentation.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (writeNonSplits)
            {
                switch (ReceiverIntent.Value)
                {
                    case ReceiverIntentEnum.WILL_RECEIVE:
                        writer.WriteElementString("RECEIVER-INTENT", "WILL-RECEIVE");
                        break;
                    case ReceiverIntentEnum.WONT_RECEIVE:
                        writer.WriteElementString("RECEIVER-INTENT", "WONT-RECEIVE");
                        break;
                }
            }

            if (ReceptionProps.Value != null
                && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ReceptionProps)))
            {
                writer.WriteStartElement("RECEPTION-PROPS");
                ReceptionProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (ReplaceWith.Value != null
                && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ReplaceWith)))
            {
                writer.WriteStartElement("REPLACE-WITH");
                ReplaceWith.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (SyncCounterInit.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("SYNC-COUNTER-INIT", SyncCounterInit.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (TransformationComSpecPropss.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS");
                foreach (var props in TransformationComSpecPropss)
                {
                    if (props.GetType() == typeof(EndToEndTransformationComSpecProps))
                    {
                        writer.WriteStartElement("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
                    }
                    else if (props.GetType() == typeof(UserDefinedTransformationComSpecProps))
                    {
                        writer.WriteStartElement("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
                    }
                    props.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (UsesEndToEndProtection.Value != null
                && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(UsesEndToEndProtection)))
            {
                writer.WriteStartElement("USES-END-TO-END-PROTECTION");
                UsesEndToEndProtection.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset && (object)descriptor == CompositeNetworkRepresentations)
            {
                InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(DataElementRef))
            {
                DataElementRef.Clear();
            }
            if (!splitKeyList.Contains(HandleOutOfRange))
            {
                HandleOutOfRange.Set(default(HandleOutOfRangeEnum));
            }
            if (!splitKeyList.Contains(HandleOutOfRangeStatus))
            {
                HandleOutOfRangeStatus.Set(default(HandleOutOfRangeStatusEnum));
            }
            if (!splitKeyList.Contains(MaxDeltaCounterInit))
            {
                MaxDeltaCounterInit.Clear();
            }
            if (!splitKeyList.Contains(MaxNoNewOrRepeatedData))
            {
                MaxNoNewOrRepeatedData.Set(null);
            }
            if (!splitKeyList.Contains(ReceiverIntent))
            {
                ReceiverIntent.Set(default(ReceiverIntentEnum));
            }
            if (!splitKeyList.Contains(ReceptionProps))
            {
                ReceptionProps.Clear();
            }
            if (!splitKeyList.Contains(ReplaceWith))
            {
                ReplaceWith.Clear();
            }
            if (!splitKeyList.Contains(SyncCounterInit))
            {
                SyncCounterInit.Set(null);
            }
            if (!splitKeyList.Contains(TransformationComSpecPropss))
            {
                TransformationComSpecPropss.Clear();
            }
            if (!splitKeyList.Contains(UsesEndToEndProtection))
            {
                UsesEndToEndProtection.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            bool HasNonSplitElement(string name)
            {
                return !splitKeyList.Contains(name) && node.Element(node.Name.Namespace + name) != null;
            }

            if (HasNonSplitElement("DATA-ELEMENT-REF")
                || HasNonSplitElement("HANDLE-OUT-OF-RANGE")
                || HasNonSplitElement("HANDLE-OUT-OF-RANGE-STATUS")
                || HasNonSplitElement("MAX-DELTA-COUNTER-INIT")
                || HasNonSplitElement("MAX-NO-NEW-OR-REPEATED-DATA")
                || HasNonSplitElement("RECEIVER-INTENT")
                || HasNonSplitElement("RECEPTION-PROPS")
                || HasNonSplitElement("REPLACE-WITH")
                || HasNonSplitElement("SYNC-COUNTER-INIT"))
            {
                return true;
            }

            if (!splitKeyList.Contains("TRANSFORMATION-COM-SPEC-PROPSS"))
            {
                var transformations = node.Element(node.Name.Namespace + "TRANSFORMATION-COM-SPEC-PROPSS");
                if (transformations != null && !transformations.IsEmpty)
                {
                    return true;
                }
            }

            return HasNonSplitElement("USES-END-TO-END-PROTECTION");
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains(DataElementRef) && DataElementRef.Value != null)
                || (!splitKeyList.Contains(HandleOutOfRange) && HandleOutOfRange.Value != default(HandleOutOfRangeEnum))
                || (!splitKeyList.Contains(HandleOutOfRangeStatus) && HandleOutOfRangeStatus.Value != default(HandleOutOfRangeStatusEnum))
                || (!splitKeyList.Contains(MaxDeltaCounterInit) && MaxDeltaCounterInit.Value != null)
                || (!splitKeyList.Contains(MaxNoNewOrRepeatedData) && MaxNoNewOrRepeatedData.Value.HasValue)
                || (!splitKeyList.Contains(ReceiverIntent) && ReceiverIntent.Value != default(ReceiverIntentEnum))
                || (!splitKeyList.Contains(ReceptionProps) && ReceptionProps.Value != null)
                || (!splitKeyList.Contains(ReplaceWith) && ReplaceWith.Value != null)
                || (!splitKeyList.Contains(SyncCounterInit) && SyncCounterInit.Value.HasValue)
                || (!splitKeyList.Contains(TransformationComSpecPropss) && TransformationComSpecPropss.Any())
                || (!splitKeyList.Contains(UsesEndToEndProtection) && UsesEndToEndProtection.Value != null);
        }

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var descriptor in base.SplittableListDescriptors)
                {
                    yield return descriptor;
                }
                yield return CompositeNetworkRepresentations;
            }
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class TransformationComSpecPropssDescriptor : ListDescriptor<ITransformationComSpecProps, TransformationComSpecProps>, ReceiverComSpecDescriptors.ITransformationComSpecPropssDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(
                        typeof(IEndToEndTransformationComSpecProps),
                        () => AddNewEndToEndTransformationComSpecProps(false),
                        CheckAddNewEndToEndTransformationComSpecProps);
                    yield return new CreationDelegate(
                        typeof(IUserDefinedTransformationComSpecProps),
                        () => AddNewUserDefinedTransformationComSpecProps(false),
                        CheckAddNewUserDefinedTransformationComSpecProps);
                }
            }

            [GeneratedCode("AR", "")]
            public IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps(bool configure = false)
            {
                IEndToEndTransformationComSpecProps value;
                BaseElement.EvaluateResultForException(TryAddNewEndToEndTransformationComSpecProps(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEndToEndTransformationComSpecProps(out IEndToEndTransformationComSpecProps value, bool configure = false)
            {
                return TryAddNewGeneric<EndToEndTransformationComSpecProps, IEndToEndTransformationComSpecProps>(
                    () => new EndToEndTransformationComSpecProps((ReceiverComSpec)Owner),
                    null,
                    out value,
                    configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEndToEndTransformationComSpecProps()
            {
                return CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps(bool configure = false)
            {
                IUserDefinedTransformationComSpecProps value;
                BaseElement.EvaluateResultForException(TryAddNewUserDefinedTransformationComSpecProps(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewUserDefinedTransformationComSpecProps(out IUserDefinedTransformationComSpecProps value, bool configure = false)
            {
                return TryAddNewGeneric<UserDefinedTransformationComSpecProps, IUserDefinedTransformationComSpecProps>(
                    () => new UserDefinedTransformationComSpecProps((ReceiverComSpec)Owner),
                    null,
                    out value,
                    configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewUserDefinedTransformationComSpecProps()
            {
                return CheckAddNewGeneric(null);
            }
        }
    }
}
