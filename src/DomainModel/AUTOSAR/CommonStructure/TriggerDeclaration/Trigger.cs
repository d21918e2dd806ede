using System;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
{
  [DataContract(IsReference = true)]
  [ContextIDAttribute(101, 700, 176)]
  public class Trigger : GenericStructure.GeneralTemplateClasses.Identifiable, ISupportsDependencyDeletion, ITrigger, ISplitCarrier, ISplittable
  {
    /// <summary>
    /// Gets SwImplPolicy.
    /// Range: CONST .. STANDARD
    /// Multiplicity: 0..1
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum> swImplPolicyDescriptor;

    protected override void Configure()
    {
      base.Configure();
      SwImplPolicy.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.STANDARD);
    }

    public System.Collections.Generic.IEnumerable<IBaseElement> GetDeletionDependencies()
    {
      foreach (IBaseElement element in this.ReferringEntities)
      {
        if (element is AUTOSAR.SWComponentTemplate.Components.IPTriggerInAtomicSwcTypeInstanceRef)
        {
          if (element.Owner is AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IExternalTriggeringPoint)
          {
            yield return element.Owner;
          }
        }
        else if (element is AUTOSAR.SystemTemplate.ITriggerInSystemInstanceRef)
        {
          if (element.Owner is AUTOSAR.SystemTemplate.DataMapping.IDataMapping)
          {
            yield return element.Owner;
          }
        }
      }
    }

    #region Constructors

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public Trigger(BaseElement owner) 
      : this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private static string DefaultName => "Trigger";

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public Trigger(System.String name, BaseElement owner)
      : base(name, owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    protected Trigger(Trigger source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion /Constructors
    #region Properties

    /// <summary>
    /// Gets SwImplPolicy.
    /// Range: CONST .. STANDARD
    /// Multiplicity: 0..1
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum> SwImplPolicy
    {
      get
      {
        this.swImplPolicyDescriptor = this.swImplPolicyDescriptor ?? new PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum>();
        if (!this.swImplPolicyDescriptor.IsInitialized) this.swImplPolicyDescriptor.Initialize(this, SwImplPolicyStatic, true, false, null);
        return this.swImplPolicyDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static IPrimitiveDescriptorStatic SwImplPolicyStatic => TriggerStatic.SwImplPolicy ?? (TriggerStatic.SwImplPolicy = new PrimitiveDescriptorStatic("SwImplPolicy"));

    /// <summary>
    /// Gets TriggerPeriod.
    /// Range: -INF .. INF
    /// Multiplicity: 0..1
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, GenericStructure.GeneralTemplateClasses.MultidimensionalTime> triggerPeriodDescriptor;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public ICreateablePropertyDescriptor<GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> TriggerPeriod
    {
      get
      {
        this.triggerPeriodDescriptor = this.triggerPeriodDescriptor ?? new CreateablePropertyDescriptor<GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, GenericStructure.GeneralTemplateClasses.MultidimensionalTime>();
        if (!this.triggerPeriodDescriptor.IsInitialized) this.triggerPeriodDescriptor.Initialize(this, TriggerPeriodStatic, () => new GenericStructure.GeneralTemplateClasses.MultidimensionalTime(this), true, false);
        return this.triggerPeriodDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static IPropertyDescriptorStatic TriggerPeriodStatic => TriggerStatic.TriggerPeriod ?? (TriggerStatic.TriggerPeriod = new PropertyDescriptorStatic("TriggerPeriod"));

    /// <summary>
    /// Gets VariationPoint.
    /// Range: -INF .. INF
    /// Multiplicity: 0..1
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint, GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint> VariationPoint
    {
      get
      {
        this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint, GenericStructure.VariantHandling.VariationPoint>();
        if (!this.variationPointDescriptor.IsInitialized) this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new GenericStructure.VariantHandling.VariationPoint(this), true, false);
        return this.variationPointDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static IPropertyDescriptorStatic VariationPointStatic => TriggerStatic.VariationPoint ?? (TriggerStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
    #endregion //Properties

    #region Overridden methods

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new Trigger(this, newOwner, copyProtocol);
    }

    #endregion //Overridden methods

    #region Xml Script

    public override void ReadFromXml(XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement childElement;
      if ((childElement = node.Element(node.Name.Namespace + "SW-IMPL-POLICY")) != null)
      {
        switch (childElement.Value)
        {
          case "CONST": 
            SwImplPolicy.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.CONST);
            break;
          case "FIXED": 
            SwImplPolicy.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.FIXED);
            break;
          case "MEASUREMENT-POINT": 
            SwImplPolicy.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.MEASUREMENT_POINT);
            break;
          case "QUEUED": 
            SwImplPolicy.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.QUEUED);
            break;
          case "STANDARD": 
            SwImplPolicy.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.STANDARD);
            break;
          default: 
            break;
        }
      }
      else if (clearNonSplits)
      {
        SwImplPolicy.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.Undefined);
      }
      if ((childElement = node.Element(node.Name.Namespace + "TRIGGER-PERIOD")) != null)
      {
        if (TriggerPeriod.Value == null) TriggerPeriod.SetNew(false);
        ((ARObject)TriggerPeriod.Value).ReadFromXml(childElement, ref atElement, protocol);
      }
      else if (clearNonSplits && TriggerPeriod.Value != null)
      {
        TriggerPeriod.Clear();
      }
      if ((childElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
      {
        if (VariationPoint.Value == null) VariationPoint.SetNew(false);
        ((ARObject)VariationPoint.Value).ReadFromXml(childElement, ref atElement, protocol);
      }
      else if (clearNonSplits && VariationPoint.Value != null)
      {
        VariationPoint.Clear();
      }
    }

    /// <summary>
    /// Writes the content of this entity to XML.
    /// </summary>
    /// <param name="writer">Xml writer instance</param>
    /// <param name="autosarProjectFile">Project file for which to write the object.</param>
    /// <param name="writeNonSplits">True if also not-splittable content should be written.</param>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
      splitKeyList = new HashSet<IBaseDescriptor>();
      this.FillSplitKeyList(splitKeyList);
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (writeNonSplits)
      {
        switch (SwImplPolicy.Value)
        {
          case torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.CONST: 
            writer.WriteElementString("SW-IMPL-POLICY", "CONST");
            break;
          case torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.FIXED: 
            writer.WriteElementString("SW-IMPL-POLICY", "FIXED");
            break;
          case torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.MEASUREMENT_POINT: 
            writer.WriteElementString("SW-IMPL-POLICY", "MEASUREMENT-POINT");
            break;
          case torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.QUEUED: 
            writer.WriteElementString("SW-IMPL-POLICY", "QUEUED");
            break;
          case torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.STANDARD: 
            writer.WriteElementString("SW-IMPL-POLICY", "STANDARD");
            break;
          default: 
            break;
        }
      }
      if (TriggerPeriod.Value != null)
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(TriggerPeriod))
        {
          writer.WriteStartElement("TRIGGER-PERIOD");
          TriggerPeriod.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
          writer.WriteEndElement();
        }
      }
      if (VariationPoint.Value != null)
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
        {
          writer.WriteStartElement("VARIATION-POINT");
          VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
          writer.WriteEndElement();
        }
      }
    }
    #endregion //Xml Script

    #region Splittable Interface

    /// <summary>
    /// Gets AUTOSAR project file assignments to which this entity belongs to.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs => this.autosarProjectFileRefsDescriptor ?? (this.autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>()).IfNotInitialized(d => d.Initialize(this, AutosarProjectFileRefsStatic, true));
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic => TriggerStatic.AutosarProjectFileRefs ?? (TriggerStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => TriggerStatic.ActiveSplitCarrierRef ?? (TriggerStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));

    /// <summary>
    /// Gets MainSplitCarrierRef.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef => this.mainSplitCarrierRefDescriptor ?? (this.mainSplitCarrierRefDescriptor = new ORPropertyDescriptor<IAutosarProjectFile>()).IfNotInitialized(d => d.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef));
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => TriggerStatic.MainSplitCarrierRef ?? (TriggerStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
    /// <summary>
    /// Gets the static read-only property descriptor with name ReadableSplitKey.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => TriggerStatic.ReadableSplitKey ?? (TriggerStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField()]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    /// <summary>
    /// Gets UniqueAutosarProjectFileAssignment.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
       => this.uniqueAutosarProjectFileAssignmentDescriptor
         ?? (this.uniqueAutosarProjectFileAssignmentDescriptor = new ReadOnlyPropertyDescriptor<bool>()).IfNotInitialized(d => d.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic
           , () => HasUniqueAutosarProjectFile(), false));
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField()]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
       => CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
    /// <summary>
    /// Gets AUTOSAR project file assignments to which this entity belongs to. Returns <see cref="AutosarProjectFileRefs"/>,
    /// unless the list is empty and this element is splittable.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
        return this.AutosarProjectFileRefs;

      return base.GetAutosarProjectFileRefs();
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return this.AutosarProjectFileRefs.HasUniqueAutosarProjectFile();
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return this.GetAutosarProjectFileRefs().Contains(file);
    }
    /// <summary>
    /// Removes <paramref name="source"/> project file from the list of project files this element is located in
    /// and adds the specified <paramref name="target"/> project file to this list of project files.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
    }
    /// <summary>
    /// Only the target project file is assigned to this element afterwards.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
    }
    /// <summary>
    /// Adds a Split Carrier to the Autosar Project File.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Add(target);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Remove(target);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return AutosarProjectFileRefs;
    }

    #endregion //Splittable Interface
    #region Generically implemented methods

    /// <summary>
    /// Initializes the project file assignment of this element.
    /// If element is not Splittable, noting will be done.
    /// </summary>
    /// <param name="suppressEvent">True if the update event shall not be called for this element.</param>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (this.IsSplitable)
      {
        this.InitSplitAutosarProjectFile(suppressEvent);
      }
    }
    /// <summary>
    /// Ensures that all split carrier for the Entity are deleted.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (var autosarProjectFile in ((ARObject)this).GetAutosarProjectFileRefs())
      {
        autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
      }
      base.DeleteElement();
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      AutosarProjectFileRefs.Clear();
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (Owner != null && this.IsSplitable)
      {
        // Store all project files in case of set owner and a current owner is present.
        this.StoreForMove();
      }
      return base.TrySetOwner(value);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (this.IsSplitable)
      {
        this.FireStructureChangedToAutosarProjectFiles();
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(SwImplPolicy))
      {
        SwImplPolicy.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.Undefined);
      }
      if (!splitKeyList.Contains(TriggerPeriod))
      {
        TriggerPeriod.Clear();
      }
      if (!splitKeyList.Contains(VariationPoint))
      {
        VariationPoint.Clear();
      }
    }
    protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      if ((!splitKeyList.Contains("SW-IMPL-POLICY") && (node.Element(node.Name.Namespace + "SW-IMPL-POLICY") != null)))
        return true;
      if ((!splitKeyList.Contains("TRIGGER-PERIOD") && (node.Element(node.Name.Namespace + "TRIGGER-PERIOD") != null)))
        return true;
      if ((!splitKeyList.Contains("VARIATION-POINT") && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null)))
        return true;
      return false;
    }
    protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;
      if ((!splitKeyList.Contains(SwImplPolicy) && !(SwImplPolicy.Value == torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.Undefined)))
        return true;
      if ((!splitKeyList.Contains(TriggerPeriod) && (TriggerPeriod.Value != null)))
        return true;
      if ((!splitKeyList.Contains(VariationPoint) && (VariationPoint.Value != null)))
        return true;
      return false;
    }
    public override bool IsSplitable
    {
      get
      {
        if (Owner != null && (Owner is AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.IServiceInterface || Owner is AUTOSAR.BswModuleTemplate.BswOverview.IBswModuleDescription))
        {
          return ((BaseElement)Owner).IsSplitable;
        }
        return false;
      }
    }

    protected override void FillSplitKeyList(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(VariationPoint);
    }

    public static System.String ParseSplitKey(GenericStructure.GeneralTemplateClasses.ARObject owner, System.Xml.Linq.XElement node)
    {
      String readableSplitKey = String.Empty;
      System.String ShortName_value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      if (!String.IsNullOrEmpty(ShortName_value))
      {
        readableSplitKey = ShortName_value;
      }
      System.String VariationPoint_ShortLabel_value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      if (!String.IsNullOrEmpty(VariationPoint_ShortLabel_value))
      {
        readableSplitKey = readableSplitKey + "," + VariationPoint_ShortLabel_value;
      }

      return readableSplitKey;
    }

    public override String SplitKey()
    {
      String readableSplitKey = String.Empty;
      if (!String.IsNullOrEmpty(this.ShortName.Value))
      {
        readableSplitKey = this.ShortName.Value;
      }
      System.String variationPointShortLabel = VariationPoint.Value?.ShortLabel.Value;
      if (!String.IsNullOrEmpty(variationPointShortLabel))
      {
        readableSplitKey = readableSplitKey + "," + variationPointShortLabel;
      }

      return readableSplitKey;
    }
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
    }
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (VariationPoint.Value != null)
      {
        descriptors.Add(VariationPoint.Value.ShortLabel);
      }
      return descriptors;
    }
    #endregion //Generically implemented methods
  }
}
