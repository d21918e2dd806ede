using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;

using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.Properties;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
  /// <summary>
  /// Associates ports and data of a software component with its service needs.
  /// </summary>
#if REPEATED_IN_OTHER_PIECE // SwcServiceDependency.WriteToXml.cs holds the attributes
  [DataContract(IsReference = true)]
  [ContextID(ContextId.ENTITYCONSTRUCTORCALL, ContextId.ASAM_MDA_V100_VALIDATION_CONTEXT, ContextId.ASAM_MDA_V100_NV_RAM_USE_CASE)]
#endif
  public partial class SwcServiceDependency : Identifiable, ISwcServiceDependency
  {
    private Dictionary<string, List<IRoleBasedPortAssignment>> GroupPortRoles()
    {
      Dictionary<string, List<IRoleBasedPortAssignment>> groupedPortRoles = new Dictionary<string, List<IRoleBasedPortAssignment>>();
      foreach (IRoleBasedPortAssignment assignment in AssignedPorts)
      {
        string role = assignment.Role.Value ?? string.Empty;
        List<IRoleBasedPortAssignment> assignments;
        if (groupedPortRoles.TryGetValue(role, out assignments))
        {
          assignments.Add(assignment);
        }
        else
        {
          assignments = new List<IRoleBasedPortAssignment>();
          assignments.Add(assignment);
          groupedPortRoles[role] = assignments;
        }
      }
      return groupedPortRoles;
    }

    internal IList<IPortPrototype> GetAllNvDataPorts()
    {
      IList<IPortPrototype> nvDataPorts = new List<IPortPrototype>();
      foreach (IRoleBasedPortAssignment assignment in AssignedPorts)
      {
        if (assignment.Role.Value == "NvDataPort" && assignment.PortPrototypeRef.Value != null)
        {
          nvDataPorts.Add((IPortPrototype)assignment.PortPrototypeRef.Value);
        }
      }
      return nvDataPorts;
    }

    internal bool IsRelevantForAutoNvComponent(CompositionSwComponentType composition, ISwComponentPrototype part, IList<RawMessage> errorReport)
    {
      if (errorReport == null)
      {
        throw new System.ArgumentNullException(nameof(errorReport));
      }
      if (!(ServiceNeeds.Value is INvBlockNeeds))
      {
        return false;
      }

      bool hasNvDataPort = false;
      bool hasServicePort = false;
      bool hasForeignConnection = false;
      bool hasMissingImplementationType = false;
      foreach (IRoleBasedPortAssignment assignment in AssignedPorts)
      {
        IPortPrototype port = (IPortPrototype)assignment.PortPrototypeRef.Value;
        if (port?.GetInterface() == null)
        {
          continue;
        }

        IBooleanValueVariationPoint isService = port.GetInterface().IsService.Value;
        if (isService != null && isService.CalculatedValue((IList<RawMessage>)null, (BindingData)null) == true)
        {
          hasServicePort = true;
        }
        else if (composition.IsPortConnected(part, assignment.PortPrototypeRef.Value)
          && !composition.IsPortConnectedToAutoNvComponent(part, assignment.PortPrototypeRef.Value))
        {
          hasForeignConnection = true;
        }
        else if (assignment.Role.Value == "NvDataPort"
          && (port.GetInterface() is ISenderReceiverInterface || port.GetInterface() is INvDataInterface))
        {
          IDataInterface dataInterface = (IDataInterface)port.GetInterface();
          foreach (IAutosarDataPrototype dataElement in dataInterface.GetDataInterfaceElements())
          {
            if (((ISwComponentType)Owner.Owner).TryGetIdtForDataPrototype(dataElement) == null)
            {
              hasMissingImplementationType = true;
              errorReport.Add(SoftwareSystemsMessages.IsRelevantForAutoNvComponent3(this, assignment.PortPrototypeRef.Value, dataInterface, dataElement));
              break;
            }
          }
          hasNvDataPort = true;
        }
      }

      if (!hasNvDataPort)
      {
        return false;
      }
      if (hasServicePort)
      {
        errorReport.Add(SoftwareSystemsMessages.IsRelevantForAutoNvComponent1(this));
        return false;
      }
      if (hasForeignConnection)
      {
        errorReport.Add(SoftwareSystemsMessages.IsRelevantForAutoNvComponent2(this));
        return false;
      }
      return !hasMissingImplementationType;
    }

    public ElementCheckResult TryCreateNvRamUseCase(NvRamUseCaseEnum value)
    {
      if (!IsWriteable)
      {
        return this.CheckIsWriteable();
      }

      switch (value)
      {
        case NvRamUseCaseEnum.None:
          AssignedDatas.Clear();
          AssignedDataTypes.Clear();
          AssignedPorts.Clear();
          break;
        case NvRamUseCaseEnum.NvDataProvidedByNvBlockSwc:
          CreateNvDataProvidedByNvBlockSwc();
          break;
        case NvRamUseCaseEnum.PermanentRamBlock:
          CreatePermanentRamBlock();
          break;
        case NvRamUseCaseEnum.RamBlockSynchronizedUsingMirrorInterface:
          CreateRamBlockSynchronizedUsingMirrorInterface();
          break;
        case NvRamUseCaseEnum.TemporaryRamBlock:
          CreateTemporaryRamBlock();
          break;
      }
      return ElementCheckResult.Empty;
    }

    private void CreatePermanentRamBlock()
    {
      Dictionary<string, List<IRoleBasedPortAssignment>> portGroups = GroupPortRoles();
      Dictionary<string, List<IRoleBasedDataAssignment>> dataGroups = GroupDataRoles();
      NormalizeServiceRoles(portGroups);

      List<IRoleBasedDataAssignment> dataAssignments;
      if (dataGroups.TryGetValue("ramBlock", out dataAssignments))
      {
        DeleteAllButFirst(dataAssignments);
        dataGroups.Remove("ramBlock");
      }
      else
      {
        AssignedDatas.AddNew(false).Role.Set("ramBlock");
      }
      if (dataGroups.TryGetValue("defaultValue", out dataAssignments))
      {
        DeleteAllButFirst(dataAssignments);
        dataGroups.Remove("defaultValue");
      }

      foreach (KeyValuePair<string, List<IRoleBasedDataAssignment>> group in dataGroups)
      {
        foreach (IRoleBasedDataAssignment dataAssignment in group.Value)
        {
          dataAssignment.Delete();
        }
      }
      foreach (IRoleBasedDataTypeAssignment dataTypeAssignment in AssignedDataTypes.ToArray())
      {
        dataTypeAssignment.Delete();
      }
    }

    private void CreateRamBlockSynchronizedUsingMirrorInterface()
    {
      Dictionary<string, List<IRoleBasedPortAssignment>> portGroups = GroupPortRoles();
      Dictionary<string, List<IRoleBasedDataAssignment>> dataGroups = GroupDataRoles();

      List<IRoleBasedPortAssignment> mirrorAssignments;
      if (portGroups.TryGetValue("NvMMirror", out mirrorAssignments))
      {
        DeleteAllButFirst(mirrorAssignments);
        portGroups.Remove("NvMMirror");
      }
      else
      {
        AssignedPorts.AddNew(false).Role.Set("NvMMirror");
      }
      NormalizeServiceRoles(portGroups);

      List<IRoleBasedDataAssignment> defaultValues;
      if (dataGroups.TryGetValue("defaultValue", out defaultValues))
      {
        DeleteAllButFirst(defaultValues);
        dataGroups.Remove("defaultValue");
      }
      foreach (KeyValuePair<string, List<IRoleBasedDataAssignment>> group in dataGroups)
      {
        foreach (IRoleBasedDataAssignment dataAssignment in group.Value)
        {
          dataAssignment.Delete();
        }
      }

      bool keepTemporaryRamBlock = true;
      foreach (IRoleBasedDataTypeAssignment dataTypeAssignment in AssignedDataTypes.ToArray())
      {
        if (dataTypeAssignment.Role.Value == "temporaryRamBlock" && keepTemporaryRamBlock)
        {
          keepTemporaryRamBlock = false;
        }
        else
        {
          dataTypeAssignment.Delete();
        }
      }
    }

    private void CreateTemporaryRamBlock()
    {
      Dictionary<string, List<IRoleBasedPortAssignment>> portGroups = GroupPortRoles();
      Dictionary<string, List<IRoleBasedDataAssignment>> dataGroups = GroupDataRoles();

      List<IRoleBasedPortAssignment> serviceAssignments;
      if (portGroups.TryGetValue("NvMService", out serviceAssignments))
      {
        DeleteAllButFirst(serviceAssignments);
        portGroups.Remove("NvMService");
      }
      else
      {
        AssignedPorts.AddNew(false).Role.Set("NvMService");
      }
      NormalizeServiceRoles(portGroups);

      List<IRoleBasedDataAssignment> defaultValues;
      if (dataGroups.TryGetValue("defaultValue", out defaultValues))
      {
        DeleteAllButFirst(defaultValues);
        dataGroups.Remove("defaultValue");
      }
      foreach (KeyValuePair<string, List<IRoleBasedDataAssignment>> group in dataGroups)
      {
        foreach (IRoleBasedDataAssignment dataAssignment in group.Value)
        {
          dataAssignment.Delete();
        }
      }

      bool keepTemporaryRamBlock = true;
      foreach (IRoleBasedDataTypeAssignment dataTypeAssignment in AssignedDataTypes.ToArray())
      {
        if (dataTypeAssignment.Role.Value == "temporaryRamBlock" && keepTemporaryRamBlock)
        {
          keepTemporaryRamBlock = false;
        }
        else
        {
          dataTypeAssignment.Delete();
        }
      }
    }

    private void CreateNvDataProvidedByNvBlockSwc()
    {
      Dictionary<string, List<IRoleBasedPortAssignment>> portGroups = GroupPortRoles();
      Dictionary<string, List<IRoleBasedDataAssignment>> dataGroups = GroupDataRoles();

      List<IRoleBasedPortAssignment> nvDataAssignments;
      if (!portGroups.TryGetValue("NvDataPort", out nvDataAssignments))
      {
        AssignedPorts.AddNew(false).Role.Set("NvDataPort");
      }
      else
      {
        portGroups.Remove("NvDataPort");
      }
      NormalizeServiceRoles(portGroups);

      List<IRoleBasedDataAssignment> defaultValues;
      if (dataGroups.TryGetValue("defaultValue", out defaultValues))
      {
        DeleteAllButFirst(defaultValues);
        dataGroups.Remove("defaultValue");
      }

      while (AssignedDataTypes.Count > 0)
      {
        AssignedDataTypes.Last().Delete();
      }
      while (AssignedDatas.Count > 0)
      {
        AssignedDatas.Last().Delete();
      }
    }

    private void NormalizeServiceRoles(Dictionary<string, List<IRoleBasedPortAssignment>> groupedPortRoles)
    {
      List<IRoleBasedPortAssignment> assignments;
      if (groupedPortRoles.TryGetValue("NvMService", out assignments))
      {
        DeleteWithoutPort(assignments);
        DeleteAllButFirst(assignments);
        groupedPortRoles.Remove("NvMService");
      }
      if (groupedPortRoles.TryGetValue("NvMNotifyJobFinished", out assignments))
      {
        DeleteWithoutPort(assignments);
        DeleteAllButFirst(assignments);
        groupedPortRoles.Remove("NvMNotifyJobFinished");
      }
      if (groupedPortRoles.TryGetValue("NvMNotifyInitBlock", out assignments))
      {
        DeleteWithoutPort(assignments);
        DeleteAllButFirst(assignments);
        groupedPortRoles.Remove("NvMNotifyInitBlock");
      }
      if (groupedPortRoles.TryGetValue("NvMAdmin", out assignments))
      {
        DeleteWithoutPort(assignments);
        DeleteAllButFirst(assignments);
        groupedPortRoles.Remove("NvMAdmin");
      }

      foreach (KeyValuePair<string, List<IRoleBasedPortAssignment>> group in groupedPortRoles)
      {
        foreach (IRoleBasedPortAssignment assignment in group.Value)
        {
          assignment.Delete();
        }
      }
    }

    private void DeleteWithoutPort(List<IRoleBasedPortAssignment> list)
    {
      for (int index = list.Count - 1; index >= 0; index--)
      {
        if (list[index].PortPrototypeRef.Value == null)
        {
          list[index].Delete();
          list.RemoveAt(index);
        }
      }
    }

    private void DeleteAllButFirst(List<IRoleBasedPortAssignment> list)
    {
      for (int index = 1; index < list.Count; index++)
      {
        list[index].Delete();
      }
    }

    private void DeleteAllButFirst(List<IRoleBasedDataAssignment> list)
    {
      for (int index = 1; index < list.Count; index++)
      {
        list[index].Delete();
      }
    }

    protected new System.Windows.Controls.Image DefaultWpfImageToActualImage(System.Windows.Controls.Image defaultImage)
    {
      using (UserTransactionManager.CreateTransaction("ConvertImage(DomainModelSoftwareSystems)", Resources.ConvertImageTransaction, default(UserTransactionType), true, false))
      {
        if (ServiceNeeds.Value is INvBlockNeeds)
        {
          return ((IContainsIcons)ServiceNeeds.Value).ActualWpfImage;
        }
        return base.DefaultWpfImageToActualImage(defaultImage);
      }
    }

    /// <summary>
    /// Initializes a new instance of class SwcServiceDependency.
    /// </summary>
    /// <param name="owner">
    /// The owner of the new entity. If null, the new entity will be the owner.
    /// </param>
    [GeneratedCode("AR", "")]
    public SwcServiceDependency(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }

    [GeneratedCode("AR", "")]
    private static string DefaultName => "SwcServiceDependency";

    /// <summary>
    /// Initializes a new instance of the <see cref="SwcServiceDependency"/> with a name.
    /// </summary>
    /// <param name="name">Name to be used for the new entity.</param>
    /// <param name="owner">The owner of the new entity. If null, the new element will be owner.</param>
    [GeneratedCode("AR", "")]
    public SwcServiceDependency(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected SwcServiceDependency(
      SwcServiceDependency source,
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<IRoleBasedDataAssignment> AssignedDatas
    {
      get
      {
        assignedDatasDescriptor = assignedDatasDescriptor ?? new CreateableListDescriptor<IRoleBasedDataAssignment, RoleBasedDataAssignment>();
        if (!assignedDatasDescriptor.IsInitialized)
        {
          assignedDatasDescriptor.Initialize(
            this,
            AssignedDatasStatic,
            () => new RoleBasedDataAssignment(this),
            true,
            0,
            255,
            false,
            null,
            null,
            null,
            null);
        }
        return assignedDatasDescriptor;
      }
    }
  }
}
