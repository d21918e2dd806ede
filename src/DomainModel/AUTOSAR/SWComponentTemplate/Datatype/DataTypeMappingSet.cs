using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent;
using torneTec.ZalmeRa.DomainModel.Caches;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
  /// <summary>
  /// DataType mappings defined in the ARPackage.
  /// </summary>
  [ContextIDAttribute(101, 700, 227)]
  [DataContract(IsReference = true)]
  public class DataTypeMappingSet : ARElement, IDataTypeMappingSet,
    IARElement, IPackageableElement, ICollectableElement, IIdentifiable,
    IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId,
    IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>,
    IAmNamedUniquely, IARObject, IEntityInRootAutosar,
    GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef,
    GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs,
    GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef,
    GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs,
    GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs,
    GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs,
    AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
    Documentation.TextModel.XrefSubtypes.IReferrableRef,
    ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
    ISplitCarrier, ISplittable,
    GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
    GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs,
    GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
    CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
    AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef,
    GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs,
    IAtpBlueprint,
    GenericStructure.RolesAndRights.AclObjectSetSubtypes.IDerivedFromBlueprintRefs,
    StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef,
    IAtpBlueprintable,
    StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef,
    AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs,
    AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<IDataTypeMap, DataTypeMap> dataTypeMapsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<IModeRequestTypeMap, ModeRequestTypeMap> modeRequestTypeMapsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

    #region field

    public IImplementationDataType TryGetIdtForAdt(IApplicationDataType adt)
    {
      ///<summary>allow down cast without throwing an exeption</summary>
      return TryGetAbstractIdtForAdt(adt) as IImplementationDataType;
    }

    public IAbstractImplementationDataType TryGetAbstractIdtForAdt(IApplicationDataType adt)
    {
      if (adt == null)
      {
        return null;
      }

      // first try cache
      IAbstractImplementationDataType idt = null;
      if (ImplementationDataTypeCache.UseCache && ImplementationDataTypeCache.TryGetValue(this, adt, out idt))
      {
        return idt;
      }
      
      foreach (IDataTypeMap map in DataTypeMaps)
      {
        if (map.ApplicationDataTypeRef.Value == adt && map.ImplementationDataTypeRef.Value != null)
        {
          idt = map.ImplementationDataTypeRef.Value;
          break;
        }
      }

      if (ImplementationDataTypeCache.UseCache)
      {
        ImplementationDataTypeCache.AddValue(this, adt, idt);
      }

      return idt;
    }

    public IImplementationDataType TryGetIdtForModeDeclarationGroup(IModeDeclarationGroup mdg)
    {
      ///<summary>allow down cast without throwing an exeption</summary>
      return TryGetAbstractIdtForModeDeclarationGroup(mdg) as IImplementationDataType;
    }

    public IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg)
    {
      if (mdg == null)
      {
        return null;
      }

      foreach (IModeRequestTypeMap map in ModeRequestTypeMaps)
      {
        if ((map.ModeGroupRef.Value == mdg) && (map.ImplementationDataTypeRef.Value != null))
        {
          return map.ImplementationDataTypeRef.Value;
        }
      }

      return null;
    }

    public void TryUpdateDataMappings(HashSet<IApplicationDataType> set)
    {
      // first remove mappings with no more registered ADTs
      foreach (IDataTypeMap map in new List<IDataTypeMap>(this.DataTypeMaps))
      {
        if (map.ApplicationDataTypeRef.Value == null) // also filter broken refs
        {
          map.Delete();
        }
        else if (set.Contains((IApplicationDataType)map.ApplicationDataTypeRef.Value))
        {
          set.Remove((IApplicationDataType)map.ApplicationDataTypeRef.Value);
        }
        else
        {
          map.Delete();
        }
      }

      // finally add all left, they have to be added
      IDataTypeMap newEntry;
      foreach (IApplicationDataType adt in set)
      {
        this.DataTypeMaps.TryAddNew(out newEntry);
        newEntry.ApplicationDataTypeRef.TrySet(adt);
      }
    }
    
    public int GetUsageCount()
    {
      // filter the old no more existing ReferringEntity List
      return ReferringEntities.Count(o =>
        o is IInternalBehavior ||
        o is ISwComponentType ||
        o is INvBlockDescriptor);
    }

    /// <summary>
    /// If no AssignedImplementationDataType is available for a
    /// CorrespondingApplicationDataType, it will be autoselected and
    /// created as a child of the DataTypeMappingSet.
    /// </summary>
    /// <param name="idts">Collection of candidates for implementation data
    /// types.</param>
    /// <param name="preferUnsigned">True: When autoselecting an
    /// AssignedImplementationDataType for a CorrespondingApplicationDataType
    /// missing one, GetClosestMatchingRealIdt() will prefer unsigned over
    /// signed.</param>
    /// <param name="exactMatchOnly">True: When autoselecting an
    /// AssignedImplementationDataType for a CorrespondingApplicationDataType
    /// missing one, GetClosestMatchingRealIdt() will always try to create its
    /// own ImplementationDataType if it can't find an exact match.</param>
    /// <param name="selection">Optional IDataTypeMaps for which we want to 
    /// auto create and assign. Leave it null to process all.</param>
    public AutoAssignmentReport AutoAssignAndCreateIdts(IEnumerable<IImplementationDataType> idts,
      bool preferUnsigned = true, bool exactMatchOnly = false,
      IEnumerable<IDataTypeMap> selection = null)
    {
      AutoAssignmentReport report = new AutoAssignmentReport();

      if (selection == null)
      {
        selection = DataTypeMaps;
      }

      foreach (IDataTypeMap map in selection)
      {
        // Because of variant problems we have do have a real DataTypeMap here
        ((DataTypeMap)map).AutoUpdateMapping(idts, preferUnsigned, exactMatchOnly, report, new Dictionary<IApplicationDataType, IImplementationDataType>());
      }

      report.BuildMessageStructure(this);
      return report;
    }

    # endregion

    [GeneratedCode("AR", "")]
    public DataTypeMappingSet(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get { return "DataTypeMappingSet"; }
    }

    [GeneratedCode("AR", "")]
    public DataTypeMappingSet(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected DataTypeMappingSet(DataTypeMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<IDataTypeMap> DataTypeMaps
    {
      get
      {
        dataTypeMapsDescriptor = dataTypeMapsDescriptor ?? new CreateableListDescriptor<IDataTypeMap, DataTypeMap>();
        if (!dataTypeMapsDescriptor.IsInitialized)
        {
          dataTypeMapsDescriptor.Initialize(this, DataTypeMapsStatic, () => new DataTypeMap(this),
            true, 0, 255, false, null, null, null, null);
        }
        return dataTypeMapsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic DataTypeMapsStatic
    {
      get
      {
        IListDescriptorStatic descriptor = DataTypeMappingSetStatic.DataTypeMaps;
        if (descriptor == null)
        {
          descriptor = new ListDescriptorStatic("DataTypeMaps");
          DataTypeMappingSetStatic.DataTypeMaps = descriptor;
        }
        return descriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<IModeRequestTypeMap> ModeRequestTypeMaps
    {
      get
      {
        modeRequestTypeMapsDescriptor = modeRequestTypeMapsDescriptor ?? new CreateableListDescriptor<IModeRequestTypeMap, ModeRequestTypeMap>();
        if (!modeRequestTypeMapsDescriptor.IsInitialized)
        {
          modeRequestTypeMapsDescriptor.Initialize(this, ModeRequestTypeMapsStatic, () => new ModeRequestTypeMap(this),
            true, 0, 255, false, null, null, null, null);
        }
        return modeRequestTypeMapsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic ModeRequestTypeMapsStatic
    {
      get
      {
        IListDescriptorStatic descriptor = DataTypeMappingSetStatic.ModeRequestTypeMaps;
        if (descriptor == null)
        {
          descriptor = new ListDescriptorStatic("ModeRequestTypeMaps");
          DataTypeMappingSetStatic.ModeRequestTypeMaps = descriptor;
        }
        return descriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public IBlueprintPolicysDescriptor BlueprintPolicys
    {
      get
      {
        blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
        if (!blueprintPolicysDescriptor.IsInitialized)
        {
          blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic,
            true, 0, 255, false, null, null, null);
        }
        return blueprintPolicysDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic BlueprintPolicysStatic
    {
      get
      {
        IListDescriptorStatic descriptor = DataTypeMappingSetStatic.BlueprintPolicys;
        if (descriptor == null)
        {
          descriptor = new ListDescriptorStatic("BlueprintPolicys");
          DataTypeMappingSetStatic.BlueprintPolicys = descriptor;
        }
        return descriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new DataTypeMappingSet(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      atElement++;
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      int index = 0;

      if (clearNonSplits)
      {
        BlueprintPolicys.Clear();
      }

      XElement child;
      if ((child = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
      {
        foreach (XElement element in child.Elements())
        {
          switch (element.Name.LocalName)
          {
            case "BLUEPRINT-POLICY-LIST":
              ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList(false)).ReadFromXml(element, ref atElement, protocol, true);
              break;
            case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
              ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false)).ReadFromXml(element, ref atElement, protocol, true);
              break;
            case "BLUEPRINT-POLICY-SINGLE":
              ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle(false)).ReadFromXml(element, ref atElement, protocol, true);
              break;
          }
        }
      }

      if ((child = node.Element(node.Name.Namespace + "DATA-TYPE-MAPS")) != null)
      {
        index = clearNonSplits ? 0 : DataTypeMaps.Count;
        foreach (XElement element in child.Elements(child.Name.Namespace + "DATA-TYPE-MAP"))
        {
          if (DataTypeMaps.Count == index)
          {
            ((ARObject)DataTypeMaps.AddNew(false)).ReadFromXml(element, ref atElement, protocol, true);
          }
          else
          {
            ((ARObject)DataTypeMaps.ElementAt(index)).ReadFromXml(element, ref atElement, protocol, true);
          }
          index++;
        }
      }

      while (clearNonSplits && DataTypeMaps.Count > index)
      {
        DataTypeMaps.Last().Delete();
      }

      index = 0;
      if ((child = node.Element(node.Name.Namespace + "MODE-REQUEST-TYPE-MAPS")) != null)
      {
        index = clearNonSplits ? 0 : ModeRequestTypeMaps.Count;
        foreach (XElement element in child.Elements(child.Name.Namespace + "MODE-REQUEST-TYPE-MAP"))
        {
          if (ModeRequestTypeMaps.Count == index)
          {
            ((ARObject)ModeRequestTypeMaps.AddNew(false)).ReadFromXml(element, ref atElement, protocol, true);
          }
          else
          {
            ((ARObject)ModeRequestTypeMaps.ElementAt(index)).ReadFromXml(element, ref atElement, protocol, true);
          }
          index++;
        }
      }

      while (clearNonSplits && ModeRequestTypeMaps.Count > index)
      {
        ModeRequestTypeMaps.Last().Delete();
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (BlueprintPolicys.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("BLUEPRINT-POLICYS");
        foreach (IBlueprintPolicy policy in BlueprintPolicys)
        {
          if (policy.GetType() == typeof(BlueprintPolicyList))
          {
            writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
          }
          else if (policy.GetType() == typeof(BlueprintPolicyNotModifiable))
          {
            writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
          }
          else if (policy.GetType() == typeof(BlueprintPolicySingle))
          {
            writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
          }
          policy.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }

      if (DataTypeMaps.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("DATA-TYPE-MAPS");
        foreach (IDataTypeMap map in DataTypeMaps)
        {
          writer.WriteStartElement("DATA-TYPE-MAP");
          map.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }

      if (ModeRequestTypeMaps.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("MODE-REQUEST-TYPE-MAPS");
        foreach (IModeRequestTypeMap map in ModeRequestTypeMaps)
        {
          writer.WriteStartElement("MODE-REQUEST-TYPE-MAP");
          map.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(VariationPoint);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(BlueprintPolicys))
      {
        BlueprintPolicys.Clear();
      }
      if (!splitKeyList.Contains(DataTypeMaps))
      {
        DataTypeMaps.Clear();
      }
      if (!splitKeyList.Contains(ModeRequestTypeMaps))
      {
        ModeRequestTypeMaps.Clear();
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      XElement element;
      if (!splitKeyList.Contains("BLUEPRINT-POLICYS")
          && (element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null
          && !element.IsEmpty)
      {
        return true;
      }
      if (!splitKeyList.Contains("DATA-TYPE-MAPS")
          && (element = node.Element(node.Name.Namespace + "DATA-TYPE-MAPS")) != null
          && !element.IsEmpty)
      {
        return true;
      }
      if (!splitKeyList.Contains("MODE-REQUEST-TYPE-MAPS")
          && (element = node.Element(node.Name.Namespace + "MODE-REQUEST-TYPE-MAPS")) != null
          && !element.IsEmpty)
      {
        return true;
      }
      return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      return (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any())
        || (!splitKeyList.Contains(DataTypeMaps) && DataTypeMaps.Any())
        || (!splitKeyList.Contains(ModeRequestTypeMaps) && ModeRequestTypeMaps.Any());
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string splitKey = string.Empty;
      string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      if (!string.IsNullOrEmpty(shortName))
      {
        splitKey = shortName;
      }
      string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      if (!string.IsNullOrEmpty(shortLabel))
      {
        splitKey = splitKey + "," + shortLabel;
      }
      return splitKey;
    }

    public override string SplitKey()
    {
      string splitKey = string.Empty;
      string shortName = ShortName.Value;
      if (!string.IsNullOrEmpty(shortName))
      {
        splitKey = shortName;
      }
      string shortLabel = VariationPoint.Value?.ShortLabel.Value;
      if (!string.IsNullOrEmpty(shortLabel))
      {
        splitKey = splitKey + "," + shortLabel;
      }
      return splitKey;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (VariationPoint.Value != null)
      {
        descriptors.Add(VariationPoint.Value.ShortLabel);
      }
      return descriptors;
    }

    [GeneratedCode("AR", "")]
    [DataContract]
    internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
    {
      [GeneratedCode("AR", "")]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(false), CheckAddNewBlueprintPolicyList);
          yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(false), CheckAddNewBlueprintPolicyNotModifiable);
          yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(false), CheckAddNewBlueprintPolicySingle);
        }
      }

      [GeneratedCode("AR", "")]
      public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
      {
        IBlueprintPolicyList value;
        BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
      {
        return TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(
          () => new BlueprintPolicyList((DataTypeMappingSet)Owner), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicyList()
      {
        return CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
      {
        IBlueprintPolicyNotModifiable value;
        BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
      {
        return TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(
          () => new BlueprintPolicyNotModifiable((DataTypeMappingSet)Owner), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
      {
        return CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
      {
        IBlueprintPolicySingle value;
        BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
      {
        return TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(
          () => new BlueprintPolicySingle((DataTypeMappingSet)Owner), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicySingle()
      {
        return CheckAddNewGeneric(null);
      }
    }
  }
}
