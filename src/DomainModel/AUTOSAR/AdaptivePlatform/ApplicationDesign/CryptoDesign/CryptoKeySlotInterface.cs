using System;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    /// <summary>
    /// Specification of a crypto key slot. 
    /// </summary>
    /// <remarks>
    /// This metaclass represents AUTOSAR ARXML element or attribute %CryptoKeySlotInterface with schema documentation: 
    /// %Specification of a crypto key slot.
    /// </remarks>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 1042)]
    public class CryptoKeySlotInterface : CryptoInterface, ICryptoKeySlotInterface
    {
        #region Constructors

        #region Default constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoKeySlotInterface"/> class.
        /// </summary>
        /// <param name="owner">The owner ECU resource of this domain model object. The element to use the <see cref="CryptoKeySlotInterface"/> object must not be NULL.</param>
        [GeneratedCode("AR", "")] // Added by AutosarApi as AR-element: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface
        public CryptoKeySlotInterface(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        [GeneratedCode("AR", "")] // Added by AutosarApi as AR-element: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface
        private static string DefaultName
        {
            get
            {
                return "CryptoKeySlotInterface";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoKeySlotInterface"/> class with specified name.
        /// </summary>
        /// <param name="name">The name of the created object. If a name is not given a new name is created automatically.</param>
        /// <param name="owner">The owner ECU resource of this domain model object. The element to use the <see cref="CryptoKeySlotInterface"/> object must not be NULL.</param>
        [GeneratedCode("AR", "")] // Added by AutosarApi as AR-element: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface
        public CryptoKeySlotInterface(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        #endregion


        #region Copy constructor
        [GeneratedCode("AR", "")] // Added by AutosarApi as AR-element: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface
        protected CryptoKeySlotInterface(CryptoKeySlotInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #endregion

        #region Descriptors

        #region AllocateShadowCopy
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> allocateShadowCopyDescriptor;

        /// <summary>
        /// Gets the primitive descriptor for the 'AllocateShadowCopy' property. Provides access to the value, its type information and manipulation method objects. 
        /// <para/>
        /// True if for aging a new key is allocated. This parameter may not be relevant for asynchronous key aging procedures, i.e., the original key may or may not be updated by the aging. 
        /// <para/>
        /// Tags: xml.value.default=“true” xml.name=ALLOCATE-SHADOW-COPY
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/ALLOCATE-SHADOW-COPY
        public IPrimitiveDescriptor<bool?> AllocateShadowCopy
        {
            get
            {
                allocateShadowCopyDescriptor = allocateShadowCopyDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!allocateShadowCopyDescriptor.IsInitialized)
                {
                    allocateShadowCopyDescriptor.Initialize(this, AllocateShadowCopyStatic, true, false, null);
                }
                return allocateShadowCopyDescriptor;
            }
        }

        /// <summary>
        /// Gets the non-generic primitive descriptor for the 'AllocateShadowCopy' property. Provides access to the type information and metadata.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/ALLOCATE-SHADOW-COPY
        public static IPrimitiveDescriptorStatic AllocateShadowCopyStatic
        {
            get
            {
                return CryptoKeySlotInterfaceStatic.AllocateShadowCopy = CryptoKeySlotInterfaceStatic.AllocateShadowCopy ?? new PrimitiveDescriptorStatic("AllocateShadowCopy");
            }
        }
        #endregion

        #region CryptoAlgId
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> cryptoAlgIdDescriptor;

        /// <summary>
        /// Gets the primitive descriptor for the 'CryptoAlgId' property. Provides access to the value, its type information and manipulation method objects. 
        /// <para/>
        /// For the given CRYPTO_ALGID a certain upper limit for security is expected. The mapping of values to a security level (lowest, medium, high, highest) is not within the scope of the Crypto Driver. This link shall reference a SwcServiceDependency describing the used CRYPTO_ALGID in the corresponding service instances. 
        /// <para/>
        /// Tags: xml.name=CRYPTO-ALG-ID
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/CRYPTO-ALG-ID
        public IPrimitiveDescriptor<string> CryptoAlgId
        {
            get
            {
                cryptoAlgIdDescriptor = cryptoAlgIdDescriptor ?? new PrimitiveDescriptor<string>();
                if (!cryptoAlgIdDescriptor.IsInitialized)
                {
                    cryptoAlgIdDescriptor.Initialize(this, CryptoAlgIdStatic, true, false, null);
                }
                return cryptoAlgIdDescriptor;
            }
        }

        /// <summary>
        /// Gets the non-generic primitive descriptor for the 'CryptoAlgId' property. Provides access to the type information and metadata.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/CRYPTO-ALG-ID
        public static IPrimitiveDescriptorStatic CryptoAlgIdStatic
        {
            get
            {
                return CryptoKeySlotInterfaceStatic.CryptoAlgId = CryptoKeySlotInterfaceStatic.CryptoAlgId ?? new PrimitiveDescriptorStatic("CryptoAlgId");
            }
        }
        #endregion

        #region CryptoObjectType
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<CryptoObjectTypeEnum> cryptoObjectTypeDescriptor;

        /// <summary>
        /// Gets the primitive descriptor for the 'CryptoObjectType' property. Provides access to the value, its type information and manipulation method objects. 
        /// <para/>
        /// This enum specifies which object content can be stored in this slot. If the slot type is PrivateKey or SymmetricKey the default value shall be “mandatory known demand only”.The description of the cryptoObjectTypes can be found in SWS CryptoDriver and in the AUTOSAR glossary. 
        /// <para/>
        /// Tags: xml.latestBoundVersion=4.2.1 xml.name=CRYPTO-OBJECT-TYPE
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/CRYPTO-OBJECT-TYPE
        public IPrimitiveDescriptor<CryptoObjectTypeEnum> CryptoObjectType
        {
            get
            {
                cryptoObjectTypeDescriptor = cryptoObjectTypeDescriptor ?? new PrimitiveDescriptor<CryptoObjectTypeEnum>();
                if (!cryptoObjectTypeDescriptor.IsInitialized)
                {
                    cryptoObjectTypeDescriptor.Initialize(this, CryptoObjectTypeStatic, true, false, null);
                }
                return cryptoObjectTypeDescriptor;
            }
        }

        /// <summary>
        /// Gets the non-generic primitive descriptor for the 'CryptoObjectType' property. Provides access to the type information and metadata.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/CRYPTO-OBJECT-TYPE
        public static IPrimitiveDescriptorStatic CryptoObjectTypeStatic
        {
            get
            {
                return CryptoKeySlotInterfaceStatic.CryptoObjectType = CryptoKeySlotInterfaceStatic.CryptoObjectType ?? new PrimitiveDescriptorStatic("CryptoObjectType");
            }
        }
        #endregion

        #region KeySlotAllowedModification
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ICryptoKeySlotAllowedModification, CryptoKeySlotAllowedModification> keySlotAllowedModificationDescriptor;

        /// <summary>
        /// Gets the <see cref="ICryptoKeySlotAllowedModification"/> descriptor for the 'KeySlotAllowedModification' property. Provides access to the value, its type information and manipulation method objects.
        /// <para/>
        /// Configures whether modifications are allowed for the container CryptoKeySlot. These parameters are only relevant for Key Elements in CryptoKeySlot.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/KEY-SLOT-ALLOWED-MODIFICATION
        public ICreateablePropertyDescriptor<ICryptoKeySlotAllowedModification> KeySlotAllowedModification
        {
            get
            {
                keySlotAllowedModificationDescriptor = keySlotAllowedModificationDescriptor ?? new CreateablePropertyDescriptor<ICryptoKeySlotAllowedModification, CryptoKeySlotAllowedModification>();
                if (!keySlotAllowedModificationDescriptor.IsInitialized)
                {
                    keySlotAllowedModificationDescriptor.Initialize(this, KeySlotAllowedModificationStatic, () => new CryptoKeySlotAllowedModification(this), true);
                }
                return keySlotAllowedModificationDescriptor;
            }
        }

        /// <summary>
        /// Gets the non-generic property descriptor for the 'KeySlotAllowedModification' property. Provides access to the type information and metadata.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/KEY-SLOT-ALLOWED-MODIFICATION
        public static IPropertyDescriptorStatic KeySlotAllowedModificationStatic
        {
            get
            {
                return CryptoKeySlotInterfaceStatic.KeySlotAllowedModification = CryptoKeySlotInterfaceStatic.KeySlotAllowedModification ?? new PropertyDescriptorStatic("KeySlotAllowedModification");
            }
        }
        #endregion

        #region KeySlotContentAllowedUsages
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ICryptoKeySlotContentAllowedUsage, CryptoKeySlotContentAllowedUsage> keySlotContentAllowedUsagesDescriptor;

        /// <summary>
        /// Gets the <see cref="ICryptoKeySlotContentAllowedUsage"/> descriptor for the 'KeySlotContentAllowedUsages' list. Provides access to factory methods for creating elements of list and methods for manipulating its content.
        /// <para/>
        /// The cardinality 0…* is interpreted as follows (from most to least restrictive): a) The CryptoKeySlot shall contain for every offered usage an appropriate AllowedUsage , the container CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE shall be available. b) Some uses (“allowedUsages”) are not provided by the slot but exist.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/KEY-SLOT-CONTENT-ALLOWED-USAGES
        public ICreateableListDescriptor<ICryptoKeySlotContentAllowedUsage> KeySlotContentAllowedUsages
        {
            get
            {
                keySlotContentAllowedUsagesDescriptor = keySlotContentAllowedUsagesDescriptor ?? new CreateableListDescriptor<ICryptoKeySlotContentAllowedUsage, CryptoKeySlotContentAllowedUsage>();
                if (!keySlotContentAllowedUsagesDescriptor.IsInitialized)
                {
                    keySlotContentAllowedUsagesDescriptor.Initialize(this, KeySlotContentAllowedUsagesStatic, () => new CryptoKeySlotContentAllowedUsage(this), true, 0, 255, false);
                }
                return keySlotContentAllowedUsagesDescriptor;
            }
        }

        /// <summary>
        /// Gets the non-generic list descriptor for the 'KeySlotContentAllowedUsages' property. Provides access to the type information and metadata.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/KEY-SLOT-CONTENT-ALLOWED-USAGES
        public static IListDescriptorStatic KeySlotContentAllowedUsagesStatic
        {
            get
            {
                return CryptoKeySlotInterfaceStatic.KeySlotContentAllowedUsages = CryptoKeySlotInterfaceStatic.KeySlotContentAllowedUsages ?? new ListDescriptorStatic("KeySlotContentAllowedUsages");
            }
        }
        #endregion

        #region SlotCapacity
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> slotCapacityDescriptor;

        /// <summary>
        /// Gets the primitive descriptor for the 'SlotCapacity' property. Provides access to the value, its type information and manipulation method objects. 
        /// <para/>
        /// If CryptoKeySlot contains Key elements then this value specifies how many independent key elements are stored in the slot. 
        /// <para/>
        /// Tags: xml.value.max=18446744073709551615 xml.value.min=0 xml.name=SLOT-CAPACITY xml.typeConverter=torneTec.ZalmeRa.DomainModel.EntityFoundation.ValueConverters.PlatformTypeValueConverter xml.typeName=uint64
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/SLOT-CAPACITY
        public IPrimitiveDescriptor<uint?> SlotCapacity
        {
            get
            {
                slotCapacityDescriptor = slotCapacityDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!slotCapacityDescriptor.IsInitialized)
                {
                    slotCapacityDescriptor.Initialize(this, SlotCapacityStatic, true, false, null);
                }
                return slotCapacityDescriptor;
            }
        }

        /// <summary>
        /// Gets the non-generic primitive descriptor for the 'SlotCapacity' property. Provides access to the type information and metadata.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/SLOT-CAPACITY
        public static IPrimitiveDescriptorStatic SlotCapacityStatic
        {
            get
            {
                return CryptoKeySlotInterfaceStatic.SlotCapacity = CryptoKeySlotInterfaceStatic.SlotCapacity ?? new PrimitiveDescriptorStatic("SlotCapacity");
            }
        }
        #endregion

        #region SlotType
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<CryptoKeySlotTypeEnum> slotTypeDescriptor;

        /// <summary>
        /// Gets the primitive descriptor for the 'SlotType' property. Provides access to the value, its type information and manipulation method objects. 
        /// <para/>
        /// Determines the general visibility ofthe key slot, i.e. mapping to the SWC layer or MACHINE layer. 
        /// <para/>
        /// Tags: xml.name=SLOT-TYPE
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/SLOT-TYPE
        public IPrimitiveDescriptor<CryptoKeySlotTypeEnum> SlotType
        {
            get
            {
                slotTypeDescriptor = slotTypeDescriptor ?? new PrimitiveDescriptor<CryptoKeySlotTypeEnum>();
                if (!slotTypeDescriptor.IsInitialized)
                {
                    slotTypeDescriptor.Initialize(this, SlotTypeStatic, true, false, null);
                }
                return slotTypeDescriptor;
            }
        }

        /// <summary>
        /// Gets the non-generic primitive descriptor for the 'SlotType' property. Provides access to the type information and metadata.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/SLOT-TYPE
        public static IPrimitiveDescriptorStatic SlotTypeStatic
        {
            get
            {
                return CryptoKeySlotInterfaceStatic.SlotType = CryptoKeySlotInterfaceStatic.SlotType ?? new PrimitiveDescriptorStatic("SlotType");
            }
        }
        #endregion

        #region BlueprintPolicys
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicy, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicy>, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor // Added by AutosarApi as AR-element: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/.BLUEPRINT-POLICYS
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), () => CheckAddNewBlueprintPolicyList());
                    yield return new CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), () => CheckAddNewBlueprintPolicyNotModifiable());
                    yield return new CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), () => CheckAddNewBlueprintPolicySingle());
                }
            }

            #region AddNewBlueprintPolicyList
            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out value, configure));
                return value;
            }
            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewBlueprintPolicyList(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList value, bool configure = false)
            {
                return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList((CryptoKeySlotInterface)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return CheckAddNewGeneric(null);
            }
            #endregion

            #region AddNewBlueprintPolicyNotModifiable
            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out value, configure));
                return value;
            }
            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable((CryptoKeySlotInterface)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return CheckAddNewGeneric(null);
            }
            #endregion

            #region AddNewBlueprintPolicySingle
            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out value, configure));
                return value;
            }
            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewBlueprintPolicySingle(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle value, bool configure = false)
            {
                return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle((CryptoKeySlotInterface)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return CheckAddNewGeneric(null);
            }
            #endregion
        }
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CryptoKeySlotInterface.BlueprintPolicysDescriptor blueprintPolicysDescriptor = null;

        /// <summary>
        /// Gets the <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor"/> descriptor for the 'BlueprintPolicys' list. Provides access to factory methods for creating elements of list and methods for manipulating its content.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as AR-element: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/.BLUEPRINT-POLICYS
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!blueprintPolicysDescriptor.IsInitialized)
                {
                    blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false);
                }
                return blueprintPolicysDescriptor;
            }
        }

        /// <summary>
        /// Gets the non-generic list descriptor for the 'BlueprintPolicys' property. Provides access to the type information and metadata.
        /// </summary>
        [GeneratedCode("AR", "")] // Added by AutosarApi as Attribute: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface/.BLUEPRINT-POLICYS
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                return CryptoKeySlotInterfaceStatic.BlueprintPolicys = CryptoKeySlotInterfaceStatic.BlueprintPolicys ?? new ListDescriptorStatic("BlueprintPolicys");
            }
        }
        #endregion
        #endregion

        #region (De)Serialization

        #region CreateElementForCopy

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CryptoKeySlotInterface(this, newOwner, copyProtocol); // Added by AutosarApi as AR-element: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface
        }
        #endregion

        #region ReadFromXml

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;

            // Call the read of base class
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            int offset = 0;
            if (clearNonSplits)
                BlueprintPolicys.Clear();

            XElement childElement;
            #region BLUEPRINT-POLICYS
            if ((childElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
            {
                foreach (XElement subChildElement in childElement.Elements())
                {
                    switch (subChildElement.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(subChildElement, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(subChildElement, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(subChildElement, ref atElement, protocol);
                            break;
                    }
                }
            }
            #endregion

            #region ALLOCATE-SHADOW-COPY
            if ((childElement = node.Element(node.Name.Namespace + "ALLOCATE-SHADOW-COPY")) != null)
            {
                AllocateShadowCopy.Set((bool)childElement);
            }
            else if (clearNonSplits)
            {
                AllocateShadowCopy.Set(null);
            }
            #endregion

            #region CRYPTO-ALG-ID
            if ((childElement = node.Element(node.Name.Namespace + "CRYPTO-ALG-ID")) != null)
            {
                CryptoAlgId.Set(childElement.Value == string.Empty ? (string)null : childElement.Value);
            }
            else if (clearNonSplits)
            {
                CryptoAlgId.Set(null);
            }
            #endregion

            #region CRYPTO-OBJECT-TYPE
            if ((childElement = node.Element(node.Name.Namespace + "CRYPTO-OBJECT-TYPE")) != null)
            {
                switch (childElement.Value)
                {
                    case "PRIVATE-KEY":
                        CryptoObjectType.Set(CryptoObjectTypeEnum.PRIVATEKEY);
                        break;
                    case "PUBLIC-KEY":
                        CryptoObjectType.Set(CryptoObjectTypeEnum.PUBLICKEY);
                        break;
                    case "SECRET-SEED":
                        CryptoObjectType.Set(CryptoObjectTypeEnum.SECRETSEED);
                        break;
                    case "SIGNATURE":
                        CryptoObjectType.Set(CryptoObjectTypeEnum.SIGNATURE);
                        break;
                    case "SYMMETRIC-KEY":
                        CryptoObjectType.Set(CryptoObjectTypeEnum.SYMMETRICKEY);
                        break;
                    case "UNDEFINED":
                        CryptoObjectType.Set(CryptoObjectTypeEnum.UNDEFINED);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                CryptoObjectType.Set(CryptoObjectTypeEnum.DEFAULT);
            }
            #endregion

            #region KEY-SLOT-ALLOWED-MODIFICATION
            if ((childElement = node.Element(node.Name.Namespace + "KEY-SLOT-ALLOWED-MODIFICATION")) != null)
            {
                if (KeySlotAllowedModification.Value == null)
                {
                    KeySlotAllowedModification.SetNew(false);
                }
                ((ARObject)KeySlotAllowedModification.Value).ReadFromXml(childElement, ref atElement, protocol);
            }
            else if (clearNonSplits && KeySlotAllowedModification.Value != null)
            {
                KeySlotAllowedModification.Clear();
            }
            #endregion

            #region KEY-SLOT-CONTENT-ALLOWED-USAGES
            if ((childElement = node.Element(node.Name.Namespace + "KEY-SLOT-CONTENT-ALLOWED-USAGES")) != null)
            {
                offset = 0;
                if (!clearNonSplits)
                {
                    offset = KeySlotContentAllowedUsages.Count;
                }
                foreach (XElement subChildElement in childElement.Elements(childElement.Name.Namespace + "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE"))
                {
                    if (KeySlotContentAllowedUsages.Count == offset)
                    {
                        ((ARObject)KeySlotContentAllowedUsages.AddNew()).ReadFromXml(subChildElement, ref atElement, protocol);
                    }
                    else
                    {
                        ((ARObject)KeySlotContentAllowedUsages.ElementAt(offset)).ReadFromXml(subChildElement, ref atElement, protocol);
                    }
                    offset++;
                }
            }
            if (clearNonSplits)
            {
                while (KeySlotContentAllowedUsages.Count > offset)
                {
                    KeySlotContentAllowedUsages.Last().Delete();
                }
            }
            #endregion

            #region SLOT-CAPACITY
            if ((childElement = node.Element(node.Name.Namespace + "SLOT-CAPACITY")) != null)
            {
                SlotCapacity.Set(XmlReaderHelper.ReadCustomUInt(childElement, this));
            }
            else if (clearNonSplits)
            {
                SlotCapacity.Set(null);
            }
            #endregion

            #region SLOT-TYPE
            if ((childElement = node.Element(node.Name.Namespace + "SLOT-TYPE")) != null)
            {
                switch (childElement.Value)
                {
                    case "APPLICATION":
                        SlotType.Set(CryptoKeySlotTypeEnum.APPLICATION);
                        break;
                    case "MACHINE":
                        SlotType.Set(CryptoKeySlotTypeEnum.MACHINE);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                SlotType.Set(CryptoKeySlotTypeEnum.DEFAULT);
            }
            #endregion
        }
        #endregion

        #region WriteToXml

        [GeneratedCode("ARXML", "")] // Added by AutosarApi as AR-element: org.artop.ecuc.clientserver.gautosar/Deployment-Specific-Modeling-Compounds/Crypto-Interface/Crypto-Services/Crypto-Common-Structure/Crypto-Key-Slot-Interface
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);

            if (writeNonSplits)
                WriteAttributesToXml(writer);

            #region SHORT-NAME
            if (writeNonSplits || splitKeyList.Contains(ShortName))
            {
                if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
                    }
                    if (!string.IsNullOrEmpty(ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
                    }
                    writer.WriteString(ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
                }
            }
            #endregion

            #region SHORT-NAME-FRAGMENTS
            if (ShortNameFragments.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (var fragment in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    fragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            #endregion

            #region LONG-NAME
            if (LongName.Value != null)
            {
                if (writeNonSplits || splitKeyList.Contains(LongName))
                {
                    writer.WriteStartElement("LONG-NAME");
                    LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            #endregion

            #region DESC
            if (Desc.Value != null)
            {
                if (writeNonSplits || splitKeyList.Contains(Desc))
                {
                    writer.WriteStartElement("DESC");
                    Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            #endregion

            #region CATEGORY
            if (!string.IsNullOrEmpty(Category.Value))
            {
                if (writeNonSplits || splitKeyList.Contains(Category))
                {
                    writer.WriteElementString("CATEGORY", Category.Value);
                }
            }
            #endregion

            #region ADMIN-DATA
            if (AdminData.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            #endregion

            #region INTRODUCTION
            if (Introduction.Value != null)
            {
                if (writeNonSplits || splitKeyList.Contains(Introduction))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            #endregion

            #region ANNOTATIONS
            if (Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var annotation in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            #endregion

            #region VARIATION-POINT
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList.Contains(VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            #endregion

            #region BLUEPRINT-POLICYS
            if (BlueprintPolicys.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (var blueprintPolicy in BlueprintPolicys)
                {
                    if (blueprintPolicy.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (blueprintPolicy.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (blueprintPolicy.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    blueprintPolicy.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            #endregion

            #region IS-SERVICE
            if (IsService.Value != null)
            {
                if (writeNonSplits || splitKeyList.Contains(IsService))
                {
                    writer.WriteStartElement("IS-SERVICE");
                    IsService.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            #endregion

            #region NAMESPACES
            if (Namespaces.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || Namespaces.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("NAMESPACES");
                    foreach (var namespace_ in Namespaces)
                    {
                        if (!IsSplitable || autosarProjectFile == null || namespace_.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("SYMBOL-PROPS");
                            namespace_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            #endregion

            #region SERVICE-KIND
            if (writeNonSplits)
            {
                switch (ServiceKind.Value)
                {
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.ANYSTANDARDIZED:
                        writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.BASICSOFTWAREMODEMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.COMMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "COM-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.CRYPTOKEYMANAGEMENT:
                        writer.WriteElementString("SERVICE-KIND", "CRYPTO-KEY-MANAGEMENT");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.CRYPTOSERVICEMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.DEFAULTERRORTRACER:
                        writer.WriteElementString("SERVICE-KIND", "DEFAULT-ERROR-TRACER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.DIAGNOSTICCOMMUNICATIONMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.DIAGNOSTICEVENTMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.DIAGNOSTICLOGANDTRACE:
                        writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.ECUMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.ERRORTRACER:
                        writer.WriteElementString("SERVICE-KIND", "ERROR-TRACER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.FUNCTIONINHITIONMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.HARDWARETESTMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "HARDWARE-TEST-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.INTRUSIONDETECTIONSECURITYMANAGEMENT:
                        writer.WriteElementString("SERVICE-KIND", "INTRUSION-DETECTION-SECURITY-MANAGEMENT");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.J1939DCM:
                        writer.WriteElementString("SERVICE-KIND", "J-1939-DCM");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.J1939REQUESTMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "J-1939-REQUEST-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.NONVOLATILERAMMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.OPERATINGSYSTEM:
                        writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.SECUREONBOARDCOMMUNICATION:
                        writer.WriteElementString("SERVICE-KIND", "SECURE-ON-BOARD-COMMUNICATION");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.SYNCBASETIMEMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.V2XFACILITIES:
                        writer.WriteElementString("SERVICE-KIND", "V-2-X-FACILITIES");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.V2XMANAGEMENT:
                        writer.WriteElementString("SERVICE-KIND", "V-2-X-MANAGEMENT");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.VENDORSPECIFIC:
                        writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC");
                        break;
                    case CommonStructure.ServiceNeeds.ServiceProviderEnum.WATCHDOGMANAGER:
                        writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER");
                        break;
                }
            }
            #endregion

            #region ALLOCATE-SHADOW-COPY
            if (AllocateShadowCopy.Value != null & writeNonSplits)
            {
                writer.WriteElementString("ALLOCATE-SHADOW-COPY", AllocateShadowCopy.Value.Value ? "true" : "false");
            }
            #endregion

            #region CRYPTO-ALG-ID
            if (!string.IsNullOrEmpty(CryptoAlgId.Value))
            {
                if (writeNonSplits || splitKeyList.Contains(CryptoAlgId))
                {
                    writer.WriteElementString("CRYPTO-ALG-ID", CryptoAlgId.Value);
                }
            }
            #endregion

            #region CRYPTO-OBJECT-TYPE
            if (writeNonSplits)
            {
                switch (CryptoObjectType.Value)
                {
                    case CryptoObjectTypeEnum.PRIVATEKEY:
                        writer.WriteElementString("CRYPTO-OBJECT-TYPE", "PRIVATE-KEY");
                        break;
                    case CryptoObjectTypeEnum.PUBLICKEY:
                        writer.WriteElementString("CRYPTO-OBJECT-TYPE", "PUBLIC-KEY");
                        break;
                    case CryptoObjectTypeEnum.SECRETSEED:
                        writer.WriteElementString("CRYPTO-OBJECT-TYPE", "SECRET-SEED");
                        break;
                    case CryptoObjectTypeEnum.SIGNATURE:
                        writer.WriteElementString("CRYPTO-OBJECT-TYPE", "SIGNATURE");
                        break;
                    case CryptoObjectTypeEnum.SYMMETRICKEY:
                        writer.WriteElementString("CRYPTO-OBJECT-TYPE", "SYMMETRIC-KEY");
                        break;
                    case CryptoObjectTypeEnum.UNDEFINED:
                        writer.WriteElementString("CRYPTO-OBJECT-TYPE", "UNDEFINED");
                        break;
                }
            }
            #endregion

            #region KEY-SLOT-ALLOWED-MODIFICATION
            if (KeySlotAllowedModification.Value != null)
            {
                if (writeNonSplits || splitKeyList.Contains(KeySlotAllowedModification))
                {
                    writer.WriteStartElement("KEY-SLOT-ALLOWED-MODIFICATION");
                    KeySlotAllowedModification.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            #endregion

            #region KEY-SLOT-CONTENT-ALLOWED-USAGES
            if (KeySlotContentAllowedUsages.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("KEY-SLOT-CONTENT-ALLOWED-USAGES");
                foreach (var usage in KeySlotContentAllowedUsages)
                {
                    writer.WriteStartElement("CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE");
                    usage.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            #endregion

            #region SLOT-CAPACITY
            if (SlotCapacity.Value != null & writeNonSplits)
            {
                writer.WriteElementString("SLOT-CAPACITY", SlotCapacity.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            #endregion

            #region SLOT-TYPE
            if (writeNonSplits)
            {
                switch (SlotType.Value)
                {
                    case CryptoKeySlotTypeEnum.APPLICATION:
                        writer.WriteElementString("SLOT-TYPE", "APPLICATION");
                        break;
                    case CryptoKeySlotTypeEnum.MACHINE:
                        writer.WriteElementString("SLOT-TYPE", "MACHINE");
                        break;
                }
            }
            #endregion
        }
        #endregion


        #region Split

        #region FillSplitKeyList

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }
        #endregion

        #region InternalDeleteNonSplitProperties

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BlueprintPolicys))
                BlueprintPolicys.Clear();
            if (!splitKeyList.Contains(AllocateShadowCopy))
                AllocateShadowCopy.Set(null);
            if (!splitKeyList.Contains(CryptoAlgId))
                CryptoAlgId.Set(null);
            if (!splitKeyList.Contains(CryptoObjectType))
                CryptoObjectType.Set(CryptoObjectTypeEnum.DEFAULT);
            if (!splitKeyList.Contains(KeySlotAllowedModification))
                KeySlotAllowedModification.Clear();
            if (!splitKeyList.Contains(KeySlotContentAllowedUsages))
                KeySlotContentAllowedUsages.Clear();
            if (!splitKeyList.Contains(SlotCapacity))
                SlotCapacity.Set(null);
            if (!splitKeyList.Contains(SlotType))
                SlotType.Set(CryptoKeySlotTypeEnum.DEFAULT);
        }
        #endregion

        #region HasNonSplits

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;

            XElement childNode;
            childNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
            if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && childNode != null && !childNode.IsEmpty)
                return true;
            if (!splitKeyList.Contains("ALLOCATE-SHADOW-COPY") && node.Element(node.Name.Namespace + "ALLOCATE-SHADOW-COPY") != null)
                return true;
            if (!splitKeyList.Contains("CRYPTO-ALG-ID") && node.Element(node.Name.Namespace + "CRYPTO-ALG-ID") != null)
                return true;
            if (!splitKeyList.Contains("CRYPTO-OBJECT-TYPE") && node.Element(node.Name.Namespace + "CRYPTO-OBJECT-TYPE") != null)
                return true;
            if (!splitKeyList.Contains("KEY-SLOT-ALLOWED-MODIFICATION") && node.Element(node.Name.Namespace + "KEY-SLOT-ALLOWED-MODIFICATION") != null)
                return true;
            childNode = node.Element(node.Name.Namespace + "KEY-SLOT-CONTENT-ALLOWED-USAGES");
            if (!splitKeyList.Contains("KEY-SLOT-CONTENT-ALLOWED-USAGES") && childNode != null && !childNode.IsEmpty)
                return true;
            if (!splitKeyList.Contains("SLOT-CAPACITY") && node.Element(node.Name.Namespace + "SLOT-CAPACITY") != null)
                return true;
            if (!splitKeyList.Contains("SLOT-TYPE") && node.Element(node.Name.Namespace + "SLOT-TYPE") != null)
                return true;
            return false;
        }

        #endregion

        #region HasNonSplits

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;

            if (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any())
                return true;
            if (!splitKeyList.Contains(AllocateShadowCopy) && AllocateShadowCopy.Value != null)
                return true;
            if (!splitKeyList.Contains(CryptoAlgId) && CryptoAlgId.Value != null)
                return true;
            if (!splitKeyList.Contains(CryptoObjectType) && CryptoObjectType.Value != CryptoObjectTypeEnum.DEFAULT)
                return true;
            if (!splitKeyList.Contains(KeySlotAllowedModification) && KeySlotAllowedModification.Value != null)
                return true;
            if (!splitKeyList.Contains(KeySlotContentAllowedUsages) && KeySlotContentAllowedUsages.Any())
                return true;
            if (!splitKeyList.Contains(SlotCapacity) && SlotCapacity.Value != null)
                return true;
            if (!splitKeyList.Contains(SlotType) && SlotType.Value != CryptoKeySlotTypeEnum.DEFAULT)
                return true;
            return false;
        }
        #endregion

        #region ParseSplitKey

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string splitKeyValue;
            splitKeyValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(splitKeyValue))
                splitKey = splitKeyValue;
            splitKeyValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(splitKeyValue))
                splitKey += "," + splitKeyValue;
            return splitKey;
        }
        #endregion

        /// <summary>
        /// Gets a split key describing the element. The split key represents the path from the top most split container. Individual segments are separated by ','.
        /// </summary>
        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string splitKeyValue;
            splitKeyValue = ShortName.Value;
            if (!string.IsNullOrEmpty(splitKeyValue))
                splitKey = splitKeyValue;
            splitKeyValue = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(splitKeyValue))
                splitKey += "," + splitKeyValue;
            return splitKey;
        }
        #endregion

        #region DeleteNonSplitPropertiesSpecialHandling
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            VariationPoint.Value?.DeleteNonSplitProperties();
        }
        #endregion

        #region InternalReadableSplitKeyNotificationDescriptors
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var retVal = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                retVal.Add(VariationPoint.Value.ShortLabel);
            }
            return retVal;
        }
        #endregion
        #endregion

    }
}
