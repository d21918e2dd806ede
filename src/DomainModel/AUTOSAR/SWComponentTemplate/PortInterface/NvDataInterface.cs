using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 171)]
    public class NvDataInterface : DataInterface, INvDataInterface
    {
        #region Fields

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> nvDatasDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        #endregion

        #region PublicMethods

        public void AddNvDataCopy(IVariableDataPrototype entity)
        {
            BaseElement.EvaluateResultForException(this.CheckAddNvDataCopy(entity));
            this.AddNvDataCopyBare(entity);
        }

        #endregion

        #region InternalMethods

        private void AddNvDataCopyBare(IVariableDataPrototype entity)
        {
            using (TempElementMonitorStatic.TempElementCreation())
            {
            }
            ICloneProtocol cloneProtocol = null;
            ((ListDescriptor<IVariableDataPrototype, VariableDataPrototype>)this.NvDatas).AddCopy(entity, ref cloneProtocol, true);
        }

        public ElementCheckResult CheckAddNvDataCopy(IVariableDataPrototype entity)
        {
            DoAssert.IfArgumentNull(entity, "entity");
            if (!(bool)this.CheckIsWriteable())
                return this.CheckIsWriteable();
            return ElementCheckResult.Empty;
        }

        #endregion

        public override IEnumerable<IAutosarDataPrototype> GetDataInterfaceElements()
        {
            return this.NvDatas;
        }

        internal void CreateContentsFromSr(ISenderReceiverInterface source)
        {
            foreach (VariableDataPrototype dataElement in (IEnumerable<IVariableDataPrototype>)source.DataElements)
                this.AddNvDataCopyBare(dataElement);
        }

        #region ApplyPattern

        #region Constructors

        /// <summary>
        /// Initializes an instance of type <see cref="NvDataInterface"/> and attaches it to the specified owner.
        /// </summary>
        /// <param name="owner">The owner of the new instance.</param>
        [GeneratedCode("AR", "")]
        public NvDataInterface(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName((IBaseElement)owner, NvDataInterface.DefaultName), owner)
        { }

        #endregion

        #region DefaultName

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "NvDataInterface";
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an instance of type <see cref="NvDataInterface"/> with a name and attaches it to the given owner.
        /// </summary>
        /// <param name="name">The name of the new instance.</param>
        /// <param name="owner">The owner of the new instance.</param>
        [GeneratedCode("AR", "")]
        public NvDataInterface(string name, BaseElement owner)
            : base(name, owner)
        { }

        #endregion

        #region Copy-Constructor

        /// <summary>
        /// Initializes a new instance of type <see cref="NvDataInterface"/> as a copy of an existing instance.
        /// </summary>
        /// <param name="source">The source from which to copy.</param>
        /// <param name="newOwner">The owner of the new instance.</param>
        /// <param name="copyProtocol">The protocol used during the copy process.</param>
        [GeneratedCode("AR", "")]
        protected NvDataInterface(NvDataInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }

        #endregion

        #region Properties

        #region NvDatas

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IVariableDataPrototype> NvDatas
        {
            get
            {
                ICreateableListDescriptor<IVariableDataPrototype> result = nvDatasDescriptor = nvDatasDescriptor ?? new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>();

                if (!result.IsInitialized)
                {
                    nvDatasDescriptor.Initialize
                    (
                        this,
                        NvDatasStatic,
                        () => new VariableDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "NvData"), this)
                    );
                    NvDatasCustomDescriptor(nvDatasDescriptor);
                }
                
                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic NvDatasStatic
        {
            get
            {
                return NvDataInterfaceStatic.NvDatas ?? (NvDataInterfaceStatic.NvDatas = new ListDescriptorStatic("NvDatas"));
            }
        }

        private void NvDatasCustomDescriptor(CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> descriptor)
        {
            descriptor.IsDefaultSorting = true;
        }

        #endregion

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            #region PublicProperties

            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof (IBlueprintPolicyList),() => this.AddNewBlueprintPolicyList(false),() => this.CheckAddNewBlueprintPolicyList());
                    yield return new CreationDelegate(typeof (IBlueprintPolicyNotModifiable),() => this.AddNewBlueprintPolicyNotModifiable(false),() => this.CheckAddNewBlueprintPolicyNotModifiable());
                    yield return new CreationDelegate(typeof (IBlueprintPolicySingle),() => this.AddNewBlueprintPolicySingle(false),() => this.CheckAddNewBlueprintPolicySingle());
                }
            }

            #endregion

            #region AddNewBlueprintPolicyList
                    
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList value;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((BaseElement)((NvDataInterface)this.Owner)), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return this.CheckAddNewGeneric(null);
            }
                                    
            #endregion

            #region AddNewBlueprintPolicyNotModifiable
                    
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable value;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable((BaseElement)((NvDataInterface)this.Owner)), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return this.CheckAddNewGeneric(null);
            }
                                    
            #endregion

            #region AddNewBlueprintPolicySingle
                    
            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle value;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle((BaseElement)((NvDataInterface)this.Owner)), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return this.CheckAddNewGeneric(null);
            }
                                    
            #endregion

        }

        #region BlueprintPolicys

        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                IBlueprintPolicysDescriptor result = blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();

                if (!result.IsInitialized)
                {
                    blueprintPolicysDescriptor.Initialize
                    (
                        this,
                        BlueprintPolicysStatic
                    
                    );
                    
                }
                
                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                return NvDataInterfaceStatic.BlueprintPolicys ?? (NvDataInterfaceStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys"));
            }
        }

        #endregion

        #region CreateElementForCopy

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NvDataInterface(this, newOwner, copyProtocol);
        }

        #endregion

        #endregion

        #endregion

        #region ApplyPattern

        #region ReadFromXml

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, (ISplitCarrier)this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            if (clearNonSplits)
            { 
                this.BlueprintPolicys.Clear();
            }

            XElement extension;

            if ((extension = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
            {
                foreach (XElement element in extension.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyList()).
                                 ReadFromXml(element, ref atElement, protocol, true);
                            break;            
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).
                                 ReadFromXml(element, ref atElement, protocol, true);
                            break;            
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).
                                 ReadFromXml(element, ref atElement, protocol, true);
                            break;            
                    }
                }
            }

            if ((extension = node.Element(node.Name.Namespace + "NV-DATAS")) != null)
            {
                var referrablesDictionary = ReferrablesDictionary.InitializeReferrable(this.NvDatas);

                int atIndex = 0;
                int foundAtIndex = 0;

                foreach (XElement element in extension.Elements(extension.Name.Namespace + "VARIABLE-DATA-PROTOTYPE"))
                {
                    string shortName = element.Element(element.Name.Namespace + "SHORT-NAME").Value;

                    // Check if an object with the given short name already exists
                    ARObject foundObject = referrablesDictionary.TryGetByKey(shortName, ref foundAtIndex);
                    // Add a new instance
                    if (foundObject == null)
                    {
                        foundObject = (ARObject)this.NvDatas.AddNew(false);

                        // remove any Uuid that is set by default so we don't create duplicate uuid's for multiple files!
                        ((IIdentifiable)foundObject).Uuid.Set(null);
                        referrablesDictionary.AddReferrable((IReferrable)foundObject);
                    }
                    foundObject.TouchedByXmlRead = true;
                    foundObject.ReadFromXml(element, ref atElement, protocol, true);

                    if (!this.NvDatas.IsDefaultSorting
                        && atIndex != foundAtIndex
                        && (bool)((IListDescriptor<IVariableDataPrototype>)this.NvDatas).TryMove((IVariableDataPrototype)foundObject, atIndex)) 
                        referrablesDictionary.Move(foundAtIndex, atIndex);

                    atIndex++;
                }

            }

            if (clearNonSplits)
            { 
                XmlReaderHelper.DeleteUntouched(this.NvDatas, true);
            }
        }

        #endregion

        #region WriteToXml

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            if (writeNonSplits)
            {
                this.WriteAttributesToXml(writer);
            }
            
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
            {
                if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
                        writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
                    if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                        writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
                    writer.WriteString(this.ShortName.Value);
                    writer.WriteEndElement();
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.ShortName.Value))
                        writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
                }
            }
            if (this.ShortNameFragments.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach(IShortNameFragment item_ in this.ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    item_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.LongName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
                {
                    writer.WriteStartElement("DESC");
                    this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (!string.IsNullOrEmpty(this.Category.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
                {
                    writer.WriteElementString("CATEGORY", this.Category.Value);
                }
            }
            if (this.AdminData.Value != null)
            {
                if (!this.IsSplitable
                    || autosarProjectFile == null
                    || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.Introduction.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach(IAnnotation item_ in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    item_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.BlueprintPolicys.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach(IBlueprintPolicy item_ in this.BlueprintPolicys)
                {
                    if (typeof(BlueprintPolicyList) == item_.GetType()) 
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (typeof(BlueprintPolicyNotModifiable) == item_.GetType()) 
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (typeof(BlueprintPolicySingle) == item_.GetType()) 
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    item_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.IsService.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(IsService)))
                {
                    writer.WriteStartElement("IS-SERVICE");
                    this.IsService.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.Namespaces.Count > 0)
            {
                if (!this.IsSplitable
                    || autosarProjectFile == null
                    || this.Namespaces.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("NAMESPACES");
                    foreach(ISymbolProps item_ in this.Namespaces)
                    {
                        if (!this.IsSplitable
                            || autosarProjectFile == null
                            || item_.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("SYMBOL-PROPS");
                            item_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits)
            {
                switch(this.ServiceKind.Value)
                {
                    case ServiceProviderEnum.ANY_STANDARDIZED:
                        writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED");
                        break;
                    case ServiceProviderEnum.BASIC_SOFTWARE_MODE_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER");
                        break;
                    case ServiceProviderEnum.COM_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "COM-MANAGER");
                        break;
                    case ServiceProviderEnum.CRYPTO_KEY_MANAGEMENT:
                        writer.WriteElementString("SERVICE-KIND", "CRYPTO-KEY-MANAGEMENT");
                        break;
                    case ServiceProviderEnum.CRYPTO_SERVICE_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER");
                        break;
                    case ServiceProviderEnum.DEFAULT_ERROR_TRACER:
                        writer.WriteElementString("SERVICE-KIND", "DEFAULT-ERROR-TRACER");
                        break;
                    case ServiceProviderEnum.DIAGNOSTIC_COMMUNICATION_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER");
                        break;
                    case ServiceProviderEnum.DIAGNOSTIC_EVENT_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER");
                        break;
                    case ServiceProviderEnum.DIAGNOSTIC_LOG_AND_TRACE:
                        writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE");
                        break;
                    case ServiceProviderEnum.ECU_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER");
                        break;
                    case ServiceProviderEnum.ERROR_TRACER:
                        writer.WriteElementString("SERVICE-KIND", "ERROR-TRACER");
                        break;
                    case ServiceProviderEnum.FUNCTION_INHIBITION_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER");
                        break;
                    case ServiceProviderEnum.HARDWARE_TEST_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "HARDWARE-TEST-MANAGER");
                        break;
                    case ServiceProviderEnum.INTRUSION_DETECTION_SECURITY_MANAGEMENT:
                        writer.WriteElementString("SERVICE-KIND", "INTRUSION-DETECTION-SECURITY-MANAGEMENT");
                        break;
                    case ServiceProviderEnum.J_1939_DCM:
                        writer.WriteElementString("SERVICE-KIND", "J-1939-DCM");
                        break;
                    case ServiceProviderEnum.J_1939_REQUEST_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "J-1939-REQUEST-MANAGER");
                        break;
                    case ServiceProviderEnum.NON_VOLATILE_RAM_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER");
                        break;
                    case ServiceProviderEnum.OPERATING_SYSTEM:
                        writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM");
                        break;
                    case ServiceProviderEnum.SECURE_ON_BOARD_COMMUNICATION:
                        writer.WriteElementString("SERVICE-KIND", "SECURE-ON-BOARD-COMMUNICATION");
                        break;
                    case ServiceProviderEnum.SYNC_BASE_TIME_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER");
                        break;
                    case ServiceProviderEnum.V_2_X_FACILITIES:
                        writer.WriteElementString("SERVICE-KIND", "V-2-X-FACILITIES");
                        break;
                    case ServiceProviderEnum.V_2_X_MANAGEMENT:
                        writer.WriteElementString("SERVICE-KIND", "V-2-X-MANAGEMENT");
                        break;
                    case ServiceProviderEnum.VENDOR_SPECIFIC:
                        writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC");
                        break;
                    case ServiceProviderEnum.WATCH_DOG_MANAGER:
                        writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER");
                        break;
                }
            }
            if (this.NvDatas.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("NV-DATAS");
                foreach(IVariableDataPrototype item_ in this.NvDatas)
                {
                    writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
                    item_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        #endregion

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
            {
                this.BlueprintPolicys.Clear();
            }

            if (!splitKeyList.Contains(NvDatas))
            {
                this.NvDatas.Clear();
            }

        }

        #endregion

        #region ApplyPattern

        #region  HasNonSplits
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            XElement extension;

            if (!splitKeyList.Contains("BLUEPRINT-POLICYS")
                && (extension = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null
                && !extension.IsEmpty)
            { return true; }

            if(!splitKeyList.Contains("NV-DATAS"))
            {
                if ((extension = node.Element(node.Name.Namespace + "NV-DATAS")) != null) return !extension.IsEmpty;
            }
            return false;
        }
        #endregion
        #region  HasNonSplits
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(BlueprintPolicys)
                && ((IEnumerable<IBlueprintPolicy>)BlueprintPolicys).Any())
            { return true; }

            if(!splitKeyList.Contains(NvDatas))
            {
                return ((IEnumerable<IVariableDataPrototype>)NvDatas).Any();
            }

            return false;
        }
        #endregion

        #endregion

        #region ParseSplitKey

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string computedSplitKey = String.Empty;

            string shortNameTemp = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortNameTemp))
            {
                computedSplitKey = shortNameTemp;
            }

            string variationPoint_ShortLabelTemp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(variationPoint_ShortLabelTemp))
            {
                computedSplitKey += "," + variationPoint_ShortLabelTemp;
            }

            return computedSplitKey;
        }

        #endregion

        #region SplitKey

        public override string SplitKey()
        {
            var splitKeyBuilder = new StringBuilder();

            if (!string.IsNullOrEmpty(this.ShortName.Value))
            {
                splitKeyBuilder.Append(this.ShortName.Value);
            }

            var variationPoint_ShortLabelTemp = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(variationPoint_ShortLabelTemp))
            {
                splitKeyBuilder.Append(",");
                splitKeyBuilder.Append(variationPoint_ShortLabelTemp);
            }

            return splitKeyBuilder.ToString();
        }

        #endregion

        #region DeleteNonSplitPropertiesSpecialHandling

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        #endregion

        #region InternalReadableSplitKeyNotificationDescriptors

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var retVal = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null)
            {
                retVal.Add(this.VariationPoint.Value.ShortLabel);
            }
            return retVal;
        }

        #endregion

        #endregion
    }
}
