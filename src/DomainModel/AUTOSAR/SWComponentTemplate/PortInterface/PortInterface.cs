namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse;

    [DataContract(IsReference = true)]
    [ContextID(101, 700, 165)]
    public abstract class PortInterface
        : ARElement, 
        IPortInterface, 
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, 
        IObjectRefs, 
        ILcObjectRef, 
        IUseInsteadRefs, 
        IFirstElementRefs, 
        ISecondElementRefs, 
        ISdxRef, 
        torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, 
        IValueRef, 
        ISourceElementRefs, 
        IElementRefs, 
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, 
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, 
        IRepresentedModelElementRef, 
        IEvaluatedElementRefs, 
        IDerivedFromBlueprintRefs, 
        IBlueprintRef, 
        IDerivedObjectRef, 
        IRequiredArElementRefs, 
        IContainedArElementRefs
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<
            IBooleanValueVariationPoint,
            BooleanValueVariationPoint> isServiceDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<
            ISymbolProps,
            SymbolProps> namespacesDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<ServiceProviderEnum> serviceKindDescriptor;

        /// <summary>
        /// r4.3.0 did not support subsetting, therefore this method enables search in subsets without large
        /// modifications into actual subsets.
        /// </summary>
        public abstract IEnumerable<IIdentifiable> GetInterfaceElements();
        
        /// <summary>
        /// Indicates whether this interface conforms the classic specification method, or not.
        /// Abstract method has to be implemented in derived types. 
        /// </summary>
        /// <returns>True/false</returns>
        public abstract bool IsClassic();

        protected override void Configure()
        {
            base.Configure();
            IsService.SetNew(false).TrySetValue(false);
        }

        /// <summary>
        /// r4.3.0, r20-11 Get aggregate whose name matches given name. 
        /// Not aggregateable elements like ExclusiveAreas, Trigger etc. are found as well.
        /// </summary>
        /// <param name="name">Name string</param>
        /// <returns>
        /// Element of type IIdentifiable (Aggregates or not aggregatable Identifiables).
        /// Otherwise null, if element not found.
        /// </returns>
        public virtual IIdentifiable TryGetInterfaceElementByName(string name)
        {
            foreach (var aggregate in GetInterfaceElements())
            {
                if (aggregate.ShortName.Value == name)
                    return aggregate;
            }
            return null;
        }

        /// <summary>
        /// r4.3.0. r21-11, Looks for a matching interface element in this PortInterface for a given element from another PortInterface with (or without) the help of an interface mapping.
        /// If the IPortInterfaceMapping mapping is null, it looks for an element with the same short name as toMatch in this.
        /// The returned value will be available in a List.
        /// </summary>
        /// <param name="toMatch">Source element</param>
        /// <param name="mapping">Possibly mapping between the to PortInterface's</param>
        /// <returns>The element from this PortInterfaces equal or compatible to toMatch</returns>
        internal virtual IList<Tuple<IIdentifiable, IBaseElement>> TryGetMatchingElement(IIdentifiable toMatch, IPortInterfaceMapping mapping)
        {
            if (mapping != null)
                return mapping.GetMappedInterfaceElement(toMatch);
            foreach(IIdentifiable element in GetInterfaceElements())
            {
                if (element.ShortName.Value == toMatch.ShortName.Value )
                    return new List<Tuple<IIdentifiable, IBaseElement>> { new Tuple<IIdentifiable, IBaseElement>(element, null) };
            }
            return null;
        }

        /// <summary>
        /// r4.3.0.r21-08
        /// Checks for compatibility of two port interfaces.
        /// Virtual method, derived types extend the check where it makes sense.
        /// </summary>
        /// <param name="result">Output parameter, returns with messages</param>
        /// <param name="mapping">Optional IPortInterfaceMapping, it should only be a mapping between this and iface port interfaces.
        /// Implementations should be able to deal with the condition - when mapping is null.
        /// </param>
        /// <param name="portOwner">r21-03 It can be null. It is either PPort or RPortAutosar type.</param>
        /// <param name="rightPortOwner">r21-08 r20-11 The owner of the port interface on the right side of the equity condition. Can be null if not given.</param>
        /// <returns>True/false, result as generated into parameter result</returns>
        public virtual bool CheckCompatible(
            IPortInterface iface, 
            IList<RawMessage> result, 
            CompatibilityTestDirectionKind direction,
            IPortInterfaceMapping mapping,
            ISwComponentType portOwner,
            ISwComponentType rightPortOwner)
        {
            // Check the service property.
            if (iface.IsService.Value?.CalculatedValue() != IsService.Value?.CalculatedValue())
            {
                if (iface.IsService.Value?.CalculatedValue() == true || IsService.Value?.CalculatedValue() == true)
                {
                    if (result != null)
                        result.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ServicePropertyNotEqualMessage(this, iface));
                    else
                        return false;
                }
            }
            if (this.ElementType != iface.ElementType )
            {
                if (result != null)
                    result.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.CompatibleInterfaceTypesError(this, this.ElementType, iface, iface.ElementType));
                else
                    return false;
            }
            return (result == null) || (result.Count == 0);
        }

        /// <summary>
        /// Returns true if the subtype is an AdaptivePlatform type.
        /// </summary>
        public static bool IsAdaptiveInterface(Type type)
        {
            return type.Namespace?.Contains("AdaptivePlatform") ?? false;
        }

        /// <summary>
        /// r4.3.0.r21-08
        /// Gathers all ApplicationDataType (ADT) used by this Port Interface in a given HashSet.
        /// </summary>
        internal void GatherUsedAdts(HashSet<IApplicationDataType> set)
        {
            HashSet<IAutosarDataPrototype> dataPrototypes = new HashSet<IAutosarDataPrototype>();
            GatherUsedDataPrototypes(dataPrototypes);
            foreach(IAutosarDataPrototype adp in dataPrototypes)
            {
                IApplicationDataType adt = adp.TypeTref.Value as IApplicationDataType;
                if ( adt != null)
                    set.Add(adt);
            }
        }

        /// <summary>
        /// r21-08
        /// Gathers all ImplementationDataType (IDT) used by this Port Interface in a given HashSet.
        /// </summary>
        /// <param name="component">The SwComponentType that maps all ADT to IDT.</param>
        internal virtual void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set, ISwComponentType component)
        {
            HashSet<IAutosarDataPrototype> dataPrototypes = new HashSet<IAutosarDataPrototype>();
            GatherUsedDataPrototypes(dataPrototypes);
            foreach (IAutosarDataPrototype adp in dataPrototypes)
            {
                IAbstractImplementationDataType idt = component.TryGetAbstractIdtForDataPrototype(adp);
                if (idt != null)
                    set.Add(idt);
            }
        }

        /// <summary>
        /// r4.3.0.r21-08 r20-11
        /// Collects the used data prototypes and add it to the HashSet.
        /// </summary>
        protected internal virtual void GatherUsedDataPrototypes(HashSet<IAutosarDataPrototype> set)
        {

        }

        [GeneratedCode("AR", "")]
        public PortInterface(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName => "PortInterface";

        [GeneratedCode("AR", "")]
        public PortInterface(string name, BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected PortInterface(PortInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IBooleanValueVariationPoint> IsService
        {
            get
            {
                isServiceDescriptor = isServiceDescriptor ?? new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>();

                if (!isServiceDescriptor.IsInitialized)
                {
                    isServiceDescriptor.Initialize(
                        this,
                        IsServiceStatic,
                        () => new BooleanValueVariationPoint(this),
                        true,
                        false);
                }
                return isServiceDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic IsServiceStatic => 
            PortInterfaceStatic.IsService ?? (PortInterfaceStatic.IsService = new PropertyDescriptorStatic("IsService"));
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISymbolProps> Namespaces
        {
            get
            {
                namespacesDescriptor = namespacesDescriptor ?? new CreateableListDescriptor<ISymbolProps, SymbolProps>();

                if (!namespacesDescriptor.IsInitialized)
                {
                    namespacesDescriptor.Initialize(
                        this,
                        NamespacesStatic,
                        () => new SymbolProps(ElementNameHelper.CreateNewDefaultName(this, "Namespace"), this),
                        true,
                        0,
                        byte.MaxValue,
                        true);
                }
                return namespacesDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic NamespacesStatic => 
            PortInterfaceStatic.Namespaces ?? (PortInterfaceStatic.Namespaces = new ListDescriptorStatic("Namespaces"));
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ServiceProviderEnum> ServiceKind
        {
            get
            {
                serviceKindDescriptor = serviceKindDescriptor ?? new PrimitiveDescriptor<ServiceProviderEnum>();

                if (!serviceKindDescriptor.IsInitialized)
                {
                    serviceKindDescriptor.Initialize(
                        this, 
                        ServiceKindStatic, 
                        true,
                        false);
                }
                return serviceKindDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ServiceKindStatic => 
            PortInterfaceStatic.ServiceKind ?? (PortInterfaceStatic.ServiceKind = new PrimitiveDescriptorStatic("ServiceKind"));
        
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (IsSplitable)
            {
                foreach (ISplittable item in base.GetSplittables())
                {
                    yield return item;
                }
                foreach (ISplittable item in Namespaces)
                {
                    yield return item;
                }
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            int keyIndex;

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement containerNode;
            if ((containerNode = node.Element(node.Name.Namespace + "IS-SERVICE")) != null)
            {
                if (IsService.Value == null)
                    IsService.SetNew();
                IsService.Value.ReadFromXml(containerNode, ref atElement, protocol);
            }
            else if (clearNonSplits && IsService.Value != null)
            {
                IsService.Clear();
            }
            if ((containerNode = node.Element(node.Name.Namespace + "NAMESPACES")) != null)
            {
                var splitableReferences = ReferrablesDictionary.InitializeSplittable(Namespaces);
                var splitableNodes = 0;
                foreach (var element in containerNode.Elements(containerNode.Name.Namespace + "SYMBOL-PROPS"))
                {
                    var subElement = (ARObject)splitableReferences.TryGetByKey(
                        SymbolProps.ParseSplitKey(this, element),
                        out keyIndex);
                    if (subElement == null)
                    {
                        subElement = (ARObject) Namespaces.AddNew(false);
                        splitableReferences.AddSplittable(subElement);
                    }
                    subElement.TouchedByXmlRead = true;
                    subElement.ReadFromXml(element, ref atElement, protocol);
                    if (!Namespaces.IsDefaultSorting)
                    {
                        if (splitableNodes != keyIndex)
                        {
                            if (Namespaces.TryMove((SymbolProps)subElement, splitableNodes))
                                splitableReferences.Move(keyIndex, splitableNodes);
                        }
                    }
                    splitableNodes++;
                }
            }
            if (protocol.ImportMode() || !IsSplitable) XmlReaderHelper.DeleteUntouched(Namespaces);
            if ((containerNode = node.Element(node.Name.Namespace + "SERVICE-KIND")) != null)
            {
                switch (containerNode.Value)
                {
                    case "ANY-STANDARDIZED": ServiceKind.Set(ServiceProviderEnum.ANY_STANDARDIZED); break;
                    case "BASIC-SOFTWARE-MODE-MANAGER": ServiceKind.Set(ServiceProviderEnum.BASIC_SOFTWARE_MODE_MANAGER); break;
                    case "COM-MANAGER": ServiceKind.Set(ServiceProviderEnum.COM_MANAGER); break;
                    case "CRYPTO-KEY-MANAGEMENT": ServiceKind.Set(ServiceProviderEnum.CRYPTO_KEY_MANAGEMENT); break;
                    case "CRYPTO-SERVICE-MANAGER": ServiceKind.Set(ServiceProviderEnum.CRYPTO_SERVICE_MANAGER); break;
                    case "DEFAULT-ERROR-TRACER": ServiceKind.Set(ServiceProviderEnum.DEFAULT_ERROR_TRACER); break;
                    case "DIAGNOSTIC-COMMUNICATION-MANAGER": ServiceKind.Set(ServiceProviderEnum.DIAGNOSTIC_COMMUNICATION_MANAGER); break;
                    case "DIAGNOSTIC-EVENT-MANAGER": ServiceKind.Set(ServiceProviderEnum.DIAGNOSTIC_EVENT_MANAGER); break;
                    case "DIAGNOSTIC-LOG-AND-TRACE": ServiceKind.Set(ServiceProviderEnum.DIAGNOSTIC_LOG_AND_TRACE); break;
                    case "ECU-MANAGER": ServiceKind.Set(ServiceProviderEnum.ECU_MANAGER); break;
                    case "ERROR-TRACER": ServiceKind.Set(ServiceProviderEnum.ERROR_TRACER); break;
                    case "FUNCTION-INHIBITION-MANAGER": ServiceKind.Set(ServiceProviderEnum.FUNCTION_INHIBITION_MANAGER); break;
                    case "HARDWARE-TEST-MANAGER": ServiceKind.Set(ServiceProviderEnum.HARDWARE_TEST_MANAGER); break;
                    case "INTRUSION-DETECTION-SECURITY-MANAGEMENT": ServiceKind.Set(ServiceProviderEnum.INTRUSION_DETECTION_SECURITY_MANAGEMENT); break;
                    case "J-1939-DCM": ServiceKind.Set(ServiceProviderEnum.J1939DCM); break;
                    case "J-1939-REQUEST-MANAGER": ServiceKind.Set(ServiceProviderEnum.J1939_REQUEST_MANAGER); break;
                    case "NON-VOLATILE-RAM-MANAGER": ServiceKind.Set(ServiceProviderEnum.NON_VOLATILE_RAM_MANAGER); break;
                    case "OPERATING-SYSTEM": ServiceKind.Set(ServiceProviderEnum.OPERATING_SYSTEM); break;
                    case "SECURE-ON-BOARD-COMMUNICATION": ServiceKind.Set(ServiceProviderEnum.SECURE_ON_BOARD_COMMUNICATION); break;
                    case "SYNC-BASE-TIME-MANAGER": ServiceKind.Set(ServiceProviderEnum.SYNC_BASE_TIME_MANAGER); break;
                    case "V-2-X-FACILITIES": ServiceKind.Set(ServiceProviderEnum.V2XFACILITIES); break;
                    case "V-2-X-MANAGEMENT": ServiceKind.Set(ServiceProviderEnum.V2XMANAGEMENT); break;
                    case "VENDOR-SPECIFIC": ServiceKind.Set(ServiceProviderEnum.VENDOR_SPECIFIC); break;
                    case "WATCH-DOG-MANAGER": ServiceKind.Set(ServiceProviderEnum.WATCH_DOG_MANAGER); break;
                }
            }
            else if (clearNonSplits)
            {
                ServiceKind.Set(ServiceProviderEnum.NONE);
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (IsService.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(IsService)))
                {
                    writer.WriteStartElement("IS-SERVICE");
                    IsService.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Namespaces.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || Namespaces.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("NAMESPACES");
                    foreach (ISymbolProps element in Namespaces)
                    {
                        if (!IsSplitable || autosarProjectFile == null || element.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("SYMBOL-PROPS");
                            element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits)
            {
                switch (ServiceKind.Value)
                {
                    case ServiceProviderEnum.ANY_STANDARDIZED: writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED"); break;
                    case ServiceProviderEnum.BASIC_SOFTWARE_MODE_MANAGER: writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER"); break;
                    case ServiceProviderEnum.COM_MANAGER: writer.WriteElementString("SERVICE-KIND", "COM-MANAGER"); break;
                    case ServiceProviderEnum.CRYPTO_KEY_MANAGEMENT: writer.WriteElementString("SERVICE-KIND", "CRYPTO-KEY-MANAGEMENT"); break;
                    case ServiceProviderEnum.CRYPTO_SERVICE_MANAGER: writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER"); break;
                    case ServiceProviderEnum.DEFAULT_ERROR_TRACER: writer.WriteElementString("SERVICE-KIND", "DEFAULT-ERROR-TRACER"); break;
                    case ServiceProviderEnum.DIAGNOSTIC_COMMUNICATION_MANAGER: writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER"); break;
                    case ServiceProviderEnum.DIAGNOSTIC_EVENT_MANAGER: writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER"); break;
                    case ServiceProviderEnum.DIAGNOSTIC_LOG_AND_TRACE: writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE"); break;
                    case ServiceProviderEnum.ECU_MANAGER: writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER"); break;
                    case ServiceProviderEnum.ERROR_TRACER: writer.WriteElementString("SERVICE-KIND", "ERROR-TRACER"); break;
                    case ServiceProviderEnum.FUNCTION_INHIBITION_MANAGER: writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER"); break;
                    case ServiceProviderEnum.HARDWARE_TEST_MANAGER: writer.WriteElementString("SERVICE-KIND", "HARDWARE-TEST-MANAGER"); break;
                    case ServiceProviderEnum.INTRUSION_DETECTION_SECURITY_MANAGEMENT: writer.WriteElementString("SERVICE-KIND", "INTRUSION-DETECTION-SECURITY-MANAGEMENT"); break;
                    case ServiceProviderEnum.J1939DCM: writer.WriteElementString("SERVICE-KIND", "J-1939-DCM"); break;
                    case ServiceProviderEnum.J1939_REQUEST_MANAGER: writer.WriteElementString("SERVICE-KIND", "J-1939-REQUEST-MANAGER"); break;
                    case ServiceProviderEnum.NON_VOLATILE_RAM_MANAGER: writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER"); break;
                    case ServiceProviderEnum.OPERATING_SYSTEM: writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM"); break;
                    case ServiceProviderEnum.SECURE_ON_BOARD_COMMUNICATION: writer.WriteElementString("SERVICE-KIND", "SECURE-ON-BOARD-COMMUNICATION"); break;
                    case ServiceProviderEnum.SYNC_BASE_TIME_MANAGER: writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER"); break;
                    case ServiceProviderEnum.V2XFACILITIES: writer.WriteElementString("SERVICE-KIND", "V-2-X-FACILITIES"); break;
                    case ServiceProviderEnum.V2XMANAGEMENT: writer.WriteElementString("SERVICE-KIND", "V-2-X-MANAGEMENT"); break;
                    case ServiceProviderEnum.VENDOR_SPECIFIC: writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC"); break;
                    case ServiceProviderEnum.WATCH_DOG_MANAGER: writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER"); break;
                }
            }
        }
        
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, 
            System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset && descriptor == Namespaces)
            {
                this.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(IsService))
            {
                IsService.Clear();
            }
            if (!splitKeyList.Contains(ServiceKind))
            {
                ServiceKind.Set(ServiceProviderEnum.NONE);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains("IS-SERVICE") && node.Element(node.Name.Namespace + "IS-SERVICE") != null ||
                   !splitKeyList.Contains("SERVICE-KIND") && node.Element(node.Name.Namespace + "SERVICE-KIND") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains(IsService) && IsService.Value != null ||
                   !splitKeyList.Contains(ServiceKind) && ServiceKind.Value != 0;
        }

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var descriptor in base.SplittableListDescriptors)
                {
                    yield return descriptor;
                }
                yield return Namespaces;
            }
        }
    }
}
