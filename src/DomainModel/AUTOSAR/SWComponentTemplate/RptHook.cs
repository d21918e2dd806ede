using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate
{ 
  namespace RPTScenario
  {    
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 445)]
    public class RptHook : ARObject, IRptHook
    {    
      #region Constructors
    
      [GeneratedCode("AR", "")]
      public RptHook(BaseElement owner)
        : base(owner)
      {}
      
      /// <summary>
      /// Deep copy constructor. Creates an identical copy of the source instance
      /// with all child instances passed to copyProtocol.
      /// </summary>
      [GeneratedCode("AR", "")]
      protected RptHook(RptHook source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
      {}
      
      #endregion Constructors

      #region Attributes
      
      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private PrimitiveDescriptor<string> codeLabelBlueprintValueDescriptor;
    
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> CodeLabelBlueprintValue
      {
        get
        {
          codeLabelBlueprintValueDescriptor = codeLabelBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
          if (!codeLabelBlueprintValueDescriptor.IsInitialized)
          {
            codeLabelBlueprintValueDescriptor.Initialize(this, CodeLabelBlueprintValueStatic, true, false);
          }
          return codeLabelBlueprintValueDescriptor;
        }
      }
      
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic CodeLabelBlueprintValueStatic
      {
        get
        {
          return RptHookStatic.CodeLabelBlueprintValue ?? (RptHookStatic.CodeLabelBlueprintValue = new PrimitiveDescriptorStatic("CodeLabelBlueprintValue"));
        }
      }
      
      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private PrimitiveDescriptor<string> codeLabelNamePatternDescriptor;
    
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> CodeLabelNamePattern
      {
        get
        {
          codeLabelNamePatternDescriptor = codeLabelNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
          if (!codeLabelNamePatternDescriptor.IsInitialized)
          {
            codeLabelNamePatternDescriptor.Initialize(this, CodeLabelNamePatternStatic, true, false);
          }
          return codeLabelNamePatternDescriptor;
        }
      }
      
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic CodeLabelNamePatternStatic
      {
        get
        {
          return RptHookStatic.CodeLabelNamePattern ?? (RptHookStatic.CodeLabelNamePattern = new PrimitiveDescriptorStatic("CodeLabelNamePattern"));
        }
      }
      
      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private PrimitiveDescriptor<string> codeLabelDescriptor;
    
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> CodeLabel
      {
        get
        {
          codeLabelDescriptor = codeLabelDescriptor ?? new PrimitiveDescriptor<string>();
          if (!codeLabelDescriptor.IsInitialized)
          {
            codeLabelDescriptor.Initialize(this, CodeLabelStatic, true, false, delegate (string value)
            {
              return ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z_][a-zA-Z0-9_]*)?");
            });
          }
          return codeLabelDescriptor;
        }
      }
      
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic CodeLabelStatic
      {
        get
        {
          return RptHookStatic.CodeLabel ?? (RptHookStatic.CodeLabel = new PrimitiveDescriptorStatic("CodeLabel"));
        }
      }
      
      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private PrimitiveDescriptor<string> mcdIdentifierDescriptor;
    
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> McdIdentifier
      {
        get
        {
          mcdIdentifierDescriptor = mcdIdentifierDescriptor ?? new PrimitiveDescriptor<string>();
          if (!mcdIdentifierDescriptor.IsInitialized)
          {
            mcdIdentifierDescriptor.Initialize(this, McdIdentifierStatic, true, false, delegate (string value)
            {
              return ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKEN)?");
            });
          }
          return mcdIdentifierDescriptor;
        }
      }
      
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic McdIdentifierStatic
      {
        get
        {
          return RptHookStatic.McdIdentifier ?? (RptHookStatic.McdIdentifier = new PrimitiveDescriptorStatic("McdIdentifier"));
        }
      }
      
      #endregion Attributes

      #region Children

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef> rptArHookIrefDescriptor;
    
      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IAnyInstanceRef> RptArHookIref
      {
        get
        {
          rptArHookIrefDescriptor = rptArHookIrefDescriptor ?? new CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>();
          if (!rptArHookIrefDescriptor.IsInitialized)
          {
            rptArHookIrefDescriptor.Initialize(this, RptArHookIrefStatic, () => new AnyInstanceRef(this));
          }
          return rptArHookIrefDescriptor;
        }
      }
      
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic RptArHookIrefStatic
      {
        get
        {
          return RptHookStatic.RptArHookIref ?? (RptHookStatic.RptArHookIref = new PropertyDescriptorStatic("RptArHookIref"));
        }
      }
      
      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateableListDescriptor<ISdg, Sdg> sdgsDescriptor;
    
      [GeneratedCode("AR", "")]
      public ICreateableListDescriptor<ISdg> Sdgs
      {
        get
        {
          sdgsDescriptor = sdgsDescriptor ?? new CreateableListDescriptor<ISdg, Sdg>();
          if (!sdgsDescriptor.IsInitialized)
          {
            sdgsDescriptor.Initialize(this, SdgsStatic, () => new Sdg(this));
          }
          return sdgsDescriptor;
        }
      }
      
      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic SdgsStatic
      {
        get
        {
          return RptHookStatic.Sdgs ?? (RptHookStatic.Sdgs = new ListDescriptorStatic("Sdgs"));
        }
      }
      
      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
    
      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
      {
        get
        {
          variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
          if (!variationPointDescriptor.IsInitialized)
          {
            variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
          }
          return variationPointDescriptor;
        }
      }
      
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic VariationPointStatic
      {
        get
        {
          return RptHookStatic.VariationPoint ?? (RptHookStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
        }
      }
      
      #endregion Children
      
      #region Construction / Deconstruction

      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
        return new RptHook(this, newOwner, copyProtocol);
      }

      #endregion Construction / Deconstruction

      #region Xml Reading and Writing
    
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
        clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
        base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        XAttribute attribute;
        if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null) { CodeLabelBlueprintValue.Set((string)attribute); } else if (clearNonSplits) { CodeLabelBlueprintValue.Set(null); }
        if ((attribute = node.Attribute("NAME-PATTERN")) != null) { CodeLabelNamePattern.Set((string)attribute); } else if (clearNonSplits) { CodeLabelNamePattern.Set(null); }
        XElement element;
        if ((element = node.Element(node.Name.Namespace + "CODE-LABEL")) != null)
        {
          if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null) { CodeLabelBlueprintValue.Set((string)attribute); } else if (clearNonSplits) { CodeLabelBlueprintValue.Set(null); }
          if ((attribute = element.Attribute("NAME-PATTERN")) != null) { CodeLabelNamePattern.Set((string)attribute); } else if (clearNonSplits) { CodeLabelNamePattern.Set(null); }
          CodeLabel.Set((element.Value == string.Empty) ? null : element.Value);
        }
        else
        {
          if (clearNonSplits) { CodeLabel.Set(null); }
        }
        if ((element = node.Element(node.Name.Namespace + "MCD-IDENTIFIER")) != null)
        {
          McdIdentifier.Set((element.Value == string.Empty) ? null : element.Value);
        }
        else
        {
          if (clearNonSplits) { McdIdentifier.Set(null); }
        }
        if ((element = node.Element(node.Name.Namespace + "RPT-AR-HOOK-IREF")) != null)
        {
          if (RptArHookIref.Value == null) { RptArHookIref.SetNew(false); }
          ((ARObject)RptArHookIref.Value).ReadFromXml(element, ref atElement, protocol);
        }
        else
        {
          if (clearNonSplits && RptArHookIref.Value != null) { RptArHookIref.Clear(); }
        }
        int elementCountDelta = (clearNonSplits) ? 0 : Sdgs.Count;
        if ((element = node.Element(node.Name.Namespace + "SDGS")) != null)
        {
          foreach (XElement childNode in element.Elements(element.Name.Namespace + "SDG"))
          {
            if (Sdgs.Count == elementCountDelta) { ((ARObject)Sdgs.AddNew(false)).ReadFromXml(childNode, ref atElement, protocol); } else { ((ARObject)Sdgs.ElementAt(elementCountDelta)).ReadFromXml(childNode, ref atElement, protocol); }
            elementCountDelta++;
          }
        }
        while (clearNonSplits && Sdgs.Count > elementCountDelta)
        {
          Sdgs.Last().Delete();
        }
        if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
        {
          if (VariationPoint.Value == null) { VariationPoint.SetNew(false); }
          ((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol);
        }
        else
        {
          if (clearNonSplits && VariationPoint.Value != null) { VariationPoint.Clear(); }
        }
      }
    
      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
        writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
        FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        if ((writeNonSplits || splitKeyList != null && splitKeyList.Contains(CodeLabel)))
        {
          if (!string.IsNullOrEmpty(CodeLabelBlueprintValue.Value) || !string.IsNullOrEmpty(CodeLabelNamePattern.Value))
          {
            if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(CodeLabel, @"[a-zA-Z_][a-zA-Z0-9_]*", CodeLabelBlueprintValue, CodeLabelNamePattern))
            {
              writer.WriteStartElement("CODE-LABEL");
              if (!string.IsNullOrEmpty(CodeLabelBlueprintValue.Value)) { writer.WriteAttributeString("BLUEPRINT-VALUE", CodeLabelBlueprintValue.Value); }
              if (!string.IsNullOrEmpty(CodeLabelNamePattern.Value)) { writer.WriteAttributeString("NAME-PATTERN", CodeLabelNamePattern.Value); }
              writer.WriteString(CodeLabel.Value);
              writer.WriteEndElement();
            }
          }
          else if (!string.IsNullOrEmpty(CodeLabel.Value))
          {
            writer.WriteElementString("CODE-LABEL", CodeLabel.Value);
          }
        }
        if (!string.IsNullOrEmpty(McdIdentifier.Value))
        {
          if ((writeNonSplits || splitKeyList != null && splitKeyList.Contains(McdIdentifier)))
          {
            writer.WriteElementString("MCD-IDENTIFIER", McdIdentifier.Value);
          }
        }
        if (RptArHookIref.Value != null)
        {
          if ((writeNonSplits || splitKeyList != null && splitKeyList.Contains(RptArHookIref)))
          {
            writer.WriteStartElement("RPT-AR-HOOK-IREF");
            RptArHookIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
          }
        }
        if (Sdgs.Count > 0 && (writeNonSplits))
        {
          writer.WriteStartElement("SDGS");
          foreach (ISdg childNode in Sdgs)
          {
            writer.WriteStartElement("SDG");
            childNode.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
          }
          writer.WriteEndElement();
        }
        if (VariationPoint.Value != null)
        {
          if ((writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint)))
          {
            writer.WriteStartElement("VARIATION-POINT");
            VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
          }
        }
      }
    
      #endregion Xml Reading and Writing

      #region Implementation of ISplittable
    
      #region Move Splittables
    
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
      private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
    
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
      {
        get
        {
          autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
          if (!autosarProjectFileRefsDescriptor.IsInitialized)
          {
            autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
          }
          return autosarProjectFileRefsDescriptor;
        }
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IListDescriptorStatic AutosarProjectFileRefsStatic
      {
        get
        {
          return RptHookStatic.AutosarProjectFileRefs ?? (RptHookStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
        }
      }
    
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
      private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
    
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
      {
        get
        {
          activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
          if (!activeSplitCarrierRefDescriptor.IsInitialized)
          {
            activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
          }
          return activeSplitCarrierRefDescriptor;
        }
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
      {
        get
        {
          return RptHookStatic.ActiveSplitCarrierRef ?? (RptHookStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
        }
      }
    
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
      private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
    
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
      {
        get
        {
          mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
          if (!mainSplitCarrierRefDescriptor.IsInitialized)
          {
            mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
          }
          return mainSplitCarrierRefDescriptor;
        }
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
      {
        get
        {
          return RptHookStatic.MainSplitCarrierRef ?? (RptHookStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
        }
      }
    
      [TransientField()]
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
            readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
          }
          return readableSplitKeyDescriptor;
        }
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
      {
        get
        {
          return RptHookStatic.ReadableSplitKey ?? (RptHookStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
        }
      }
    
      [TransientField()]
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
            uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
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
    
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
      {
        return AutosarProjectFileRefs.Any() || !IsSplitable ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
      }
    
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool HasUniqueAutosarProjectFile()
      {
        return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
      {
        return this.GetAutosarProjectFileRefs().Contains(file);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
        Splittables.MoveToAutosarProjectFile(this, source, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
        return Splittables.CanMoveToAutosarProjectFile(this, source, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
        Splittables.MoveToThisAutosarProjectFileOnly(this, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
        return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
        Splittables.AddSplitToAutosarProjectFile(this, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
        return Splittables.CanAddSplitToAutosarProjectFile(this, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
      {
        return Splittables.GetAutosarProjectFileForNewSplittable(this);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ISplitCarrier OwnerSplitCarrier
      {
        get
        {
          return Owner as ISplitCarrier;
        }
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
      {
        AutosarProjectFileRefs.Add(target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
      {
        AutosarProjectFileRefs.Remove(target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
      {
        return AutosarProjectFileRefs;
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
      {
        if (IsSplitable)
        {
          Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void DeleteElement()
      {
        foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
        {
          file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
        }
        base.DeleteElement();
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
      {
        base.InitializeAfterDeepCopy(copyProtocol);
        AutosarProjectFileRefs.Clear();
      }
      
      /// <summary>
      /// Information that is valid only within the application itself must be invariant against a change of the
      /// ELEMENT's owning instance. To achieve this, the method TrySetOwner is extended to store that data in
      /// various situations.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override ElementCheckResult TrySetOwner(BaseElement value)
      {
        if (Owner != null && IsSplitable)
        {
          Splittables.StoreForMove(this);
        }
        return base.TrySetOwner(value);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override void InternalFireStructureChangedToAutosarProjectFiles()
      {
        if (IsSplitable)
        {
          Splittables.FireStructureChangedToAutosarProjectFiles(this);
        }
      }
    
      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
        base.InternalDeleteNonSplitProperties(splitKeyList);
        if (!splitKeyList.Contains(CodeLabel))
        {
          CodeLabel.Set(null);
        }
        if (!splitKeyList.Contains(McdIdentifier))
        {
          McdIdentifier.Set(null);
        }
        if (!splitKeyList.Contains(RptArHookIref))
        {
          RptArHookIref.Clear();
        }
        if (!splitKeyList.Contains(Sdgs))
        {
          Sdgs.Clear();
        }
        if (!splitKeyList.Contains(VariationPoint))
        {
          VariationPoint.Clear();
        }
      }
    
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
        if (base.HasNonSplits(node, splitKeyList)) { return true; }
        if ((splitKeyList.Contains("CODE-LABEL") || node.Element(node.Name.Namespace + "CODE-LABEL") == null)
        && (splitKeyList.Contains("MCD-IDENTIFIER") || node.Element(node.Name.Namespace + "MCD-IDENTIFIER") == null)
        && (splitKeyList.Contains("RPT-AR-HOOK-IREF") || node.Element(node.Name.Namespace + "RPT-AR-HOOK-IREF") == null)
        && (splitKeyList.Contains("SDGS") || node.Element(node.Name.Namespace + "SDGS") == null || node.Element(node.Name.Namespace + "SDGS").IsEmpty)
        && (splitKeyList.Contains("VARIATION-POINT") || node.Element(node.Name.Namespace + "VARIATION-POINT") == null)) { return false; }
        return true;
      }
    
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
        if (base.HasNonSplits(splitKeyList)) { return true; }
        if ((splitKeyList.Contains(CodeLabel) || CodeLabel.Value == null)
        && (splitKeyList.Contains(McdIdentifier) || McdIdentifier.Value == null)
        && (splitKeyList.Contains(RptArHookIref) || RptArHookIref.Value == null)
        && (splitKeyList.Contains(Sdgs) || !Sdgs.Any())
        && (splitKeyList.Contains(VariationPoint) || VariationPoint.Value == null)) { return false; }
        return true;
      }
    
      public override bool IsSplitable
      {
        get
        {
          return Owner != null && ((BaseElement)Owner).IsSplitable;
        }
      }
    
      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
        splitKeyList.Add(VariationPoint);
      }
    
      public static string ParseSplitKey(ARObject owner, XElement node)
      {
        var element = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL");
        return element?.Value;
      }
    
      public override string SplitKey()
      {
        return VariationPoint.Value?.ShortLabel.Value;
      }
    
      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
        base.DeleteNonSplitPropertiesSpecialHandling();
        ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
      }
    
      protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
      {
        var list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
        if (VariationPoint.Value != null)
        {
          list.Add(VariationPoint.Value.ShortLabel);
        }
        return list;
      }
    
      #endregion Move Splittables
      #endregion Implementation of ISplittable
    }
  }
}
