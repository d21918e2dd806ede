/*
 * Builds and updates the contents of an automatically created NV block software component inside a
 * composition, working from the NV service needs of application components.
 * CreateNvBlockDescriptors adds one descriptor for each dependency that has a matching component
 * prototype. For each, it creates or reuses NV block ports and connects them to the application
 * ports. It also sets up NV data interfaces, data type mappings and a RAM block type that turns
 * into a structure once a descriptor maps more than one data element, then fills the ROM and RAM
 * init values. Ports no longer needed are deleted along with their connectors, port API options
 * and data accesses. CreateInternalBehavior then creates or reuses runnables and RTE events for
 * every descriptor and records the leftovers, which CleanInternalBehavior or Dispose deletes.
 * SetPortApiOptions assigns block ids to service ports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.DataTypeMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse;

namespace torneTec.ZalmeRa.DomainModel.Utility.AutoNvComponent
{
  /// <summary>
  /// Holds state shared across calls: the cached packages, the interface cache, the structure IDT
  /// of the descriptor being filled, and the obsolete runnable and event lists that
  /// CreateInternalBehavior fills for later cleanup.
  /// </summary>
  internal class AutoNvComponentContext : IDisposable, IAutoNvComponentContext
  {
    /// <summary>
    /// Short name used both to find and to create the data type mapping set in AuxPackage; the
    /// first NV block descriptor is made to reference that set.
    /// </summary>
    private const string DataTypeMappingSetName = "DTMS_AutoNvBlockSwc";
    /// <summary>
    /// Resolved lazily by GetInterfacesPackage; once set, it is not looked up again for the
    /// lifetime of this context.
    /// </summary>
    private IARPackage interfacesPackage;
    /// <summary>
    /// Resolved lazily by GetDataTypePackage, in the same way as interfacesPackage.
    /// </summary>
    private IARPackage dataTypePackage;
    /// <summary>
    /// Structure IDT of the RAM block of the descriptor currently being filled; null means the RAM
    /// block still types a single data element directly. FillNvDescriptorContents resets it through
    /// ClearDescriptorData after each descriptor, so structure handling never leaks into the next
    /// descriptor.
    /// </summary>
    private IImplementationDataType ramBlockIdt;
    /// <summary>
    /// Runnables that were present before CreateInternalBehavior and were not claimed by any name;
    /// CleanInternalBehavior deletes them and clears the list.
    /// </summary>
    private List<IRunnableEntity> obsoleteRunnables;
    /// <summary>
    /// Events of the internal behavior that no descriptor recorded as required during
    /// CreateInternalBehavior.
    /// </summary>
    private List<IRTEEvent> obsoleteEvents;
    /// <summary>
    /// Set at the end of the first Dispose call so cleanup runs at most once.
    /// </summary>
    private bool disposed;

    /// <summary>
    /// Maps an application sender-receiver interface to the NV data interface created for it. Ports
    /// sharing the same interface therefore share one NV data interface within this context instead
    /// of producing duplicates.
    /// </summary>
    internal Dictionary<ISenderReceiverInterface, INvDataInterface> InterfaceCache { get; } = new Dictionary<ISenderReceiverInterface, INvDataInterface>();

    /// <summary>
    /// Only stores the references; no model element is created or changed here.
    /// </summary>
    internal AutoNvComponentContext(IARPackage auxPackage, CompositionSwComponentType composition, ISwComponentPrototype nvPrototype, NvBlockSwComponentType nv, IList<RawMessage> report)
    {
      Composition = composition;
      NvBlockComponentPrototype = nvPrototype;
      ErrorReport = report;
      AuxPackage = auxPackage;
      AutoNvSwcType = nv;
    }

    internal IARPackage AuxPackage { get; set; }

    internal IList<RawMessage> ErrorReport { get; set; }

    internal CompositionSwComponentType Composition { get; set; }

    public ISwComponentPrototype NvBlockComponentPrototype { get; }

    private NvBlockSwComponentType AutoNvSwcType { get; }

    /// <summary>
    /// Builds "&lt;port&gt;_&lt;data&gt;" from the first of the read, written or written-read
    /// references that is set. For example, port "P_Cfg" and data "Speed" give "P_Cfg_Speed". If
    /// neither read nor written is set, the written-read reference is used without a null check, so
    /// one of the three must exist.
    /// </summary>
    private string GetStructureElementName(INvBlockDataMapping mapping)
    {
      if (mapping.ReadNvData.Value !=  null)
      {
        return mapping.ReadNvData.Value.AutosarVariableIref.Value.PortPrototypeRef.Value.ShortName.Value + "_" + mapping.ReadNvData.Value.AutosarVariableIref.Value.TargetDataPrototypeRef.Value.ShortName.Value;
      }

      if (mapping.WrittenNvData.Value != null)
      {
        return mapping.WrittenNvData.Value.AutosarVariableIref.Value.PortPrototypeRef.Value.ShortName.Value + "_" + mapping.WrittenNvData.Value.AutosarVariableIref.Value.TargetDataPrototypeRef.Value.ShortName.Value;
      }

      return mapping.WrittenReadNvData.Value.AutosarVariableIref.Value.PortPrototypeRef.Value.ShortName.Value + "_" + mapping.WrittenReadNvData.Value.AutosarVariableIref.Value.TargetDataPrototypeRef.Value.ShortName.Value;
    }

    /// <summary>
    /// Returns the sub-package of AuxPackage with the given short name, adding it when absent, so
    /// repeated calls with one name yield the same package.
    /// </summary>
    private IARPackage CreateOrGetPackage(string name)
    {
      var result = AuxPackage.ArPackages.FirstOrDefault(i => i.ShortName.Value == name);
      if (result ==  null)
      {
        result = AuxPackage.ArPackages.AddNew();
        result.ShortName.Set(name);
      }
      return result;
    }

    /// <summary>
    /// Looks up the mapping set by name in AuxPackage or adds it, and then makes sure the first NV
    /// block descriptor references it once. First throws when the type has no descriptor, so this
    /// must run only after CreateNvBlockDescriptors has added one, as it does through
    /// AddDataTypeMappingSetEntries.
    /// </summary>
    private IDataTypeMappingSet CreateOrGetDataTypeMappingSet()
    {
      var result = AuxPackage.Elements.OfType<IDataTypeMappingSet>().FirstOrDefault(dtms => DataTypeMappingSetName.Equals(dtms.ShortName.Value));
      if (result ==  null)
      {
        result = AuxPackage.Elements.AddNewDataTypeMappingSet();
        result.ShortName.Set(DataTypeMappingSetName);
      }

      var descriptor = AutoNvSwcType.NvBlockDescriptors.First();
      if (!descriptor.DataTypeMappingRefs.Contains(result))
      {
        descriptor.DataTypeMappingRefs.Add(result);
      }
      
      return result;
    }

    private IARPackage GetInterfacesPackage()
    {
      // The null-coalescing assignment resolves the package on the first call only.
      return interfacesPackage ?? (interfacesPackage = CreateOrGetPackage("Interfaces"));
    }

    internal IARPackage GetDataTypePackage()
    {
      return dataTypePackage ?? (dataTypePackage = CreateOrGetPackage("ImplementationDataTypes"));
    }

    /// <summary>
    /// For each dependency, the first composition component whose type equals the dependency's
    /// owner's owner gets a new descriptor; the break keeps it to one descriptor even when several
    /// prototypes share that type. Dependencies with no matching prototype produce no descriptor.
    /// Existing descriptors are not removed here.
    /// </summary>
    internal void CreateNvBlockDescriptors(IEnumerable<SwcServiceDependency> relevantNvNeeds)
    {
      // Collects every NV block port reused or created below; any port of the NV block type not in
      // this list is treated as obsolete afterwards.
      var requiredPorts = new List<IPortPrototype>();
      foreach (var dep in relevantNvNeeds)
      {
        foreach (var cp in Composition.Components)
        {
          if (cp.TypeTref.Value ==  dep.Owner.Owner)
          {
            var descriptor = (NvBlockDescriptor)AutoNvSwcType.NvBlockDescriptors.AddNew();
            FillNvDescriptorContents(descriptor, dep, cp, requiredPorts);
            break;
          }
        }
      }

      // Materialised with ToList so the later deletions do not change the sequence being
      // enumerated.
      var obsoletePorts = AutoNvSwcType.Ports.Except(requiredPorts).ToList();
      var ib = AutoNvSwcType.InternalBehaviors.FirstOrDefault();
      if ( ib != null)
      {
        // Port API options without a port, or pointing at an obsolete port, are deleted before the
        // ports themselves go away. This runs before CleanDataAccessesForObsoletePorts, so data
        // accesses to those ports are removed in the same pass.
        ib.PortApiOptions.Where(pao => pao.PortRef.Value == null || obsoletePorts.Contains(pao.PortRef.Value)).ToList().ForEach(pao => pao.Delete());
        CleanDataAccessesForObsoletePorts(ib, obsoletePorts);
      }
      
      foreach (var p in obsoletePorts)
      {
        // Connectors to the port are deleted before the port so no connector is left pointing at a
        // deleted port.
        Composition.GetConnectorsForPort(NvBlockComponentPrototype, p).ToList().ForEach(connector=>connector.Delete());
        p.Delete();
      }
    }

    /// <summary>
    /// The order matters. RAM and ROM blocks are created first because the data mappings set the
    /// RAM block type. The ROM type is copied from the RAM type only after all ports are mapped,
    /// and the init values are built last because they follow the final RAM and ROM types.
    /// </summary>
    private void FillNvDescriptorContents(NvBlockDescriptor descriptor, SwcServiceDependency dependency, ISwComponentPrototype appPrototype, List<IPortPrototype> requiredPorts)
    {
      descriptor.RamBlock.SetNew();
      descriptor.RomBlock.SetNew();

      var nvDataPorts = dependency.GetAllNvDataPorts();
      foreach (var nvDataPort in nvDataPorts)
      {
        CreateNvDataPortAndMapping(descriptor, appPrototype, nvDataPort, requiredPorts);
      }

      foreach (var port in dependency.AssignedPorts)
      {
        // Only assigned ports outside the "NvDataPort" role whose interface is client-server
        // become management ports; ports with a null port reference are skipped by the
        // null-conditional.
        if (port.Role.Value != "NvDataPort" && port.PortPrototypeRef.Value?.GetInterface() is IClientServerInterface)
        {
          AddManagementPort(descriptor, port, appPrototype, requiredPorts);
        }
      }

      // The cast assumes the dependency's service needs are NV block needs.
      descriptor.CopyServiceNeeds((INvBlockNeeds)dependency.ServiceNeeds.Value);
      ClearDescriptorData();
      // After mapping, the RAM block type is either a single element's IDT or the descriptor's
      // structure IDT; the ROM block receives the same type.
      descriptor.RomBlock.Value.TypeTref.Set(((IAutosarDataPrototype)descriptor.RamBlock.Value).TypeTref.Value);
      descriptor.RomBlock.Value.GetInitValueProxy().TryCreateForDataType(((IAutosarDataPrototype)descriptor.RamBlock.Value).TypeTref.Value);
      // The ROM init value is always filled from the ROM-side values (ramBlock false).
      CreateInitialValue(descriptor.RomBlock.Value.InitValue.Value, nvDataPorts, false);
      // A RAM init value is created only when some provided port has an NV provide com spec with a
      // RAM block init value.
      if (HasRamBlockInitValue(nvDataPorts))
      {
        // Uses the ROM type, which equals the RAM type after the assignment above.
        descriptor.RamBlock.Value.GetInitValueProxy().TryCreateForDataType(((IAutosarDataPrototype)descriptor.RomBlock.Value).TypeTref.Value);
        CreateInitialValue(descriptor.RamBlock.Value.InitValue.Value, nvDataPorts, true);
      }
    }

    private void ClearDescriptorData()
    {
      ramBlockIdt =  null;
    }

    /// <summary>
    /// Fills a record init value by pairing its fields, in order, with the data elements of the
    /// ports, taken port by port. For example, ports A (x, y) and B (z) with fields f1, f2, f3 give
    /// f1←A.x, f2←A.y, f3←B.z. A null initValue does nothing. Fields with no matching element get
    /// values without a source.
    /// </summary>
    internal void CreateInitialValue(IValueSpecification initValue, IEnumerable<IPortPrototype> nvDataPorts, bool ramBlock)
    {
      if (initValue != null)
      {
        // Single data element NvBlocks do not have a structure init value.
        if (TryHandleSingleDataElementInitValue(initValue, nvDataPorts, ramBlock))
        {
          return;
        }

        // Reached only when the ports hold more than one data element, where the init value is
        // expected to be a record.
        var overall = (RecordValueSpecification)initValue;
        var portIterator = nvDataPorts.GetEnumerator();
        // The result of MoveNext is not checked, so at least one port is expected.
        portIterator.MoveNext();
        var port = portIterator.Current;
        var dataIterator = ((IDataInterface) port.GetInterface()).GetDataInterfaceElements().GetEnumerator();
        dataIterator.MoveNext();
        foreach (var spec in overall.Fields)
        {
          if (dataIterator.Current ==  null)
          {
            spec.AcquireValuesAsInternal();
          }
          else
          {
            spec.AcquireValuesAsInternal(GetInitValue(port, (IVariableDataPrototype)dataIterator.Current, ramBlock), dataIterator.Current.TypeTref.Value as IApplicationDataType);
          }

          // Moves to the next port only when the current port's elements are used up and another
          // port exists; otherwise the iterator stays exhausted for the remaining fields.
          if (!dataIterator.MoveNext() && portIterator.MoveNext())
          {
            port = portIterator.Current;
            dataIterator = ((IDataInterface)port.GetInterface()).GetDataInterfaceElements().GetEnumerator();
            dataIterator.MoveNext();
          }
        }
      }
    }

    /// <summary>
    /// Counts data elements across all ports and returns false as soon as the total exceeds one, so
    /// the caller switches to record handling. Otherwise it returns true and, when an element was
    /// found, assigns its value directly. For example, one port with one element gives count 1, and
    /// the value goes straight into initValue. With no elements at all, it returns true and leaves
    /// initValue untouched.
    /// </summary>
    private bool TryHandleSingleDataElementInitValue(IValueSpecification initValue, IEnumerable<IPortPrototype> nvDataPorts, bool ramBlock)
    {
      IPortPrototype relevantPort = null;
      IAutosarDataPrototype relevantData = null;
      var count = 0;
      foreach (var port in nvDataPorts)
      {
        if (port.GetInterface() is IDataInterface interfase)
        {
          relevantData = interfase.GetDataInterfaceElements().FirstOrDefault();
          if (relevantData != null)
          {
            relevantPort = port;
          }
          count += interfase.GetDataInterfaceElements().Count();
        }
        if (count > 1)
        {
          return false;
        }
      }

      if (relevantData != null)
      {
        initValue.AcquireValuesAsInternal(GetInitValue(relevantPort, (IVariableDataPrototype)relevantData, ramBlock), relevantData.TypeTref.Value as IApplicationDataType);
      }

      return true;
    }

    /// <summary>
    /// True if any provided or provided-required port carries an NV provide com spec with a RAM
    /// block init value; ports that only require are not checked.
    /// </summary>
    private bool HasRamBlockInitValue(IEnumerable<IPortPrototype> nvDataPorts)
    {
      foreach (var port in nvDataPorts.OfType<IAbstractProvidedPortPrototype>())
      {
        foreach (var spec in port.ProvidedComSpecs.OfType<INvProvideComSpec>())
        {
          if (spec.RamBlockInitValue.Value != null)
          {
            return true;
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Picks the init value source in a fixed priority: nonqueued sender com spec, then NV provide
    /// com spec, then nonqueued receiver com spec, then NV require com spec. Returns null when port
    /// or data is null or no com spec matches.
    /// </summary>
    private IValueSpecification GetInitValue(IPortPrototype port, IVariableDataPrototype data, bool preferRamBlock)
    {
      if (port ==  null || data ==  null)
      {
        return null;
      }

      // If there is a sender com spec, we do not need to care about NV-block, as Rte ensures the value is properly stored.
      if (port.GetSenderComSpec(data) is INonqueuedSenderComSpec senderComSpec)
      {
        return senderComSpec.GetInitValueProxy().ThisValue();
      }

      var nvProvideComSpec = port.GetNvProvideComSpec(data);
      if (nvProvideComSpec !=  null)
      {
        // Only the NV provide com spec distinguishes RAM from ROM; every other source returns the
        // same value for both blocks.
        return preferRamBlock ? nvProvideComSpec.RamBlockInitValue.Value : nvProvideComSpec.RomBlockInitValue.Value;
      }

      if (port.GetReceiverComSpec(data) is INonqueuedReceiverComSpec receiverComSpec)
      {
        return receiverComSpec.GetInitValueProxy().ThisValue();
      }

      return port.GetNvRequireComSpec(data)?.GetInitValueProxy().ThisValue();
    }

    /// <summary>
    /// Resolves the NV block port in three steps: a port already connected to the application port,
    /// then a port named "&lt;prototype&gt;_&lt;port&gt;", then a new port of the opposite
    /// direction. For example, prototype "Ctrl" with P port "Cfg" gets an R port "Ctrl_Cfg". A PR
    /// application port gets a PR port.
    /// </summary>
    private void CreateNvDataPortAndMapping(NvBlockDescriptor nvBlockDescriptor, ISwComponentPrototype appPrototype, 
      IPortPrototype appPort, List<IPortPrototype> requiredPorts)
    {
      var portName = appPrototype.ShortName.Value + "_" + appPort.ShortName.Value;

      // Check for already existing auto-created ports.
      var nvBlockPort = Composition.GetConnectedPortAtAutoNvComponent(appPrototype, appPort) ?? AutoNvSwcType.Ports.FirstOrDefault(p => portName.Equals(p.ShortName.Value));
      if (nvBlockPort == null)
      {
        if (appPort is IPPortPrototype)
        {
          nvBlockPort = AutoNvSwcType.Ports.AddNewRPortPrototype();
        }
        else if (appPort is IRPortPrototype)
        {
          nvBlockPort = AutoNvSwcType.Ports.AddNewPPortPrototype();
        }
        else
        {
          nvBlockPort = AutoNvSwcType.Ports.AddNewPRPortPrototype();
        }
      }

      // A connection is added only when the NV block port has no connection at all in the
      // composition.
      if (!Composition.IsPortConnected(NvBlockComponentPrototype, nvBlockPort))
      {
        Composition.AddNewAssemblyConnection(appPort, nvBlockPort, appPrototype, NvBlockComponentPrototype);
      }

      // The name is set after lookup, so a port found through its connection is renamed to the
      // "<prototype>_<port>" pattern.
      nvBlockPort.ShortName.Set(portName);
      if (!requiredPorts.Contains(nvBlockPort))
      {
        requiredPorts.Add(nvBlockPort);
      }
      
      if (appPort.GetInterface() !=  null)
      {
        // For sender-receiver interfaces, the NV port keeps its current interface when a two-way
        // compatibility check reports no messages. Otherwise it receives a cached or newly created
        // NV data interface.
        if (appPort.GetInterface() is ISenderReceiverInterface sr)
        {
          var compatible = false;
          var existingInterface = nvBlockPort.GetInterface();
          if (existingInterface !=  null)
          {
            var results = new List<RawMessage>();
            existingInterface.CheckCompatible(sr, results, CompatibilityTestDirectionKind.TwoWay, null, AutoNvSwcType, appPrototype.TypeTref.Value);
            compatible = !results.Any();
          }
          if (existingInterface == null || !compatible)
          {
            nvBlockPort.TrySetInterface(CreateCompatibleNvDataInterface(sr, appPrototype.TypeTref.Value), true);
          }
        }
        else
        {
          // Interfaces other than sender-receiver are set on the NV port unchanged.
          nvBlockPort.TrySetInterface(appPort.GetInterface());
        }

        // The cast assumes the NV port's interface is an NV data interface at this point.
        AddDataTypeMappingSetEntries((INvDataInterface)nvBlockPort.GetInterface(), appPrototype.TypeTref.Value);
        AddNvDataMappingAndRamBlockDataType(nvBlockDescriptor, nvBlockPort);
      }
    }

    /// <summary>
    /// Returns the cached interface for sr when present. Otherwise it creates an NV data interface
    /// in the Interfaces package, names it by ElementNameHelper from sr's short name, copies its
    /// contents from sr, and caches it.
    /// </summary>
    private INvDataInterface CreateCompatibleNvDataInterface(ISenderReceiverInterface sr, ISwComponentType ownerComponent)
    {
      if (InterfaceCache.TryGetValue(sr, out var result))
      {
        return result;
      }

      result = GetInterfacesPackage().Elements.AddNewNvDataInterface();
      result.ShortName.Set(ElementNameHelper.CreateNewDefaultName(result.Owner, sr.ShortName.Value));
      ((NvDataInterface)result).CreateContentsFromSr(sr);
      InterfaceCache.Add(sr, result);
      return result;
    }

    /// <summary>
    /// For each NV data typed by an application data type that has no IDT in the mapping set yet,
    /// it adds a map to the IDT that the owner component's own mappings give. The mapping set is
    /// looked up or created only when such data exists.
    /// </summary>
    private void AddDataTypeMappingSetEntries(INvDataInterface result, ISwComponentType ownerComponent)
    {
      // Add all necessary data type mappings
      foreach (var nvData in result.NvDatas)
      {
        if (((IAutosarDataPrototype) nvData).TypeTref.Value is IApplicationDataType adt)
        {
          var dataTypeMappingSet = CreateOrGetDataTypeMappingSet();
          
          if (dataTypeMappingSet.TryGetIdtForAdt(adt) == null)
          {
            var map = dataTypeMappingSet.DataTypeMaps.AddNew();
            map.ApplicationDataTypeRef.Set(adt);
            map.ImplementationDataTypeRef.Set(ownerComponent.TryGetIdtForAdt(adt));
          }
        }
      }
    }

    /// <summary>
    /// Each data element moves the RAM block through three states. When the block is untyped, the
    /// first element types it directly. The second element converts it to a structure. Later
    /// elements append structure members. For example, elements a, b, c give: RAM typed as a's IDT;
    /// then "&lt;descriptor&gt;_IDT" with members a and b; then member c added.
    /// </summary>
    private void AddNvDataMappingAndRamBlockDataType(NvBlockDescriptor nvBlockDescriptor, IPortPrototype port)
    {
      // Add mapping for each data
      foreach (var data in ((INvDataInterface)port.GetInterface()).NvDatas)
      {
        if (nvBlockDescriptor.RamBlock.Value.TypeTref.Value == null)
        {
          
          nvBlockDescriptor.RamBlock.Value.TypeTref.Set(AutoNvSwcType.TryGetIdtForDataPrototype(data));
          AddNvBlockDataMappingToRamBlock(nvBlockDescriptor, port, data);
        }
        else if (ramBlockIdt == null)
        {
          SwitchToStructureRamBlockIdt(nvBlockDescriptor, port, data);
        }
        else
        {
          AddNvDataMappingToExistingIdt(nvBlockDescriptor, port, data);
        }
      }
    }

    /// <summary>
    /// The RAM element of this mapping refers to the whole RAM block variable;
    /// SwitchToStructureRamBlockIdt later re-points it if a second element arrives.
    /// </summary>
    private void AddNvBlockDataMappingToRamBlock(NvBlockDescriptor nvBlockDescriptor, IPortPrototype port, IVariableDataPrototype interfaceElement)
    {
      var mapping = nvBlockDescriptor.NvBlockDataMappings.AddNew();
      mapping.NvRamBlockElement.SetNew().LocalVariableRef.Set(nvBlockDescriptor.RamBlock.Value);
      AddRefToInterfaceElement(mapping, port, interfaceElement);
    }

    /// <summary>
    /// Reuses an IDT named "&lt;descriptor&gt;_IDT" in the data type package and clears its
    /// members, so a rerun rebuilds it instead of appending to old members.
    /// </summary>
    private void SwitchToStructureRamBlockIdt(NvBlockDescriptor nvBlockDescriptor, IPortPrototype port, IVariableDataPrototype data)
    {
      // create structure type
      string idtName = nvBlockDescriptor.ShortName.Value + "_IDT";
      ramBlockIdt = GetDataTypePackage().Elements.OfType<IImplementationDataType>().FirstOrDefault(idt => idtName.Equals(idt.ShortName.Value));
      if (ramBlockIdt == null)
      {
        ramBlockIdt = GetDataTypePackage().Elements.AddNewImplementationDataType();
        ramBlockIdt.ShortName.Set(idtName);
      }
      else
      {
        ramBlockIdt.SubElements.Clear();
      }
      ramBlockIdt.TrySetCategory("STRUCTURE");

      // modify existing autosardataprototype ramblock
      var firstMapping = nvBlockDescriptor.NvBlockDataMappings.First();
      var sub = ramBlockIdt.SubElements.AddNew();
      sub.TrySetCategory("TYPE_REFERENCE");
      sub.TrySetTypeReference((IImplementationDataType)nvBlockDescriptor.RamBlock.Value.TypeTref.Value);
      sub.ShortName.Set(GetStructureElementName(firstMapping));
      nvBlockDescriptor.RamBlock.Value.TypeTref.Set(ramBlockIdt);


      var autosarVariable = firstMapping.NvRamBlockElement.Value;
      // The whole-variable reference is cleared before the reference into the implementation data
      // type is set, so the mapping points at exactly one target.
      autosarVariable.LocalVariableRef.Clear();
      SetToStructureElement(autosarVariable, nvBlockDescriptor.RamBlock.Value, sub);
      AddNvDataMappingToExistingIdt(nvBlockDescriptor, port, data);
    }

    /// <summary>
    /// Points the variable reference at member sub of the RAM block: data is the root and sub is
    /// the target.
    /// </summary>
    private void SetToStructureElement(IAutosarVariableRef v, IVariableDataPrototype data, IImplementationDataTypeElement sub)
    {
      var varIref = v.AutosarVariableInImplDatatype.SetNew();
      varIref.RootVariableDataPrototypeRef.Set(data);
      varIref.TargetDataPrototypeRef.Set(sub);
    }

    /// <summary>
    /// The member name is set after AddRefToInterfaceElement because GetStructureElementName reads
    /// the port and data references from the mapping.
    /// </summary>
    private void AddNvDataMappingToExistingIdt(NvBlockDescriptor nvBlockDescriptor, IPortPrototype port, IVariableDataPrototype data)
    {
      var mapping = nvBlockDescriptor.NvBlockDataMappings.AddNew();
      var sub = ramBlockIdt.SubElements.AddNew();
      sub.TrySetCategory("TYPE_REFERENCE");
      var newVariable = mapping.NvRamBlockElement.SetNew();
      SetToStructureElement(newVariable, nvBlockDescriptor.RamBlock.Value, sub);
      AddRefToInterfaceElement(mapping, port, data);
      sub.ShortName.Set(GetStructureElementName(mapping));
      sub.TrySetTypeReference(AutoNvSwcType.TryGetIdtForDataPrototype(data));
    }

    /// <summary>
    /// Chooses the mapping side from the NV port direction: a P port gives ReadNvData, an R port
    /// gives WrittenNvData, and any other port gives WrittenReadNvData. That side is then pointed
    /// at the port and data element.
    /// </summary>
    private void AddRefToInterfaceElement(INvBlockDataMapping mapping, IPortPrototype port, IVariableDataPrototype data)
    {
      IAutosarVariableRef autosarVariableRef;
      if (port is IPPortPrototype)
      {
        autosarVariableRef = mapping.ReadNvData.SetNew();
      }
      else if (port is IRPortPrototype)
      {
        autosarVariableRef = mapping.WrittenNvData.SetNew();
      }
      else
      {
        autosarVariableRef = mapping.WrittenReadNvData.SetNew();
      }
      autosarVariableRef.AutosarVariableIref.SetNew();
      autosarVariableRef.AutosarVariableIref.Value.PortPrototypeRef.Set(port);
      autosarVariableRef.AutosarVariableIref.Value.TargetDataPrototypeRef.Set(data);
    }

    /// <summary>
    /// Resolves the NV port as CreateNvDataPortAndMapping does. It then records a client-server
    /// port assignment on the descriptor with the role copied from the application side and the
    /// application port's interface set on the NV port.
    /// </summary>
    private void AddManagementPort(NvBlockDescriptor descriptor, IRoleBasedPortAssignment role, ISwComponentPrototype appPrototype, List<IPortPrototype> requiredPorts)
    {
      var assign = descriptor.ClientServerPorts.AddNew();
      var portName = appPrototype.ShortName.Value + "_" + role.PortPrototypeRef.Value.ShortName.Value;
      var nvBlockPort = Composition.GetConnectedPortAtAutoNvComponent(appPrototype, role.PortPrototypeRef.Value) ??
                        AutoNvSwcType.Ports.FirstOrDefault(p => portName.Equals(p.ShortName.Value));
      if (nvBlockPort == null)
      {
        if (role.PortPrototypeRef.Value is IPPortPrototype)
        {
          nvBlockPort = AutoNvSwcType.Ports.AddNewRPortPrototype();
        }
        else if (role.PortPrototypeRef.Value is IRPortPrototype)
        {
          nvBlockPort = AutoNvSwcType.Ports.AddNewPPortPrototype();
        }
        else
        {
          nvBlockPort = AutoNvSwcType.Ports.AddNewPRPortPrototype();
        }
      }

      if (!Composition.IsPortConnected(NvBlockComponentPrototype, nvBlockPort))
      {
        Composition.AddNewAssemblyConnection(role.PortPrototypeRef.Value, nvBlockPort, appPrototype, NvBlockComponentPrototype);
      }

      if (!requiredPorts.Contains(nvBlockPort))
      {
        requiredPorts.Add(nvBlockPort);
      }

      nvBlockPort.ShortName.Set(portName);
      nvBlockPort.TrySetInterface(role.PortPrototypeRef.Value.GetInterface());
      assign.PortPrototypeRef.Set(nvBlockPort);
      assign.Role.Set(role.Role.Value);
    }

    /// <summary>
    /// Before CreateInternalBehavior runs, a new empty list is returned. Afterwards it is a
    /// read-only view over the live list, which CleanInternalBehavior empties.
    /// </summary>
    public IReadOnlyCollection<IRTEEvent> ObsoleteEvents =>
      obsoleteEvents == null ? new List<IRTEEvent>() : new System.Collections.ObjectModel.ReadOnlyCollection<IRTEEvent>(obsoleteEvents);

    /// <summary>
    /// Every existing runnable starts as reusable, and each runnable claimed by name is removed
    /// from that list. Whatever remains, together with every event not recorded as required, is
    /// stored for CleanInternalBehavior. The created dictionary is shared across descriptors, so
    /// each "NvM_" service runnable exists once per operation name for the whole type.
    /// </summary>
    internal void CreateInternalBehavior()
    {
      var ib = AutoNvSwcType.InternalBehaviors.FirstOrDefault() ?? AutoNvSwcType.InternalBehaviors.AddNew(true);
      var reusableRunnables = ib.Runnables.ToList();
      var requiredEvents = new List<IRTEEvent>();

      var created = new Dictionary<string, IRunnableEntity>();

      foreach (NvBlockDescriptor descriptor in AutoNvSwcType.NvBlockDescriptors)
      {
        CreateRunnables(descriptor, ib, reusableRunnables, created, requiredEvents);
      }

      obsoleteRunnables = reusableRunnables.ToList();
      obsoleteEvents = ib.Events.Except(requiredEvents).ToList();
    }

    /// <summary>
    /// Deletes obsolete runnables together with the events that trigger them, then the remaining
    /// obsolete events. Events already deleted in the first pass are skipped. Both lists are
    /// cleared, so a second call deletes nothing.
    /// </summary>
    public void CleanInternalBehavior()
    {
      var ib = AutoNvSwcType?.InternalBehaviors.FirstOrDefault();
      if (ib == null)
      {
        return;
      }

      if (obsoleteRunnables != null)
      {
        foreach (var runnable in obsoleteRunnables)
        {
          // Delete the RTE event that triggers a runnable that shall be deleted
          var events = runnable.GetTriggeringRteEvents().ToList();
          if (events.Any())
          {
            foreach (var rteEvent in events)
            {
              ib.Events.Remove(rteEvent);
              rteEvent.Delete();
            }
          }
          runnable.Delete();
        }
        obsoleteRunnables.Clear();
      }

      // Delete each obsolete RTE event
      if (obsoleteEvents != null)
      {
        foreach (var rteEvent in obsoleteEvents)
        {
          if (rteEvent.IsDeleted)
          {
            continue;
          }
          ib.Events.Remove(rteEvent);
          rteEvent.Delete();
        }
        obsoleteEvents.Clear();
      }
    }

    /// <summary>
    /// Store runnables are created only when the descriptor has NV block needs and some mapping
    /// writes data. The cyclic runnable is independent of the others, while immediate, shutdown and
    /// explicit are exclusive, in that priority. For example, descriptor "Blk" with StoreCyclic and
    /// StoreImmediate gives "Blk_StoreCyclic" and "Blk_StoreImmediate".
    /// </summary>
    internal void CreateRunnables(NvBlockDescriptor descriptor, ISwcInternalBehavior ib, List<IRunnableEntity> reusable, Dictionary<string, IRunnableEntity> created, List<IRTEEvent> requiredEvents)
    {
      if (descriptor.NvBlockNeeds.Value != null)
      {
        if (ContainsWrittenData(descriptor))
        {
          if (descriptor.NvBlockNeeds.Value.StoreCyclic.Value == true)
          {
            var runnableName = descriptor.ShortName.Value + "_StoreCyclic";
            var runnable = ReuseOrCreateRunnable(ib, reusable, runnableName);
            ConfigureCyclicRunnable(descriptor, ib, runnable, requiredEvents);
          }

          if (descriptor.NvBlockNeeds.Value.StoreImmediate.Value == true)
          {
            var runnableName = descriptor.ShortName.Value + "_StoreImmediate";
            var runnable = ReuseOrCreateRunnable(ib, reusable, runnableName);
            ConfigureReceiveEventRunnable(descriptor, ib, runnable, requiredEvents);
          }
          else if (descriptor.NvBlockNeeds.Value.StoreAtShutdown.Value == true)
          {
            var runnableName = descriptor.ShortName.Value + "_StoreAtShutdown";
            var runnable = ReuseOrCreateRunnable(ib, reusable, runnableName);
            ConfigureReceiveEventRunnable(descriptor, ib, runnable, requiredEvents);
          }
          else
          {
            var runnableName = descriptor.ShortName.Value + "_StoreExplicit";
            var runnable = ReuseOrCreateRunnable(ib, reusable, runnableName);
            ConfigureReceiveEventRunnable(descriptor, ib, runnable, requiredEvents);
          }
        }
      }

      // Create runnables that call all the necessary services
      foreach (var port in descriptor.ClientServerPorts)
      {
        // Only P port assignments get operation-invoked events; the as-cast yields null for R
        // ports, which are skipped.
        var portRef = port.PortPrototypeRef.Value as IPPortPrototype;

        if (portRef?.GetInterface() is IClientServerInterface cs)
        {
          foreach (var operation in cs.Operations)
          {
            // For example, operation "EraseBlock" gives runnable "NvM_EraseNvBlock", whose symbol
            // is set to the same text.
            var runnableName = "NvM_" + MapNvRunnableName(operation.ShortName.Value);
            if (!created.TryGetValue(runnableName, out var runnable))
            {
              runnable = ReuseOrCreateRunnable(ib, reusable, runnableName, runnableName);
              created.Add(runnableName, runnable);
            }

            // An existing operation-invoked event is reused only when it matches both the port and
            // the operation.
            var operationEvent = runnable.GetTriggeringRteEvents().OfType<IOperationInvokedEvent>().FirstOrDefault(oe =>
              portRef.Equals(oe.OperationIref.Value.ContextPPortRef.Value) &&
              operation.Equals(oe.OperationIref.Value.TargetProvidedOperationRef.Value));
            if (operationEvent == null)
            {
              operationEvent = ib.Events.AddNewOperationInvokedEvent();
              operationEvent.StartOnEventRef.Set(runnable);
              operationEvent.OperationIref.SetNew();
              operationEvent.OperationIref.Value.ContextPPortRef.Set(portRef);
              operationEvent.OperationIref.Value.TargetProvidedOperationRef.Set(operation);
            }

            if (!requiredEvents.Contains(operationEvent))
            {
              requiredEvents.Add(operationEvent);
            }
          }
        }
      }
      
      // Create a runnable that notifies the job finished state
      AddJobFinishedRunnable(descriptor, ib, reusable);
      
      // Create a runnable that notifies to initialize the block
      AddInitBlockRunnable(descriptor, ib, reusable);
    }

    /// <summary>
    /// True when any mapping has a written or written-read reference; read-only descriptors get no
    /// store runnables.
    /// </summary>
    private bool ContainsWrittenData(NvBlockDescriptor descriptor)
    {
      return descriptor.NvBlockDataMappings.Any(m => m.WrittenNvData.Value != null || m.WrittenReadNvData.Value != null);
    }

    /// <summary>
    /// Takes the first reusable runnable with that name, or adds a new one, and removes it from
    /// reusable so it is not deleted as obsolete. The symbol is the given one, or the runnable's
    /// default when none is given.
    /// </summary>
    private static IRunnableEntity ReuseOrCreateRunnable(ISwcInternalBehavior ib, List<IRunnableEntity> reusable, string runnableName, string symbol = null)
    {
      var result = reusable.FirstOrDefault(r => runnableName.Equals(r.ShortName.Value)) ?? ib.Runnables.AddNew(true);
      reusable.Remove(result);
      result.ShortName.Set(runnableName);
      result.Symbol.Set(string.IsNullOrWhiteSpace(symbol) ? result.GetDefaultRunnableSymbol() : symbol);
      return result;
    }

    /// <summary>
    /// Only "EraseBlock" is renamed; every other operation name passes through unchanged.
    /// </summary>
    private string MapNvRunnableName(string name)
    {
      // As defined by autosar
      switch (name)
      {
        case "EraseBlock":
          return "EraseNvBlock";
      }
      return name;
    }

    /// <summary>
    /// Reuses the first timing event that already triggers the runnable, or adds one. The period
    /// comes from the cyclic writing period or falls back to 0.1. The descriptor's timing event
    /// reference points to the event.
    /// </summary>
    internal void ConfigureCyclicRunnable(NvBlockDescriptor descriptor, ISwcInternalBehavior ib, IRunnableEntity runnable, List<IRTEEvent> requiredEvents)
    {
      CreateDataAccesses(descriptor, runnable);
      // Prepare activation
      var ev = runnable.GetTriggeringRteEvents().OfType<ITimingEvent>().FirstOrDefault() ?? ib.Events.AddNewTimingEvent();

      if (descriptor.NvBlockNeeds.Value.CyclicWritingPeriod.Value.HasValue)
      {
        ev.Period.Set(descriptor.NvBlockNeeds.Value.CyclicWritingPeriod.Value.Value);
      }
      else
      {
        ev.Period.Set(0.1);
      }
      
      if (!requiredEvents.Contains(ev))
      {
        requiredEvents.Add(ev);
      }
      ev.StartOnEventRef.Set(runnable);
      descriptor.TimingEventRef.Set(ev);
    }

    /// <summary>
    /// Adds one data-received event for each receive-by-argument access of the runnable, reusing an
    /// event that already matches the same port and data element.
    /// </summary>
    private void ConfigureReceiveEventRunnable(NvBlockDescriptor descriptor, ISwcInternalBehavior ib, IRunnableEntity runnable, List<IRTEEvent> requiredEvents)
    {
      CreateDataAccesses(descriptor, runnable);
      foreach (var rp in runnable.DataReceivePointByArguments)
      {
        var autosarVariableRef = rp.AccessedVariable.Value;
        var portPrototype = (IContextRPortRef)autosarVariableRef.AutosarVariableIref.Value.PortPrototypeRef.Value;
        var dataPrototype = (IVariableDataPrototype)autosarVariableRef.AutosarVariableIref.Value.TargetDataPrototypeRef.Value;

        var ev = runnable.GetTriggeringRteEvents().OfType<IDataReceivedEvent>()
          .FirstOrDefault(dr => Equals(portPrototype, dr.DataIref.Value?.ContextRPortRef.Value) && dataPrototype.Equals(dr.DataIref.Value?.TargetDataElementRef.Value));
        if (ev == null)
        {
          ev = ib.Events.AddNewDataReceivedEvent();
          ev.StartOnEventRef.Set(runnable);
          var dataIref = ev.DataIref.SetNew();
          dataIref.ContextRPortRef.Set(portPrototype);
          dataIref.TargetDataElementRef.Set(dataPrototype);
        }

        if (!requiredEvents.Contains(ev))
        {
          requiredEvents.Add(ev);
        }

      }
    }

    /// <summary>
    /// The runnable is named "Rte_NvMNotifyJobFinished_&lt;prototype&gt;_&lt;descriptor&gt;" and is
    /// not concurrent. It gets a send point for every mapping with a read or written-read
    /// reference, plus a synchronous server call point for each operation of the R port assigned
    /// the "NvMNotifyJobFinished" role.
    /// </summary>
    private void AddJobFinishedRunnable(NvBlockDescriptor descriptor, ISwcInternalBehavior ib, List<IRunnableEntity> reusable)
    {
      var runnableName = "Rte_NvMNotifyJobFinished_" + NvBlockComponentPrototype.ShortName.Value + "_" +  descriptor.ShortName.Value;
      var runnable = ReuseOrCreateRunnable(ib, reusable, runnableName, runnableName);
      runnable.CanBeInvokedConcurrently.Set(false);

      // Create read access for each block mapping
      foreach(var mapping in descriptor.NvBlockDataMappings)
      {
        var variableRef = mapping.ReadNvData.Value ?? mapping.WrittenReadNvData.Value;
        if (variableRef?.AutosarVariableIref.Value != null)
        {
          var portPrototype = (IPortPrototype)variableRef.AutosarVariableIref.Value.PortPrototypeRef.Value;
          var dataPrototype = variableRef.AutosarVariableIref.Value.TargetDataPrototypeRef.Value;
          var access = runnable.DataSendPoints.OfType<VariableAccess>().FirstOrDefault(a => a.IsSetToPortElement(portPrototype, dataPrototype));
          if (access == null)
          {
            access = (VariableAccess)runnable.DataSendPoints.AddNew(true);
            access.SetToPortElement(portPrototype, dataPrototype);
          }
          access.TrySetGeneratedShortName();
        }
      }

      // Call the servers
      var port = descriptor.ClientServerPorts.FirstOrDefault(p => "NvMNotifyJobFinished".Equals(p.Role.Value, StringComparison.InvariantCulture));
      if (port?.PortPrototypeRef.Value != null)
      {
        var callbackPort = port.PortPrototypeRef.Value as IRPortPrototype;
        if (callbackPort?.GetInterface() is IClientServerInterface cs)
        {
          foreach (var operation in cs.Operations)
          {
            var access = runnable.ServerCallPoints.OfType<ServerCallPoint>().FirstOrDefault(a => a.IsSetToOperation(callbackPort, operation));
            if (access == null)
            {
              access = (ServerCallPoint) runnable.ServerCallPoints.AddNewSynchronousServerCallPoint(true);
              access.SetToOperation(callbackPort, operation);
            }
            access.TrySetGeneratedShortName();
          }  
        }
      }
    }

    /// <summary>
    /// Like AddJobFinishedRunnable, but without data accesses; it calls the operations of the R
    /// port assigned the "NvMNotifyInitBlock" role.
    /// </summary>
    private void AddInitBlockRunnable(NvBlockDescriptor descriptor, ISwcInternalBehavior ib, List<IRunnableEntity> reusable)
    {
      var runnableName = "Rte_NvMNotifyInitBlock_" + NvBlockComponentPrototype.ShortName.Value + "_" + descriptor.ShortName.Value;
      var runnable = ReuseOrCreateRunnable(ib, reusable, runnableName, runnableName);
      runnable.CanBeInvokedConcurrently.Set(false);
      // Call the servers
      var port = descriptor.ClientServerPorts.FirstOrDefault(p => "NvMNotifyInitBlock".Equals(p.Role.Value, StringComparison.InvariantCulture));
      var callbackPort = port?.PortPrototypeRef.Value as IRPortPrototype;
      if (callbackPort?.GetInterface() is IClientServerInterface cs)
      {
        foreach (var operation in cs.Operations)
        {
          var access = runnable.ServerCallPoints.OfType<ServerCallPoint>().FirstOrDefault(a => a.IsSetToOperation(callbackPort, operation));
          if (access == null)
          {
            access = (ServerCallPoint)runnable.ServerCallPoints.AddNewSynchronousServerCallPoint(true);
            access.SetToOperation(callbackPort, operation);
          }
          access.TrySetGeneratedShortName();
        }
      }
    }

    /// <summary>
    /// The casts assume the descriptor and mapping collections hold the concrete NvBlockDescriptor
    /// and NvBlockDataMapping types.
    /// </summary>
    private void CreateDataAccesses(NvBlockDescriptor descriptor, IRunnableEntity runnable)
    {
      foreach (NvBlockDataMapping mapping in descriptor.NvBlockDataMappings)
      {
        CreateDataAccess(runnable, mapping);
      }
    }

    /// <summary>
    /// Prefers the written-read reference over the written one; read-only mappings produce no
    /// access. An existing receive-by-argument access to the same port element is reused, and its
    /// generated short name is refreshed.
    /// </summary>
    private void CreateDataAccess(IRunnableEntity runnable, NvBlockDataMapping mapping)
    {
      IPortPrototype portPrototype = null;
      ITargetDataPrototypeRef dataPrototype = null;
      if (mapping.WrittenReadNvData.Value?.AutosarVariableIref.Value != null)
      {
        portPrototype = (IPortPrototype)mapping.WrittenReadNvData.Value.AutosarVariableIref.Value.PortPrototypeRef.Value;
        dataPrototype = mapping.WrittenReadNvData.Value.AutosarVariableIref.Value.TargetDataPrototypeRef.Value;
      }
      else if (mapping.WrittenNvData.Value?.AutosarVariableIref.Value != null)
      {
        portPrototype = (IPortPrototype)mapping.WrittenNvData.Value.AutosarVariableIref.Value.PortPrototypeRef.Value;
        dataPrototype = mapping.WrittenNvData.Value.AutosarVariableIref.Value.TargetDataPrototypeRef.Value;
      }

      if (portPrototype != null && dataPrototype != null)
      {
        var access = runnable.DataReceivePointByArguments.OfType<VariableAccess>().FirstOrDefault(a => a.IsSetToPortElement(portPrototype, dataPrototype));
        if (access == null)
        {
          access = (VariableAccess)runnable.DataReceivePointByArguments.AddNew();
          access.SetToPortElement(portPrototype, dataPrototype);
        }
        access.TrySetGeneratedShortName();
      }
    }

    /// <summary>
    /// Gathers read, write, receive-by-argument, receive-by-value and send accesses of all
    /// runnables, with duplicates dropped by Union. Accesses that refer to an obsolete port are
    /// collected first and deleted afterwards, so deletion does not disturb the enumeration.
    /// </summary>
    private void CleanDataAccessesForObsoletePorts(ISwcInternalBehavior ib, List<IPortPrototype> obsoletePorts)
    {
      if (ib == null || obsoletePorts == null || !obsoletePorts.Any())
      {
        return;
      }
      var accesses = ib.Runnables.SelectMany(r => r.DataReadAccesss).Union(
        ib.Runnables.SelectMany(r => r.DataWriteAccesss).Union(
          ib.Runnables.SelectMany(r => r.DataReceivePointByArguments).Union(
            ib.Runnables.SelectMany(r => r.DataReceivePointByValues).Union(
              ib.Runnables.SelectMany(r => r.DataSendPoints)))));

      var obselete = new List<IVariableAccess>();
      foreach (var access in accesses)
      {
        var portPrototypeRef = access.AccessedVariable.Value.AutosarVariableIref.Value.PortPrototypeRef.Value;
        if (obsoletePorts.Contains(portPrototypeRef))
        {
          obselete.Add(access);
        }
      }

      obselete.ForEach(a => a.Delete());
    }

    /// <summary>
    /// Block ids start at 2. Before each descriptor, NvBlockComponentHelper.GetNextBlockId picks
    /// the id to use from the current candidate and the existing ids, and the candidate then moves
    /// one past the id just used.
    /// </summary>
    internal void SetPortApiOptions(IImplementationDataType idt, SortedDictionary<double, IList<IPortPrototype>> existingBlockIds)
    {
      int id = 2;
      foreach (NvBlockDescriptor descriptor in AutoNvSwcType.NvBlockDescriptors)
      {
        id = NvBlockComponentHelper.GetNextBlockId(id, existingBlockIds);
        SetBlockId(descriptor, idt, id);
        id++;
      }
    }

    /// <summary>
    /// Only port assignments with a set port in the "NvMService" or "NvMAdmin" role receive the
    /// block id.
    /// </summary>
    internal void SetBlockId(NvBlockDescriptor descriptor, IImplementationDataType idt, int id)
    {
      // Configure each management port
      foreach (var port in descriptor.ClientServerPorts)
      {
        // Check compatible service port
        if (port.PortPrototypeRef.Value != null && (port.Role.Value == "NvMService" || port.Role.Value == "NvMAdmin"))
        {
          SetBlockIdForPort(idt, port.PortPrototypeRef.Value, id);
        }
      }
    }

    /// <summary>
    /// Reuses the port API option for the port, or adds one, and writes the id as an
    /// invariant-culture numeric value into its first port argument, typed by idt. First throws
    /// when the type has no internal behavior.
    /// </summary>
    internal void SetBlockIdForPort(IImplementationDataType idt, IPortPrototype portPrototypeRef, int id)
    {
      var internalBehavior = AutoNvSwcType.InternalBehaviors.First();
      var portApiOption = internalBehavior.PortApiOptions.FirstOrDefault(pao => portPrototypeRef.Equals(pao.PortRef.Value)) ?? internalBehavior.PortApiOptions.AddNew(true);
      portApiOption.PortRef.Set((AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptionSubtypes.IPortRef)portPrototypeRef);
      var argument = portApiOption.PortArgValues.FirstOrDefault() ?? portApiOption.PortArgValues.AddNew();
      argument.Value.SetNewNumericalValueSpecification().TrySetScalarFormula(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
      argument.ValueTypeTref.Set(idt);
    }

    /// <summary>
    /// Dispose(false) only marks the context disposed; model cleanup runs only on an explicit
    /// Dispose.
    /// </summary>
    ~AutoNvComponentContext()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// CleanInternalBehavior runs only on an explicit Dispose and only when CreateInternalBehavior
    /// filled an obsolete list; the disposed flag prevents a second cleanup.
    /// </summary>
    private void Dispose(bool disposing)
    {
      if (disposed)
      {
        return;
      }

      if (disposing)
      {
        if (obsoleteRunnables != null || obsoleteEvents != null)
        {
          CleanInternalBehavior();
        }
      }

      disposed = true;
    }
  }
}
