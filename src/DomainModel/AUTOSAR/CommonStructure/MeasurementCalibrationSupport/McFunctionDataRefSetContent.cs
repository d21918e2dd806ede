namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
  #region usings
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using System.Collections.Generic;
  using System.Xml;
  using System.Xml.Linq;
  using System;
  using System.Collections.Specialized;
  using System.CodeDom.Compiler;
  using System.Linq;
  using System.Runtime.Serialization;
  #endregion

  [DataContract(IsReference = true)]
  [ContextIDAttribute(101, 700, 452)]
  public abstract class McFunctionDataRefSetContent :
  ARObject, IMcFunctionDataRefSetContent
  {
    #region Collections
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    [GeneratedCode("AR", "")]
    private ARSplittableListDescriptor<IFlatInstanceDescriptor> flatMapEntryRefsDescriptor;
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    [GeneratedCode("AR", "")]
    private ARSplittableListDescriptor<IMcDataInstance> mcDataInstanceRefsDescriptor;
    #endregion
    #region Attributes
    #endregion
    #region References
    #endregion
    #region Constructors
    [GeneratedCode("AR", "")]
    public McFunctionDataRefSetContent(BaseElement owner) : base(owner)
    {}

    [GeneratedCode("AR", "")]
    protected McFunctionDataRefSetContent(McFunctionDataRefSetContent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {}
    #endregion
    #region Collection properties
    [GeneratedCode("AR", "")]
    public IARSplittableListDescriptor<IFlatInstanceDescriptor> FlatMapEntryRefs
    {
      get
      {
        flatMapEntryRefsDescriptor = flatMapEntryRefsDescriptor ?? new ARSplittableListDescriptor<IFlatInstanceDescriptor>();
        if (!flatMapEntryRefsDescriptor.IsInitialized)
        {
          flatMapEntryRefsDescriptor.Initialize(this, FlatMapEntryRefsStatic, true, 0, byte.MaxValue, false, false, false, null, null, null, null);
        }

        return flatMapEntryRefsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic FlatMapEntryRefsStatic
    {
      get
      {
        return McFunctionDataRefSetContentStatic.FlatMapEntryRefs ?? (McFunctionDataRefSetContentStatic.FlatMapEntryRefs = new ListDescriptorStatic("FlatMapEntryRefs"));
      }
    }

    [GeneratedCode("AR", "")]
    public IARSplittableListDescriptor<IMcDataInstance> McDataInstanceRefs
    {
      get
      {
        mcDataInstanceRefsDescriptor = mcDataInstanceRefsDescriptor ?? new ARSplittableListDescriptor<IMcDataInstance>();
        if (!mcDataInstanceRefsDescriptor.IsInitialized)
        {
          mcDataInstanceRefsDescriptor.Initialize(this, McDataInstanceRefsStatic, true, 0, byte.MaxValue, false, false, false, null, null, null, null);
        }

        return mcDataInstanceRefsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic McDataInstanceRefsStatic
    {
      get
      {
        return McFunctionDataRefSetContentStatic.McDataInstanceRefs ?? (McFunctionDataRefSetContentStatic.McDataInstanceRefs = new ListDescriptorStatic("McDataInstanceRefs"));
      }
    }
    #endregion

    /// <inheritdoc/>
    public override IEnumerable<IARSplittableDescriptor> GetSplittableReferenceDescriptors()
    {
      foreach (var item in base.GetSplittableReferenceDescriptors())
      {
        yield return item;
      }

      yield return this.FlatMapEntryRefs;
      yield return this.McDataInstanceRefs;
    }

    /// <inheritdoc/>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      if (protocol.ImportMode() || !this.IsSplitable)
      {
        this.FlatMapEntryRefs.Clear();
      }

      var collectionNode = node.Element(node.Name.Namespace + "FLAT-MAP-ENTRY-REFS");
      if (collectionNode != null)
      {
        foreach (var item in collectionNode.Elements(collectionNode.Name.Namespace + "FLAT-MAP-ENTRY-REF"))
        {
          protocol.HandleAutosarReference(item, this.FlatMapEntryRefs);
        }
      }

      if (protocol.ImportMode() || !this.IsSplitable)
      {
        this.McDataInstanceRefs.Clear();
      }

      collectionNode = node.Element(node.Name.Namespace + "MC-DATA-INSTANCE-REFS");
      if (collectionNode != null)
      {
        foreach (var item in collectionNode.Elements(collectionNode.Name.Namespace + "MC-DATA-INSTANCE-REF"))
        {
          protocol.HandleAutosarReference(item, this.McDataInstanceRefs);
        }
      }
    }

    /// <inheritdoc/>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (this.FlatMapEntryRefs.AUTOSARReferences.Any() && Splittables.WriteReference(this.FlatMapEntryRefs, autosarProjectFile))
      {
        writer.WriteStartElement("FLAT-MAP-ENTRY-REFS");
        foreach (var item in this.FlatMapEntryRefs.SplittableAutosarReferences)
        {
          if (!string.IsNullOrEmpty(item.ExportInformation.Path))
          {
            if (autosarProjectFile == null || !this.IsSplitable || item.BelongsToAutosarProjectFile(autosarProjectFile))
            {
              XmlReaderHelper.WriteObjectReference(writer, item, "FLAT-MAP-ENTRY-REF");
            }
          }
        }

        writer.WriteEndElement();
      }

      if (this.McDataInstanceRefs.AUTOSARReferences.Any() && Splittables.WriteReference(this.McDataInstanceRefs, autosarProjectFile))
      {
        writer.WriteStartElement("MC-DATA-INSTANCE-REFS");
        foreach (var item in this.McDataInstanceRefs.SplittableAutosarReferences)
        {
          if (!string.IsNullOrEmpty(item.ExportInformation.Path))
          {
            if (autosarProjectFile == null || !this.IsSplitable || item.BelongsToAutosarProjectFile(autosarProjectFile))
            {
              XmlReaderHelper.WriteObjectReference(writer, item, "MC-DATA-INSTANCE-REF");
            }
          }
        }

        writer.WriteEndElement();
      }
    }

    /// <inheritdoc/>
    protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
    {
      base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
      if (action == NotifyCollectionChangedAction.Reset)
      {
        if (descriptor == this.FlatMapEntryRefs || descriptor == this.McDataInstanceRefs)
        {
          this.InternalFireStructureChangedToAutosarProjectFiles();
        }
      }
    }

    #region Split Implementation
    #region Reference properties
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
    {
      get
      {
        autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
        if (!autosarProjectFileRefsDescriptor.IsInitialized)
        {
          autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
        }

        return autosarProjectFileRefsDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get
      {
        return McFunctionDataRefSetContentStatic.AutosarProjectFileRefs ?? (McFunctionDataRefSetContentStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
      }
    }

    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
    {
      get
      {
        activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!activeSplitCarrierRefDescriptor.IsInitialized)
        {
          activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
        }

        return activeSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get
      {
        return McFunctionDataRefSetContentStatic.ActiveSplitCarrierRef ?? (McFunctionDataRefSetContentStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
      }
    }

    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!mainSplitCarrierRefDescriptor.IsInitialized)
        {
          mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
        }

        return mainSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get
      {
        return McFunctionDataRefSetContentStatic.MainSplitCarrierRef ?? (McFunctionDataRefSetContentStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
      }
    }
    #endregion
    #region Non-Reference properties
    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
    {
      get
      {
        readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
        if (!readableSplitKeyDescriptor.IsInitialized)
        {
          readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
        }

        return readableSplitKeyDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get
      {
        return McFunctionDataRefSetContentStatic.ReadableSplitKey ?? (McFunctionDataRefSetContentStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
      }
    }

    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
        if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
          uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
        }

        return uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get
      {
        return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
      }
    }
    #endregion

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
      {
        return this.AutosarProjectFileRefs;
      }

      return base.GetAutosarProjectFileRefs();
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return this.GetAutosarProjectFileRefs().Contains(file);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile(this, target);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier
    {
      get
      {
        return this.Owner as ISplitCarrier;
      }
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      AutosarProjectFileRefs.Add(target);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      AutosarProjectFileRefs.Remove(target);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return this.AutosarProjectFileRefs;
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (this.IsSplitable)
      {
        Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
      }
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (var autosarProjectFile in this.GetAutosarProjectFileRefs())
      {
        autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
      }

      base.DeleteElement();
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      AutosarProjectFileRefs.Clear();
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (this.Owner != null && this.IsSplitable)
      {
        Splittables.StoreForMove(this);
      }

      return base.TrySetOwner(value);
    }

    /// <inheritdoc/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (this.IsSplitable)
      {
        Splittables.FireStructureChangedToAutosarProjectFiles(this);
      }
    }

    /// <inheritdoc/>
    public override bool IsSplitable
    {
      get
      {
        return this.Owner != null && this.Owner.IsSplitable;
      }
    }

    /// <inheritdoc/>
    public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
    {
      get
      {
        foreach (var item in base.SplittableListDescriptors)
        {
          yield return item;
        }

        yield return this.FlatMapEntryRefs;
        yield return this.McDataInstanceRefs;
      }
    }
    #endregion
  }
}
