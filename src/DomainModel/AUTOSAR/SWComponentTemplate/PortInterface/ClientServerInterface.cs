using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

#nullable disable
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
  /// <summary>ClientServerInterface</summary>
  [DataContract(IsReference = true)]
  [ContextID(101, 700, 164)]
  public class ClientServerInterface : 
    PortInterface,
    IClientServerInterface,
    IPortInterface,
    IARElement,
    IPackageableElement,
    ICollectableElement,
    IIdentifiable,
    IAmANamespace,
    IBaseElement,
    ICloneableEntity,
    IContainsIcons,
    IEntityId,
    IHasAdminData,
    IMultilanguageReferrable,
    IReferrable,
    IComparable<IReferrable>,
    IAmNamedUniquely,
    IARObject,
    IEntityInRootAutosar,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
    ISplitCarrier,
    ISplittable,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IDerivedFromBlueprintRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs,
    IAtpBlueprint,
    IAtpBlueprintable,
    IAtpClassifier,
    IAtpType,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.PortPrototypeBlueprintSubtypes.IInterfaceRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototypeSubtypes.IProvidedInterfaceTref,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototypeSubtypes.IProvidedRequiredInterfaceTref,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototypeSubtypes.IRequiredInterfaceTref,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.PortInterfaceToDataTypeMappingSubtypes.IPortInterfaceRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.PortInterfaceElementInImplementationDatatypeRefSubtypes.IPortInterfaceRef
  {
    /// <summary>Gets the collection of ClientServerOperations</summary>
    /// <remarks>Class: ClientServerInterface</remarks>
    [GeneratedCode("AR", null)]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<IClientServerOperation, ClientServerOperation> operationsDescriptor;
    /// <summary>Gets the collection of ApplicationErrors</summary>
    /// <remarks>Class: ClientServerInterface</remarks>
    [GeneratedCode("AR", null)]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<IApplicationError, ApplicationError> possibleErrorsDescriptor;
    [GeneratedCode("AR", null)]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private ClientServerInterface.BlueprintPolicysDescriptor blueprintPolicysDescriptor;

    /// <summary>
    /// Adds a copy of the given <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation" />.
    /// </summary>
    /// <param name="entity"><see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation" /> to be copied</param>
    public void AddOperationCopy(IClientServerOperation entity)
    {
      using (TempElementMonitorStatic.TempElementCreation())
        BaseElement.EvaluateResultForException(this.CheckAddOperationCopy(entity));
      ICloneProtocol cloneProtocol = (ICloneProtocol) null;
      ((ListDescriptor<IClientServerOperation, ClientServerOperation>) this.Operations).AddCopy(entity, ref cloneProtocol, true);
    }

    /// <summary>
    /// Checks if a copy of the given <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation" /> can be added.
    /// </summary>
    /// <param name="entity"><see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation" /> to be copied</param>
    public ElementCheckResult CheckAddOperationCopy(IClientServerOperation entity)
    {
      DoAssert.IfArgumentNull<IClientServerOperation>(entity, nameof (entity));
      return this.CheckIsWriteable();
    }

    /// <summary>Adds a new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation" />.</summary>
    public void AddNewOperation() => this.Operations.AddNew(true);

    /// <summary>
    /// Checks if new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation" /> can be added.
    /// </summary>
    public ElementCheckResult CheckAddNewOperation()
    {
      ElementCheckResult elementCheckResult = this.CheckIsWriteable();
      return elementCheckResult && this.Operations.CheckAddNew();
    }

    /// <summary>
    /// Gets the interface's elements (operations, trigger, ...).
    /// </summary>
    public override IEnumerable<IIdentifiable> GetInterfaceElements() => (IEnumerable<IIdentifiable>) this.Operations;

    /// <summary>
    /// Check if a given <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface" /> is compatible to this one.
    /// </summary>
    /// <param name="iface">Port interface to be checked if compatible</param>
    /// <param name="result">Optional result list to receive messages about incompatibilies.</param>
    /// <param name="direction">The direction to which compatibility is checked by direction</param>
    /// <param name="mapping">If not <c>null</c> include also the mapping in the compatibility check</param>
    /// <param name="portOwner">
    /// The port owner of the part owning the port <paramref name="iface" />
    /// </param>
    /// <param name="rightPortOwner">
    /// The port owner of the part owning this port
    /// </param>
    public override bool CheckCompatible(
      IPortInterface iface,
      IList<RawMessage> result,
      CompatibilityTestDirectionKind direction,
      IPortInterfaceMapping mapping,
      ISwComponentType portOwner,
      ISwComponentType rightPortOwner)
    {
      if (!base.CheckCompatible(iface, result, direction, mapping, portOwner, rightPortOwner) && result == null)
        return false;
      if (!(iface is IClientServerInterface clientServerInterface))
        return result == null || result.Count == 0;
      bool flag = false;
      foreach (IClientServerOperation operation in (IEnumerable<IClientServerOperation>) clientServerInterface.Operations)
      {
        IList<Tuple<IIdentifiable, IBaseElement>> tupleList = this.TryGetMatchingElement((IIdentifiable) operation, mapping);
        if (tupleList == null)
        {
          if (direction == CompatibilityTestDirectionKind.right || mapping != null)
            continue;
          if (result == null)
            return false;
          result.Add(SoftwareSystemsMessages.NoMatchingOperationFoundMessage((IIdentifiable) clientServerInterface, (IIdentifiable) operation));
          continue;
        }
        foreach (Tuple<IIdentifiable, IBaseElement> tuple in (IEnumerable<Tuple<IIdentifiable, IBaseElement>>) tupleList)
        {
          if (tuple.Item1 is IClientServerOperation clientServerOperation)
          {
            flag = true;
            if (!clientServerOperation.CheckIsCompatible((IClientServerOperation) operation, result, mapping, tuple.Item2 as IClientServerOperationMapping, portOwner, rightPortOwner) && result == null)
              return false;
          }
        }
      }
      if (!flag && direction == CompatibilityTestDirectionKind.right && ((IEnumerable<IClientServerOperation>) clientServerInterface.Operations).Any<IClientServerOperation>())
      {
        if (result == null)
          return false;
        result.Add(SoftwareSystemsMessages.AtLeastOneMatchingInterfaceElementMessage((IIdentifiable) this, (IIdentifiable) iface));
      }
      return result == null || result.Count == 0;
    }

    /// <summary>
    /// Determines whether this port interface is a classic interface.
    /// </summary>
    public override bool IsClassic() => true;

    protected internal override void GatherUsedDataPrototypes(
      HashSet<IAutosarDataPrototype> set)
    {
      foreach (IClientServerOperation operation in (IEnumerable<IClientServerOperation>) this.Operations)
        ((ClientServerOperation) operation).GatherUsedDataPrototypes(set);
    }

    /// <summary>
    /// Returns the default name used to initialize a new instance of <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ClientServerInterface" />.
    /// </summary>
    [GeneratedCode("AR", null)]
    private static string DefaultName => nameof (ClientServerInterface);

    /// <summary>
    /// Initializes a new instance of  <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ClientServerInterface" /> and sets its owner.
    /// </summary>
    /// <param name="owner">The owning <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement" />.</param>
    [GeneratedCode("AR", null)]
    public ClientServerInterface(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName((IBaseElement) owner, ClientServerInterface.DefaultName), owner)
    {
    }

    /// <summary>
    /// Initializes a new instance of  <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ClientServerInterface" />, sets its name and its owner.
    /// </summary>
    /// <param name="name">Sets the <see cref="P:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICoreObject.Name" /> property of the instance.</param>
    /// <param name="owner">The owning <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement" />.</param>
    [GeneratedCode("AR", null)]
    public ClientServerInterface(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [GeneratedCode("AR", null)]
    protected ClientServerInterface(
      ClientServerInterface source,
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
      : base((PortInterface) source, newOwner, copyProtocol)
    {
    }

    /// <summary>Operations property.</summary>
    [GeneratedCode("AR", null)]
    public ICreateableListDescriptor<IClientServerOperation> Operations
    {
      get
      {
        this.operationsDescriptor = this.operationsDescriptor ?? new CreateableListDescriptor<IClientServerOperation, ClientServerOperation>();
        if (!this.operationsDescriptor.IsInitialized)
        {
          CreateableListDescriptor<IClientServerOperation, ClientServerOperation> listDescriptor = this.operationsDescriptor;
          listDescriptor.Initialize((BaseElement) this, ClientServerInterface.OperationsStatic, (Func<ClientServerOperation>) (() => new ClientServerOperation(ElementNameHelper.CreateNewDefaultName((IBaseElement) this, "Operation"), (BaseElement) this)), true, (byte) 0, byte.MaxValue);
          this.OperationsCustomDescriptor(listDescriptor);
        }
        return (ICreateableListDescriptor<IClientServerOperation>) this.operationsDescriptor;
      }
    }

    /// <summary>Static descriptor of the Operations property.</summary>
    [GeneratedCode("AR", null)]
    public static IListDescriptorStatic OperationsStatic
    {
      get
      {
        IListDescriptorStatic operations = ClientServerInterfaceStatic.Operations;
        if (operations == null)
        {
          operations = (IListDescriptorStatic) new ListDescriptorStatic(nameof (Operations));
          ClientServerInterfaceStatic.Operations = operations;
        }
        return operations;
      }
    }

    private void OperationsCustomDescriptor(
      CreateableListDescriptor<IClientServerOperation, ClientServerOperation> descriptor)
    {
      ((ListDescriptor<IClientServerOperation, ClientServerOperation>) descriptor).IsDefaultSorting = true;
    }

    /// <summary>PossibleErrors property.</summary>
    [GeneratedCode("AR", null)]
    public ICreateableListDescriptor<IApplicationError> PossibleErrors
    {
      get
      {
        this.possibleErrorsDescriptor = this.possibleErrorsDescriptor ?? new CreateableListDescriptor<IApplicationError, ApplicationError>();
        if (!this.possibleErrorsDescriptor.IsInitialized)
        {
          CreateableListDescriptor<IApplicationError, ApplicationError> listDescriptor = this.possibleErrorsDescriptor;
          listDescriptor.Initialize((BaseElement) this, ClientServerInterface.PossibleErrorsStatic, (Func<ApplicationError>) (() => new ApplicationError(ElementNameHelper.CreateNewDefaultName((IBaseElement) this, "PossibleError"), (BaseElement) this)), true, (byte) 0, byte.MaxValue);
        }
        return (ICreateableListDescriptor<IApplicationError>) this.possibleErrorsDescriptor;
      }
    }

    /// <summary>Static descriptor of the PossibleErrors property.</summary>
    [GeneratedCode("AR", null)]
    public static IListDescriptorStatic PossibleErrorsStatic
    {
      get
      {
        IListDescriptorStatic possibleErrors = ClientServerInterfaceStatic.PossibleErrors;
        if (possibleErrors == null)
        {
          possibleErrors = (IListDescriptorStatic) new ListDescriptorStatic(nameof (PossibleErrors));
          ClientServerInterfaceStatic.PossibleErrors = possibleErrors;
        }
        return possibleErrors;
      }
    }

    /// <summary>BlueprintPolicys property.</summary>
    [GeneratedCode("AR", null)]
    public IBlueprintPolicysDescriptor BlueprintPolicys
    {
      get
      {
        this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new ClientServerInterface.BlueprintPolicysDescriptor();
        if (!this.blueprintPolicysDescriptor.IsInitialized)
          this.blueprintPolicysDescriptor.Initialize((BaseElement) this, ClientServerInterface.BlueprintPolicysStatic, true, (byte) 0, byte.MaxValue);
        return (IBlueprintPolicysDescriptor) this.blueprintPolicysDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor of the <see cref="P:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ClientServerInterface.BlueprintPolicys" /> property.
    /// </summary>
    [GeneratedCode("AR", null)]
    public static IListDescriptorStatic BlueprintPolicysStatic
    {
      get
      {
        IListDescriptorStatic blueprintPolicys = ClientServerInterfaceStatic.BlueprintPolicys;
        if (blueprintPolicys == null)
        {
          blueprintPolicys = (IListDescriptorStatic) new ListDescriptorStatic(nameof (BlueprintPolicys));
          ClientServerInterfaceStatic.BlueprintPolicys = blueprintPolicys;
        }
        return blueprintPolicys;
      }
    }

    /// <summary>Gets an enumerable of all splittable children</summary>
    public override IEnumerable<ISplittable> GetSplittables()
    {
      if (this.IsSplitable)
      {
        foreach (ISplittable splittable in base.GetSplittables())
          yield return splittable;
        foreach (IClientServerOperation operation in (IEnumerable<IClientServerOperation>) this.Operations)
          yield return (ISplittable) operation;
      }
    }

    [GeneratedCode("AR", null)]
    public override BaseElement CreateElementForCopy(
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
    {
      return (BaseElement) new ClientServerInterface(this, newOwner, copyProtocol);
    }

    /// <summary>Reads the object from the given <see cref="T:System.Xml.Linq.XElement" />.</summary>
    /// <param name="node">The XML source node.</param>
    /// <param name="atElement">
    /// The index element within the ARXML file. This parameter will be incremented
    /// automatically.
    /// </param>
    /// <param name="protocol">The XML read protocol.</param>
    public override void ReadFromXml(
      XElement node,
      ref uint atElement,
      XmlReadProtocol protocol,
      bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, (ISplitCarrier) this);
      ++atElement;
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      if (clearNonSplits)
        ((IListDescriptor<IBlueprintPolicy>) this.BlueprintPolicys).Clear();
      XElement element;
      if ((element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
      {
        foreach (XElement node1 in element.Elements())
        {
          switch (node1.Name.LocalName)
          {
            case "BLUEPRINT-POLICY-LIST":
              ((ARObject) (IARObject) this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(node1, ref atElement, protocol);
              continue;
            case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
              ((ARObject) (IARObject) this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(node1, ref atElement, protocol);
              continue;
            case "BLUEPRINT-POLICY-SINGLE":
              ((ARObject) (IARObject) this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(node1, ref atElement, protocol);
              continue;
            default:
              continue;
          }
        }
      }
      int index1 = 0;
      ARObject arObject1;
      int index2 = 0;
      if ((element = node.Element(node.Name.Namespace + "OPERATIONS")) != null)
      {
        ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable) this.Operations);
        int newIndex = 0;
        foreach (XElement node2 in element.Elements(element.Name.Namespace + "CLIENT-SERVER-OPERATION"))
        {
          arObject1 = referrablesDictionary.TryGetByKey(ClientServerOperation.ParseSplitKey((ARObject) this, node2), ref index1);
          if (arObject1 == null)
          {
            arObject1 = (ARObject) this.Operations.AddNew(false);
            ((IIdentifiable) arObject1).Uuid.Set((string) null);
            referrablesDictionary.AddSplittable((ISplitCarrier) arObject1);
          }
          arObject1.TouchedByXmlRead = true;
          arObject1.ReadFromXml(node2, ref atElement, protocol);
          if (!((IListDescriptor<IClientServerOperation>) this.Operations).IsDefaultSorting && newIndex != index1 && ((IListDescriptor<IClientServerOperation>) this.Operations).TryMove((IClientServerOperation) (ClientServerOperation) arObject1, newIndex))
            referrablesDictionary.Move(index1, newIndex);
          ++newIndex;
        }
      }
      if (protocol.ImportMode() || !this.IsSplitable)
        XmlReaderHelper.DeleteUntouched((IEnumerable) this.Operations, true);
      ARObject arObject2;
      if ((element = node.Element(node.Name.Namespace + "POSSIBLE-ERRORS")) != null)
      {
        ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeReferrable((IEnumerable) this.PossibleErrors);
        int newIndex = 0;
        foreach (XElement node3 in element.Elements(element.Name.Namespace + "APPLICATION-ERROR"))
        {
          string key = node3.Element(node3.Name.Namespace + "SHORT-NAME").Value;
          arObject2 = referrablesDictionary.TryGetByKey(key, ref index2);
          if (arObject2 == null)
          {
            arObject2 = (ARObject) this.PossibleErrors.AddNew(false);
            ((IIdentifiable) arObject2).Uuid.Set((string) null);
            referrablesDictionary.AddReferrable((IReferrable) arObject2);
          }
          arObject2.TouchedByXmlRead = true;
          arObject2.ReadFromXml(node3, ref atElement, protocol);
          if (!((IListDescriptor<IApplicationError>) this.PossibleErrors).IsDefaultSorting && newIndex != index2 && ((IListDescriptor<IApplicationError>) this.PossibleErrors).TryMove((IApplicationError) (ApplicationError) arObject2, newIndex))
            referrablesDictionary.Move(index2, newIndex);
          ++newIndex;
        }
      }
      if (!clearNonSplits)
        return;
      XmlReaderHelper.DeleteUntouched((IEnumerable) this.PossibleErrors, true);
    }

    /// <summary>Writes the object to an XML stream.</summary>
    /// <param name="writer">The stream to which to write</param>
    /// <param name="autosarProjectFile">
    /// The AUTOSAR project file to which to write the element.
    /// </param>
    /// <param name="writeNonSplits">If false, only splittable elements are written.</param>
    /// <param name="splitKeyList">
    /// A split key list, containing the names of all relevant elements. If <c>null</c>, no check is made.
    /// </param>
    [GeneratedCode("ARXML", null)]
    public override void WriteToXml(
      XmlWriter writer,
      IAutosarProjectFile autosarProjectFile,
      bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || (object) this.MainSplitCarrierRef.Value == (object) autosarProjectFile || !this.IsSplitable;
      this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      if (writeNonSplits)
        this.WriteAttributesToXml(writer);
      if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.ShortName))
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
        else if (!string.IsNullOrEmpty(this.ShortName.Value))
          writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
      }
      if (((IListDescriptor<IShortNameFragment>) this.ShortNameFragments).Count > 0 & writeNonSplits)
      {
        writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
        foreach (IShortNameFragment shortNameFragment in (IEnumerable<IShortNameFragment>) this.ShortNameFragments)
        {
          writer.WriteStartElement("SHORT-NAME-FRAGMENT");
          ((ARObject) shortNameFragment).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.LongName.Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.LongName)))
      {
        writer.WriteStartElement("LONG-NAME");
        ((ARObject) this.LongName.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if (this.Desc.Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.Desc)))
      {
        writer.WriteStartElement("DESC");
        ((ARObject) this.Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if (!string.IsNullOrEmpty(this.Category.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.Category)))
        writer.WriteElementString("CATEGORY", this.Category.Value);
      if (this.AdminData.Value != null && (!this.IsSplitable || autosarProjectFile == null || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
      {
        writer.WriteStartElement("ADMIN-DATA");
        ((ARObject) this.AdminData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if (this.Introduction.Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.Introduction)))
      {
        writer.WriteStartElement("INTRODUCTION");
        ((ARObject) this.Introduction.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if (((IListDescriptor<IAnnotation>) this.Annotations).Count > 0 & writeNonSplits)
      {
        writer.WriteStartElement("ANNOTATIONS");
        foreach (IAnnotation annotation in (IEnumerable<IAnnotation>) this.Annotations)
        {
          writer.WriteStartElement("ANNOTATION");
          ((ARObject) annotation).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.VariationPoint.Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.VariationPoint)))
      {
        writer.WriteStartElement("VARIATION-POINT");
        ((ARObject) this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if (((IListDescriptor<IBlueprintPolicy>) this.BlueprintPolicys).Count > 0 & writeNonSplits)
      {
        writer.WriteStartElement("BLUEPRINT-POLICYS");
        foreach (IBlueprintPolicy blueprintPolicy in (IEnumerable<IBlueprintPolicy>) this.BlueprintPolicys)
        {
          if (((object) blueprintPolicy).GetType() == typeof (BlueprintPolicyList))
            writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
          else if (((object) blueprintPolicy).GetType() == typeof (BlueprintPolicyNotModifiable))
            writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
          else if (((object) blueprintPolicy).GetType() == typeof (BlueprintPolicySingle))
            writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
          ((ARObject) blueprintPolicy).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.IsService.Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.IsService)))
      {
        writer.WriteStartElement("IS-SERVICE");
        ((ARObject) this.IsService.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if (((IListDescriptor<ISymbolProps>) this.Namespaces).Count > 0 && (!this.IsSplitable || autosarProjectFile == null || ((IEnumerable<ISymbolProps>) this.Namespaces).Any<ISymbolProps>((Func<ISymbolProps, bool>) (i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))))
      {
        writer.WriteStartElement("NAMESPACES");
        foreach (ISymbolProps symbolProps in (IEnumerable<ISymbolProps>) this.Namespaces)
        {
          if (!this.IsSplitable || autosarProjectFile == null || symbolProps.BelongsToAutosarProjectFile(autosarProjectFile))
          {
            writer.WriteStartElement("SYMBOL-PROPS");
            ((ARObject) symbolProps).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
            writer.WriteEndElement();
          }
        }
        writer.WriteEndElement();
      }
      if (writeNonSplits)
      {
        switch (this.ServiceKind.Value)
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
      if (((IListDescriptor<IClientServerOperation>) this.Operations).Count > 0 && (!this.IsSplitable || autosarProjectFile == null || ((IEnumerable<IClientServerOperation>) this.Operations).Any<IClientServerOperation>((Func<IClientServerOperation, bool>) (i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))))
      {
        writer.WriteStartElement("OPERATIONS");
        foreach (IClientServerOperation operation in (IEnumerable<IClientServerOperation>) this.Operations)
        {
          if (!this.IsSplitable || autosarProjectFile == null || operation.BelongsToAutosarProjectFile(autosarProjectFile))
          {
            writer.WriteStartElement("CLIENT-SERVER-OPERATION");
            ((ARObject) operation).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
            writer.WriteEndElement();
          }
        }
        writer.WriteEndElement();
      }
      if (((IListDescriptor<IApplicationError>) this.PossibleErrors).Count <= 0 || !writeNonSplits)
        return;
      writer.WriteStartElement("POSSIBLE-ERRORS");
      foreach (IApplicationError applicationError in (IEnumerable<IApplicationError>) this.PossibleErrors)
      {
        writer.WriteStartElement("APPLICATION-ERROR");
        ((ARObject) applicationError).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      writer.WriteEndElement();
    }

    /// <summary>Notifies the owner, that a collection has changed.</summary>
    ///
    /// <param name="descriptor">The descriptor of the changed collection</param>
    /// <param name="action">The direct action to the collection</param>
    /// <param name="item">The affected item, if any</param>
    protected override void NotifyOwnerAfterCollectionChanged(
      IBaseDescriptor descriptor,
      NotifyCollectionChangedAction action,
      object item)
    {
      base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
      if (action != NotifyCollectionChangedAction.Reset || (object) descriptor != (object) this.Operations)
        return;
      this.InternalFireStructureChangedToAutosarProjectFiles();
    }

    /// <summary>
    /// Adds the direct child elements of this object to the given split key list
    /// </summary>
    /// <param name="splitKeyList">Hash set to receive elements</param>
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add((IBaseDescriptor) this.ShortName);
      splitKeyList.Add((IBaseDescriptor) this.VariationPoint);
    }

    /// <summary>
    /// Internally deletes the non-split-properties if not contained in key list
    /// </summary>
    protected override void InternalDeleteNonSplitProperties(
      HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains((IBaseDescriptor) this.BlueprintPolicys))
        ((IListDescriptor<IBlueprintPolicy>) this.BlueprintPolicys).Clear();
      if (splitKeyList.Contains((IBaseDescriptor) this.PossibleErrors))
        return;
      ((IListDescriptor<IApplicationError>) this.PossibleErrors).Clear();
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      XElement xelement;
      return !splitKeyList.Contains("BLUEPRINT-POLICYS") && (xelement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null && !xelement.IsEmpty || !splitKeyList.Contains("POSSIBLE-ERRORS") && (xelement = node.Element(node.Name.Namespace + "POSSIBLE-ERRORS")) != null && !xelement.IsEmpty;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      return base.HasNonSplits(splitKeyList) || !splitKeyList.Contains((IBaseDescriptor) this.BlueprintPolicys) && ((IEnumerable<IBlueprintPolicy>) this.BlueprintPolicys).Any<IBlueprintPolicy>() || !splitKeyList.Contains((IBaseDescriptor) this.PossibleErrors) && ((IEnumerable<IApplicationError>) this.PossibleErrors).Any<IApplicationError>();
    }

    /// <summary>Gets a collection for all splittable list descriptors</summary>
    public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
    {
      get
      {
        foreach (IBaseDescriptor listDescriptor in base.SplittableListDescriptors)
          yield return listDescriptor;
        yield return (IBaseDescriptor) this.Operations;
      }
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string empty = string.Empty;
      string str1 = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      string str2 = str1;
      if (!string.IsNullOrEmpty(str1))
        empty = str2;
      string str3 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      string str4 = str3;
      if (!string.IsNullOrEmpty(str3))
        empty += $",{str4}";
      return empty;
    }

    public override string SplitKey()
    {
      string empty = string.Empty;
      string str1 = this.ShortName.Value;
      string str2 = str1;
      if (!string.IsNullOrEmpty(str1))
        empty = str2;
      string str3 = this.VariationPoint.Value?.ShortLabel.Value;
      string str4 = str3;
      if (!string.IsNullOrEmpty(str3))
        empty += $",{str4}";
      return empty;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject) this.VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      HashSet<IBaseDescriptor> baseDescriptorSet = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
      if (this.VariationPoint.Value != null)
        baseDescriptorSet.Add((IBaseDescriptor) this.VariationPoint.Value.ShortLabel);
      return (IEnumerable<IBaseDescriptor>) baseDescriptorSet;
    }

    /// <summary>BlueprintPolicysDescriptor class.</summary>
    [GeneratedCode("AR", null)]
    [DataContract]
    internal class BlueprintPolicysDescriptor : 
      ListDescriptor<IBlueprintPolicy, BlueprintPolicy>,
      IBlueprintPolicysDescriptor
    {
      /// <summary>Gets the creatable types.</summary>
      [GeneratedCode("AR", null)]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return (ICreationDelegate) new CreationDelegate(typeof (IBlueprintPolicyList), (Func<object>) (() => (object) this.AddNewBlueprintPolicyList()), (Func<ElementCheckResult>) (() => this.CheckAddNewBlueprintPolicyList()));
          yield return (ICreationDelegate) new CreationDelegate(typeof (IBlueprintPolicyNotModifiable), (Func<object>) (() => (object) this.AddNewBlueprintPolicyNotModifiable()), (Func<ElementCheckResult>) (() => this.CheckAddNewBlueprintPolicyNotModifiable()));
          yield return (ICreationDelegate) new CreationDelegate(typeof (IBlueprintPolicySingle), (Func<object>) (() => (object) this.AddNewBlueprintPolicySingle()), (Func<ElementCheckResult>) (() => this.CheckAddNewBlueprintPolicySingle()));
        }
      }

      /// <summary>Adds a new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList" />.</summary>
      /// <param name="configure">
      /// Only necessary for derived types whose creation follows a special configure pattern. Consult
      /// tool specific documentation.
      /// </param>
      /// <remarks>List: BlueprintPolicys</remarks>
      [GeneratedCode("AR", null)]
      public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
      {
        IBlueprintPolicyList newBlueprintPolicyList;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out newBlueprintPolicyList, configure));
        return newBlueprintPolicyList;
      }

      /// <summary>
      /// Tries to add a new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList" />.
      /// </summary>
      /// <param name="value">The new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList" />.</param>
      /// <param name="configure">
      /// Only necessary for derived types whose creation follows a special configure pattern. Consult
      /// tool specific documentation.
      /// </param>
      /// <remarks>List: BlueprintPolicys</remarks>
      [GeneratedCode("AR", null)]
      public ElementCheckResult TryAddNewBlueprintPolicyList(
        out IBlueprintPolicyList value,
        bool configure = false)
      {
        return this.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>((Func<BlueprintPolicyList>) (() => new BlueprintPolicyList((BaseElement) (ClientServerInterface) this.Owner)), (Func<ElementCheckResult>) null, out value, configure);
      }

      /// <summary>
      /// Checks if a new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList" /> can be added.
      /// </summary>
      /// <remarks>List: BlueprintPolicys</remarks>
      [GeneratedCode("AR", null)]
      public ElementCheckResult CheckAddNewBlueprintPolicyList()
      {
        return this.CheckAddNewGeneric((Func<ElementCheckResult>) null);
      }

      /// <summary>
      /// Adds a new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable" />.
      /// </summary>
      /// <param name="configure">
      /// Only necessary for derived types whose creation follows a special configure pattern. Consult
      /// tool specific documentation.
      /// </param>
      /// <remarks>List: BlueprintPolicys</remarks>
      [GeneratedCode("AR", null)]
      public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(
        bool configure = false)
      {
        IBlueprintPolicyNotModifiable newBlueprintPolicyNotModifiable;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out newBlueprintPolicyNotModifiable, configure));
        return newBlueprintPolicyNotModifiable;
      }

      /// <summary>
      /// Tries to add a new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable" />.
      /// </summary>
      /// <param name="value">New instance of thye <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable" />.</param>
      /// <param name="configure">
      /// Only necessary for derived types whose creation follows a special configure pattern. Consult
      /// tool specific documentation.
      /// </param>
      /// <remarks>List: BlueprintPolicys</remarks>
      [GeneratedCode("AR", null)]
      public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(
        out IBlueprintPolicyNotModifiable value,
        bool configure = false)
      {
        return this.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>((Func<BlueprintPolicyNotModifiable>) (() => new BlueprintPolicyNotModifiable((BaseElement) (ClientServerInterface) this.Owner)), (Func<ElementCheckResult>) null, out value, configure);
      }

      /// <summary>
      /// Checks if a new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable" /> can be added.
      /// </summary>
      /// <remarks>List: BlueprintPolicys</remarks>
      [GeneratedCode("AR", null)]
      public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
      {
        return this.CheckAddNewGeneric((Func<ElementCheckResult>) null);
      }

      /// <summary>
      /// Adds a new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle" />.
      /// </summary>
      /// <param name="configure">
      /// Only necessary for derived types whose creation follows a special configure pattern. Consult
      /// tool specific documentation.
      /// </param>
      /// <remarks>List: BlueprintPolicys</remarks>
      [GeneratedCode("AR", null)]
      public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
      {
        IBlueprintPolicySingle newBlueprintPolicySingle;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out newBlueprintPolicySingle, configure));
        return newBlueprintPolicySingle;
      }

      /// <summary>
      /// Tries to add a new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle" />.
      /// </summary>
      /// <param name="value">The new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle" />.</param>
      /// <param name="configure">
      /// Only necessary for derived types whose creation follows a special configure pattern. Consult
      /// tool specific documentation.
      /// </param>
      /// <remarks>List: BlueprintPolicys</remarks>
      [GeneratedCode("AR", null)]
      public ElementCheckResult TryAddNewBlueprintPolicySingle(
        out IBlueprintPolicySingle value,
        bool configure = false)
      {
        return this.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>((Func<BlueprintPolicySingle>) (() => new BlueprintPolicySingle((BaseElement) (ClientServerInterface) this.Owner)), (Func<ElementCheckResult>) null, out value, configure);
      }

      /// <summary>
      /// Checks if a new <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle" /> can be added.
      /// </summary>
      /// <remarks>List: BlueprintPolicys</remarks>
      [GeneratedCode("AR", null)]
      public ElementCheckResult CheckAddNewBlueprintPolicySingle()
      {
        return this.CheckAddNewGeneric((Func<ElementCheckResult>) null);
      }
    }
  }
}
