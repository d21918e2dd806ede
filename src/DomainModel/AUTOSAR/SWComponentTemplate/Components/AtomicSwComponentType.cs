namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using System;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.VfbTimingSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure.RootSwComponentPrototypeSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.RootSwClusterDesignComponentPrototypeSubtypes;
  using torneTec.ZalmeRa.Core;
  using System.Runtime.Serialization;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
  using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
  using torneTec.ZalmeRa.DomainModel.Caches;
  using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation;
  using torneTec.ZalmeRa.DomainModel.Exceptions;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using System.Xml;

  /// <summary> Inheritance from SwComponentType and roles from IAtomicSwComponentType. </summary>
  [DataContract(IsReference = true)]
  [ContextID(101, 700, 218)]
  public abstract class AtomicSwComponentType : SwComponentType, AUTOSAR.SWComponentTemplate.Components.IAtomicSwComponentType
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior, AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior> internalBehaviorsDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ISymbolProps, SymbolProps> symbolPropsDescriptor;

    /// <summary>This method tries to retrieve an AbstractIdt which is related to a certain Adt</summary>
    /// <param name="adt">The corresponding ApplicationDataType</param>
    /// <returns>A certain AbstractImplementationDataType or null</returns>
    public override IAbstractImplementationDataType TryGetAbstractIdtForAdt(
      AUTOSAR.SWComponentTemplate.Datatype.IApplicationDataType adt)
    {
      if (adt == null)
        return null;
      IAbstractImplementationDataType value = null;
      if (ImplementationDataTypeCache.UseCache && ImplementationDataTypeCache.TryGetValue(this, adt, out value))
        return value;
      foreach (AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior internalBehavior in (IEnumerable<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>) this.InternalBehaviors)
      {
        IAbstractImplementationDataType idt = internalBehavior.TryGetAbstractIdtForAdt(adt);
        if (idt != null)
        {
          value = idt;
          break;
        }
      }
      if (ImplementationDataTypeCache.UseCache)
        ImplementationDataTypeCache.AddValue((IBaseElement) this, adt, value);
      return value;
    }

    /// <summary>This method tries to retrieve an AbstractIdt which is related to a certain ModeDeclarationGroup</summary>
    /// <param name="mdg">The corresponding ModeDeclarationGroup</param>
    /// <returns>A certain AbstractImplementationDataType or null</returns>
    public override IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(
      IModeDeclarationGroup mdg)
    {
      if (mdg == null)
        return null;
      foreach (AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior internalBehavior in (IEnumerable<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>) this.InternalBehaviors)
      {
        IAbstractImplementationDataType idt = internalBehavior.TryGetAbstractIdtForModeDeclarationGroup(mdg);
        if (idt != null)
          return idt;
      }
      return (IAbstractImplementationDataType) null;
    }

    /// <summary>Returns a list of relevant DataTypeMappingSets.</summary>
    /// <remarks>The list will also contain mapping sets without any data type mappings, this is the default of Atomic Software Component Type.</remarks>
    public override List<IDataTypeMappingSet> GetDataTypeMappingSets()
    {
      List<IDataTypeMappingSet> dataTypeMappingSets = new List<IDataTypeMappingSet>();
      foreach (AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior internalBehavior in (IEnumerable<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>) this.InternalBehaviors)
        dataTypeMappingSets.AddRange((IEnumerable<IDataTypeMappingSet>) internalBehavior.DataTypeMappingRefs);
      return dataTypeMappingSets;
    }

    /// <summary>Retrieves all adts that are relevant for this component</summary>
    /// <param name="set">The set where the adts are stored</param>
    /// <param name="ib">Optional parameter: The internal behavior that shall be used</param>
    public override void GatherUsedAdts(
      HashSet<IApplicationDataType> set,
      AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior ib = null)
    {
      base.GatherUsedAdts(set);
      if (ib == null)
        ib = InternalBehaviors.FirstOrDefault();
      if (ib == null)
        return;
      ((InternalBehavior) ib).GatherUsedAdts(set);
    }

    /// <summary>Retrieves all idts that are relevant for this component</summary>
    /// <param name="set">The set where the idts are stored</param>
    /// <param name="ib">Optional parameter: The internal behavior that shall be used</param>
    public override void GatherUsedIdts(
      HashSet<IAbstractImplementationDataType> set,
      AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior ib = null)
    {
      if (ib == null)
        ib = InternalBehaviors.FirstOrDefault();
      if (ib != null)
        ((InternalBehavior) ib).GatherUsedIdts(set);
      base.GatherUsedIdts(set, ib);
    }

    /// <summary>Retrieves all implementation data prototypes that are relevant for this component</summary>
    /// <param name="set">The set where the implementation data prototypes are stored</param>
    public override void GatherUsedDataPrototypes(HashSet<IAutosarDataPrototype> set)
    {
      base.GatherUsedDataPrototypes(set);
      InternalBehavior internalBehavior = (InternalBehavior) InternalBehaviors.FirstOrDefault();
      if (internalBehavior == null)
        return;
      internalBehavior.GatherUsedDataPrototypes(set);
    }

    /// <summary>Finds the correct symbol for each datatype which is used within this SWComponentType</summary>
    /// <param name="prefixes">A dictionary containing all calculated symbols</param>
    public override void GatherDataTypePrefixes(Dictionary<IAutosarDataType, string> prefixes)
    {
      AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior first = InternalBehaviors.FirstOrDefault() as AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior;
      if (first == null)
        return;
      first.GatherDataTypePrefixes(prefixes);
    }

    /// <summary>Returns a list of ConstantSpecificationMappingSets.</summary>
    public override List<IConstantSpecificationMappingSet> GetConstantSpecificationMappingSets()
    {
      List<IConstantSpecificationMappingSet> mappingSets = new List<IConstantSpecificationMappingSet>();
      foreach (AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior internalBehavior in (IEnumerable<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>) this.InternalBehaviors)
        mappingSets.AddRange((IEnumerable<IConstantSpecificationMappingSet>) internalBehavior.ConstantValueMappingRefs);
      return mappingSets;
    }

    /// <summary>Returns the Symbol.</summary>
    public string Symbol()
    {
      if (this.SymbolProps.Value != null)
        return this.SymbolProps.Value.Symbol.Value;
      return string.Empty;
    }

    /// <summary>
    /// Returns the Symbol in the Symbol property of the containing Symbol props.
    /// If this is not set the short name of the element is used.
    /// </summary>
    public string GetResultingSymbol()
    {
      string str = this.Symbol();
      if (string.IsNullOrEmpty(str))
        return this.ShortName.Value;
      return str;
    }

    /// <summary>Set the Symbol.</summary>
    public ElementCheckResult TrySetSymbol(string value)
    {
      if (!this.IsWriteable)
        return this.CheckIsWriteable();
      if (string.IsNullOrEmpty(value))
        return this.SymbolProps.TryClear();
      if (this.SymbolProps.Value == null)
        this.SymbolProps.SetNew(true);
      return this.SymbolProps.Value.Symbol.TrySet(value);
    }

    /// <summary>
    /// Adds a copy of the entity as a member of the collection of objects of type InternalBehavior. All references and children of the copy entity are copied as well so that the object passed does not
    /// have to belong to an AUTOSAR project to be part of. The copy will be assigned to a default name in case the ShortName of the passed entity is null.
    /// </summary>
    /// <param name="entity">Object to be copied. Must not be null. If it does not belong to a Project, it does not have to comply with the object model. Only copying is allowed here</param>
    public void AddInternalBehaviorCopy(
      AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior entity)
    {
      using (TempElementMonitorStatic.TempElementCreation())
      {
        BaseElement.EvaluateResultForException(this.CheckAddInternalBehaviorCopy(entity));
        DoAssert.IfArgumentNull(entity.ShortName, "entity.ShortName");
      }
      ICloneProtocol cloneFinishReferences = (ICloneProtocol) null;
      this.InternalBehaviors.AddCopy(entity, ref cloneFinishReferences);
    }

    /// <summary>Checks the Add method.</summary>
    public ElementCheckResult CheckAddInternalBehaviorCopy(
      AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior entity)
    {
      DoAssert.IfArgumentNull(entity, nameof (entity));
      return this.CheckIsWriteable();
    }

    /// <summary>
    /// This protected method adds all data type mapping sets that are part of this class or a sub class to the given list
    /// </summary>
    /// <param name="mappings">List of mappings to add the data type mappings to</param>
    internal override void AddDataTypeMappingSets(
      IARListDescriptor<IDataTypeMappingSet> mappings)
    {
      if (this.InternalBehaviors.Count <= 0)
        return;
      ((InternalBehavior) this.InternalBehaviors.First<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>()).AddDataTypeMappingSets(mappings);
    }

    /// <summary>Returns true if the application type is AUTOSAR Adaptive(Adaptive Autosar).</summary>
    /// <returns>Returns true if the application type is AUTOSAR Adaptive(Adaptive Autosar).</returns>
    public override bool IsAdaptive()
    {
      return false;
    }

    /// <summary>Returns true if the application type is AUTOSAR Adaptive(Adaptive Autosar) or not set.</summary>
    /// <returns>Returns true if the application type is AUTOSAR Adaptive(Adaptive Autosar) or not set.</returns>
    public override bool IsAdaptiveOrNeutral()
    {
      return false;
    }

    /// <summary>Returns true if the application type is AUTOSAR Classic(Classic Autosar) or not set.</summary>
    /// <returns>Returns true if the application type is AUTOSAR Classic(Classic Autosar) or not set.</returns>
    public override bool IsClassicOrNeutral()
    {
      return true;
    }

    /// <summary>Defines the elements which one has to deleted, if 'this' element is planned to be deleted</summary>
    /// <returns>Collection of elements which have to deleted together with 'this' element</returns>
    public override IEnumerable<IBaseElement> GetDeletionDependencies()
    {
      if (!(this.RootAutosar is IEcuConfiguration))
        return base.GetDeletionDependencies();
      return base.GetDeletionDependencies().Union<IBaseElement>(InternalBehaviors.SelectMany<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior, AUTOSAR.SWComponentTemplate.SwcImplementation.ISwcImplementation>((Func<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior, IEnumerable<AUTOSAR.SWComponentTemplate.SwcImplementation.ISwcImplementation>>) (ib => ib.Implementations)));
    }

    /// <summary>Gathers the used automatic nv needs inside the component. This method also calls the recursive overloaded method</summary>
    /// <param name="relevantNvNeeds">The list, where the nv needs should be stored at</param>
    /// <param name="composition">The composition, which contains this sw component type</param>
    /// <param name="part">The swcComponentPrototype, which points to this atomic sw component type.</param>
    /// <param name="errorReport">The list which contains messages which occured during this method.</param>
    internal override void GatherRelevantAutoNvNeeds(
      HashSet<SwcServiceDependency> relevantNvNeeds,
      AUTOSAR.SWComponentTemplate.Composition.CompositionSwComponentType composition,
      AUTOSAR.SWComponentTemplate.Composition.ISwComponentPrototype part,
      IList<RawMessage> errorReport)
    {
      AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior first = (AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior) this.InternalBehaviors.FirstOrDefault();
      if (first == null)
        return;
      first.GatherRelevantAutoNvNeeds(relevantNvNeeds, composition, part, errorReport);
    }

    /// <summary>Checks to the input parameters for SetInterface for PPorts</summary>
    /// <returns>Checker result</returns>
    public override ElementCheckResult CheckSetInterfaceForPPort(
      Type type,
      IPortInterface iface)
    {
      if (AUTOSAR.SWComponentTemplate.PortInterface.PortInterface.IsAdaptiveInterface(type))
        return new ElementCheckResult((Func<RawMessage>) (() => SoftwareSystemsMessages.AdaptiveInterfacesNotAllowedMessage()), (Func<System.Exception>) (() => (System.Exception) new SwComponentTypeException(SoftwareSystemsMessages.AdaptiveInterfacesNotAllowedMessage())));
      return base.CheckSetInterfaceForPPort(type, iface);
    }

    /// <summary>Checks to the input parameters for SetInterface for PRPorts</summary>
    /// <returns>Checker result</returns>
    public override ElementCheckResult CheckSetInterfaceForPRPort(
      Type type,
      IPortInterface iface)
    {
      if (AUTOSAR.SWComponentTemplate.PortInterface.PortInterface.IsAdaptiveInterface(type))
        return new ElementCheckResult((Func<RawMessage>) (() => SoftwareSystemsMessages.AdaptiveInterfacesNotAllowedMessage()), (Func<System.Exception>) (() => (System.Exception) new SwComponentTypeException(SoftwareSystemsMessages.AdaptiveInterfacesNotAllowedMessage())));
      return base.CheckSetInterfaceForPRPort(type, iface);
    }

    /// <summary>Checks to the input parameters for SetInterface for RPorts</summary>
    /// <returns>Checker result</returns>
    public override ElementCheckResult CheckSetInterfaceForRPort(
      Type type,
      IPortInterface iface)
    {
      if (AUTOSAR.SWComponentTemplate.PortInterface.PortInterface.IsAdaptiveInterface(type))
        return new ElementCheckResult((Func<RawMessage>) (() => SoftwareSystemsMessages.AdaptiveInterfacesNotAllowedMessage()), (Func<System.Exception>) (() => (System.Exception) new SwComponentTypeException(SoftwareSystemsMessages.AdaptiveInterfacesNotAllowedMessage())));
      return base.CheckSetInterfaceForRPort(type, iface);
    }

    private static string DefaultName
    {
      [GeneratedCode("AR", "")] get
      {
        return "AtomicSwComponentType";
      }
    }

    /// <summary>Constructs a new instance of this class with given owner.</summary>
    /// <param name="owner">The owner to be set.</param>
    [GeneratedCode("AR", "")]
    public AtomicSwComponentType(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName((IBaseElement) owner, AtomicSwComponentType.DefaultName), owner)
    {
    }

    /// <summary>Constructs a new instance of this class with given name and owner.</summary>
    /// <param name="name">The name to be set.</param>
    /// <param name="owner">The owner to be set.</param>
    [GeneratedCode("AR", "")]
    public AtomicSwComponentType(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Constructor is used for clone and copy of entity. Therefore all arguments are needed. Constructor has to be protected because it has to be available from the derived class, see:
    /// http://msdn.microsoft.com/en-us/library/ms173114.aspx
    /// </summary>
    /// <param name="source">Copied element from constructor can be accessed from here.</param>
    /// <param name="newOwner">Owner will be the same as in source object</param>
    /// <param name="copyProtocol">Protocol object.</param>
    [GeneratedCode("AR", "")]
    protected AtomicSwComponentType(AtomicSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>Accessor to descriptor of 'InternalBehaviors' attribute.</summary>
    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> InternalBehaviors
    {
      get
      {
        this.internalBehaviorsDescriptor = this.internalBehaviorsDescriptor ?? new CreateableListDescriptor<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior, AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior>();
        if (!this.internalBehaviorsDescriptor.IsInitialized)
        {
          this.internalBehaviorsDescriptor.Initialize(this, AtomicSwComponentType.InternalBehaviorsStatic, (Func<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior>) (() => new AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior(ElementNameHelper.CreateNewDefaultName((IBaseElement) this, "InternalBehavior"), this)), true, (byte) 0, byte.MaxValue, false, (Func<IMixedContentDescriptor>) null, (Func<ElementCheckResult>) null, (Func<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior, ElementCheckResult>) null, (Func<ElementCheckResult>) null);
          this.InternalBehaviorsCustomDescriptor(this.internalBehaviorsDescriptor);
        }
        return (ICreateableListDescriptor<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>) this.internalBehaviorsDescriptor;
      }
    }

    /// <summary>
    /// Static accessor to descriptor of 'InternalBehaviors' attribute in case it belongs to type 'AtomicSwComponentType'.
    /// This way, the attribute can be accessed without having an instance of this type.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic InternalBehaviorsStatic
    {
      get
      {
        IListDescriptorStatic list = AtomicSwComponentTypeStatic.InternalBehaviors;
        if (list == null)
        {
          list = (IListDescriptorStatic) new ListDescriptorStatic(nameof (InternalBehaviors));
          AtomicSwComponentTypeStatic.InternalBehaviors = list;
        }
        return list;
      }
    }

    private void InternalBehaviorsCustomDescriptor(
      CreateableListDescriptor<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior, AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior> descriptor)
    {
      descriptor.IsDefaultSorting = true;
    }

    /// <summary>Accessor to descriptor of 'SymbolProps' attribute.</summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISymbolProps> SymbolProps
    {
      get
      {
        this.symbolPropsDescriptor = this.symbolPropsDescriptor ?? new CreateablePropertyDescriptor<ISymbolProps, SymbolProps>();
        if (!this.symbolPropsDescriptor.IsInitialized)
          this.symbolPropsDescriptor.Initialize(this, AtomicSwComponentType.SymbolPropsStatic, (Func<SymbolProps>) (() => new SymbolProps(ElementNameHelper.CreateNewDefaultName((IBaseElement) this, "SymbolProps"), this)), true, false, (Func<ElementCheckResult>) null, (Func<ElementCheckResult>) null);
        return (ICreateablePropertyDescriptor<ISymbolProps>) this.symbolPropsDescriptor;
      }
    }

    /// <summary>
    /// Static accessor to descriptor of 'SymbolProps' attribute in case it belongs to type 'AtomicSwComponentType'.
    /// This way, the attribute can be accessed without having an instance of this type.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SymbolPropsStatic
    {
      get
      {
        IPropertyDescriptorStatic property = AtomicSwComponentTypeStatic.SymbolProps;
        if (property == null)
        {
          property = new PropertyDescriptorStatic(nameof (SymbolProps));
          AtomicSwComponentTypeStatic.SymbolProps = property;
        }
        return property;
      }
    }

    /// <summary>Getting splittable entity inside a partition</summary>
    /// <returns> Enumerator to all splittables inside a partition </returns>
    public override IEnumerable<ISplittable> GetSplittables()
    {
      if (!this.IsSplitable)
        yield break;
      foreach (ISplittable split in base.GetSplittables())
        yield return split;
      foreach (AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior internalBehavior in (IEnumerable<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>) this.InternalBehaviors)
        yield return internalBehavior;
      if (this.SymbolProps.Value != null)
        yield return this.SymbolProps.Value;
    }

    /// <summary>Reads the properties and children from given node and its children.</summary>
    /// <param name="node">Node to read out from.</param>
    /// <param name="atElement">Position information used for splittable entities.</param>
    /// <param name="protocol">Protocol object passed through the whole read-out.</param>
    /// <param name="clearNonSplits">If true, all non-splits will be cleared before reading.</param>
    public override void ReadFromXml(
      System.Xml.Linq.XElement node,
      ref uint atElement,
      XmlReadProtocol protocol,
      bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      System.Xml.Linq.XElement node1;
      if ((node1 = node.Element(node.Name.Namespace + "INTERNAL-BEHAVIORS")) != null)
      {
        ReferrablesDictionary childDictionary = ReferrablesDictionary.InitializeSplittable((System.Collections.IEnumerable) this.InternalBehaviors);
        int pos1 = 0;
        foreach (System.Xml.Linq.XElement item in node1.Elements(node1.Name.Namespace + "SWC-INTERNAL-BEHAVIOR"))
        {
          int pos2;
          ARObject byKey = (ARObject) childDictionary.TryGetByKey(AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior.ParseSplitKey(this, item), out pos2);
          if (byKey == null)
          {
            byKey = (ARObject) this.InternalBehaviors.AddNew(false);
            ((IIdentifiable) byKey).Uuid.Set((string) null);
            childDictionary.AddSplittable((ISplitCarrier) byKey);
          }
          byKey.TouchedByXmlRead = true;
          byKey.ReadFromXml(item, ref atElement, protocol, true);
          if (!this.InternalBehaviors.IsDefaultSorting && pos1 != pos2 && ((IListDescriptor<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>) this.InternalBehaviors).TryMove((AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior) byKey, pos1))
            childDictionary.Move(pos2, pos1);
          ++pos1;
        }
      }
      if (protocol.ImportMode() || !this.IsSplitable)
        XmlReaderHelper.DeleteUntouched((System.Collections.IEnumerable) this.InternalBehaviors, true);
      if ((node1 = node.Element(node.Name.Namespace + "SYMBOL-PROPS")) != null)
      {
        string key = ((IARObject) this.SymbolProps.Value)?.SplitKey();
        if (this.SymbolProps.Value == null)
          this.SymbolProps.SetNew(false);
        ((ARObject) ((IPropertyDescriptor<ISymbolProps>) this.SymbolProps).Value).ReadFromXml(node1, ref atElement, protocol, true);
        protocol.ReportSinglePropertyMultiplicity(key, (ISplitCarrier) this.SymbolProps.Value, this.SymbolProps.PropertyName);
      }
      else
      {
        if (!protocol.ImportMode() && this.IsSplitable || this.SymbolProps.Value == null)
          return;
        this.SymbolProps.Clear();
      }
    }

    /// <summary>Writes the properties and children in XML format.</summary>
    /// <param name="writer">XmlWriter object used for writing.</param>
    /// <param name="autosarProjectFile">File interface object for splittable related needs.</param>
    /// <param name="writeNonSplits">Non-splittable entities will be written if this is set to true.</param>
    /// <param name="splitKeyList">Set with the element names to be written as split key.</param>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(
      XmlWriter writer,
      IAutosarProjectFile autosarProjectFile,
      bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (this.InternalBehaviors.Count > 0 && (!this.IsSplitable || autosarProjectFile == null || this.InternalBehaviors.Any<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>((Func<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior, bool>) (i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))))
      {
        writer.WriteStartElement("INTERNAL-BEHAVIORS");
        foreach (AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior internalBehavior in (IEnumerable<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>) this.InternalBehaviors)
        {
          if (!this.IsSplitable || autosarProjectFile == null || internalBehavior.BelongsToAutosarProjectFile(autosarProjectFile))
          {
            writer.WriteStartElement("SWC-INTERNAL-BEHAVIOR");
            internalBehavior.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
            writer.WriteEndElement();
          }
        }
        writer.WriteEndElement();
      }
      if (this.SymbolProps.Value == null || this.IsSplitable && autosarProjectFile != null && !this.SymbolProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))
        return;
      writer.WriteStartElement("SYMBOL-PROPS");
      this.SymbolProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
      writer.WriteEndElement();
    }

    /// <summary>Is called after notify of owner a collection has changed.</summary>
    /// <param name="descriptor">Collection descriptor.</param>
    /// <param name="action">Action that caused call of this method.</param>
    /// <param name="item">Item concerned by this call.</param>
    protected override void NotifyOwnerAfterCollectionChanged(
      IBaseDescriptor descriptor,
      System.Collections.Specialized.NotifyCollectionChangedAction action,
      object item)
    {
      base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
      if (action != System.Collections.Specialized.NotifyCollectionChangedAction.Reset || (object) descriptor != (object) this.InternalBehaviors)
        return;
      this.InternalFireStructureChangedToAutosarProjectFiles();
    }
  }
}
