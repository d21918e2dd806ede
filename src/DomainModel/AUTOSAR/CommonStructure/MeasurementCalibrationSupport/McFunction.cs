#pragma warning disable IDE0130
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml.Linq;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  
  [ContextID(101, 700, 438)]
  [System.Runtime.Serialization.DataContract(IsReference=true)]
  public class McFunction : ARElement, IMcFunction
  {
    #region Delegates
    /// <summary>
    /// Gets the name of the element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "McFunction";
      }
    }
    
    #endregion // Delegates
    
    #region DataMembers
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateablePropertyDescriptor<IMcFunctionDataRefSet, McFunctionDataRefSet> defCalprmSetDescriptor;
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateablePropertyDescriptor<IMcFunctionDataRefSet, McFunctionDataRefSet> refCalprmSetDescriptor;
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateablePropertyDescriptor<IMcFunctionDataRefSet, McFunctionDataRefSet> inMeasurementSetDescriptor;
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateablePropertyDescriptor<IMcFunctionDataRefSet, McFunctionDataRefSet> locMeasurementSetDescriptor;
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateablePropertyDescriptor<IMcFunctionDataRefSet, McFunctionDataRefSet> outMeasurementSetDescriptor;
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue-3)]
    private ARSplittableListDescriptor<IMcFunction> subFunctionRefsDescriptor;
    
    #endregion // DataMembers
    
    #region XP.Creatable.Constructor.Public
    /// <summary>
    /// Factory Constructor
    /// </summary>
    /// <param name="owner">Owner of this object</param>
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public McFunction(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }
    #endregion
    
    #region XP.Creatable.Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="name">Short name of the element to create.</param>
    /// <param name="owner">Owner of the element to create</param>
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public McFunction(string name, BaseElement owner)
      : 
        base(name, owner)
    {
    }
    #endregion
    
    #region Copyconstructor
    /// <summary>
    /// Copyconstructor
    /// </summary>
    /// <param name="source">Source object.</param>
    /// <param name="newOwner">New owner.</param>
    /// <param name="copyProtocol">Protocol to see, what is copied in detail.</param>
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected McFunction(McFunction source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : 
        base(source, newOwner, copyProtocol)
    {
    }
    
    #endregion
    
    #region XP.Creatable.Properties.Public
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IMcFunctionDataRefSet> DefCalprmSet
    {
      get
      {
        defCalprmSetDescriptor = defCalprmSetDescriptor ?? new CreateablePropertyDescriptor<IMcFunctionDataRefSet, McFunctionDataRefSet>();
        if (!defCalprmSetDescriptor.IsInitialized)
        {
          defCalprmSetDescriptor.Initialize(this, DefCalprmSetStatic, () => new McFunctionDataRefSet(this), true, false);
        }
        return defCalprmSetDescriptor;
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic DefCalprmSetStatic
    {
      get
      {
        return McFunctionStatic.DefCalprmSet ?? (McFunctionStatic.DefCalprmSet = new PropertyDescriptorStatic("DefCalprmSet"));
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IMcFunctionDataRefSet> RefCalprmSet
    {
      get
      {
        refCalprmSetDescriptor = refCalprmSetDescriptor ?? new CreateablePropertyDescriptor<IMcFunctionDataRefSet, McFunctionDataRefSet>();
        if (!refCalprmSetDescriptor.IsInitialized)
        {
          refCalprmSetDescriptor.Initialize(this, RefCalprmSetStatic, () => new McFunctionDataRefSet(this), true, false);
        }
        return refCalprmSetDescriptor;
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic RefCalprmSetStatic
    {
      get
      {
        return McFunctionStatic.RefCalprmSet ?? (McFunctionStatic.RefCalprmSet = new PropertyDescriptorStatic("RefCalprmSet"));
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IMcFunctionDataRefSet> InMeasurementSet
    {
      get
      {
        inMeasurementSetDescriptor = inMeasurementSetDescriptor ?? new CreateablePropertyDescriptor<IMcFunctionDataRefSet, McFunctionDataRefSet>();
        if (!inMeasurementSetDescriptor.IsInitialized)
        {
          inMeasurementSetDescriptor.Initialize(this, InMeasurementSetStatic, () => new McFunctionDataRefSet(this), true, false);
        }
        return inMeasurementSetDescriptor;
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic InMeasurementSetStatic
    {
      get
      {
        return McFunctionStatic.InMeasurementSet ?? (McFunctionStatic.InMeasurementSet = new PropertyDescriptorStatic("InMeasurementSet"));
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IMcFunctionDataRefSet> LocMeasurementSet
    {
      get
      {
        locMeasurementSetDescriptor = locMeasurementSetDescriptor ?? new CreateablePropertyDescriptor<IMcFunctionDataRefSet, McFunctionDataRefSet>();
        if (!locMeasurementSetDescriptor.IsInitialized)
        {
          locMeasurementSetDescriptor.Initialize(this, LocMeasurementSetStatic, () => new McFunctionDataRefSet(this), true, false);
        }
        return locMeasurementSetDescriptor;
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic LocMeasurementSetStatic
    {
      get
      {
        return McFunctionStatic.LocMeasurementSet ?? (McFunctionStatic.LocMeasurementSet = new PropertyDescriptorStatic("LocMeasurementSet"));
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IMcFunctionDataRefSet> OutMeasurementSet
    {
      get
      {
        outMeasurementSetDescriptor = outMeasurementSetDescriptor ?? new CreateablePropertyDescriptor<IMcFunctionDataRefSet, McFunctionDataRefSet>();
        if (!outMeasurementSetDescriptor.IsInitialized)
        {
          outMeasurementSetDescriptor.Initialize(this, OutMeasurementSetStatic, () => new McFunctionDataRefSet(this), true, false);
        }
        return outMeasurementSetDescriptor;
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic OutMeasurementSetStatic
    {
      get
      {
        return McFunctionStatic.OutMeasurementSet ?? (McFunctionStatic.OutMeasurementSet = new PropertyDescriptorStatic("OutMeasurementSet"));
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public IARSplittableListDescriptor<IMcFunction> SubFunctionRefs
    {
      get
      {
        subFunctionRefsDescriptor = subFunctionRefsDescriptor ?? new ARSplittableListDescriptor<IMcFunction>();
        if (!subFunctionRefsDescriptor.IsInitialized)
        {
          subFunctionRefsDescriptor.Initialize(this, SubFunctionRefsStatic, true, 0, 255, false, false, false);
        }
        return subFunctionRefsDescriptor;
      }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IListDescriptorStatic SubFunctionRefsStatic
    {
      get
      {
        return McFunctionStatic.SubFunctionRefs ?? (McFunctionStatic.SubFunctionRefs = new ListDescriptorStatic("SubFunctionRefs"));
      }
    }
    #endregion // XP.Creatable.Properties.Public
    
    #region XP.Creatable.GetChildren()
    /// <summary>
    /// Returns the splittable child elements.
    /// </summary>
    public override IEnumerable<ISplittable> GetSplittables()
    {
      if (IsSplitable)
      {
        foreach (ISplittable splittable in base.GetSplittables())
        {
          yield return splittable;
        }
        if (DefCalprmSet.Value != null)
        {
          yield return DefCalprmSet.Value;
        }
        if (RefCalprmSet.Value != null)
        {
          yield return RefCalprmSet.Value;
        }
        if (InMeasurementSet.Value != null)
        {
          yield return InMeasurementSet.Value;
        }
        if (LocMeasurementSet.Value != null)
        {
          yield return LocMeasurementSet.Value;
        }
        if (OutMeasurementSet.Value != null)
        {
          yield return OutMeasurementSet.Value;
        }
      }
      yield break;
    }
    #endregion


    #region XP.Creatable.GetSplittableReferenceDescriptors()
    /// <summary>
    /// Returns the underlying reference descriptors.
    /// </summary>
    public override IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARSplittableDescriptor> GetSplittableReferenceDescriptors()
    {
      foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARSplittableDescriptor splittableDescriptor in base.GetSplittableReferenceDescriptors())
      {
        yield return splittableDescriptor;
      }
      yield return SubFunctionRefs;
    }
    #endregion


    #region XP.Creatable.CreateElementForCopy
    /// <summary>
    /// Overriden factory method to create an element used for copy with itself as the preliminary new owner.
    /// </summary>
    /// <param name="newOwner">Preliminary new owner</param>
    /// <param name="copyProtocol">Protocol to see, what is copied in detail.</param>
    /// <returns>The newly created element</returns>
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new McFunction(this, newOwner, copyProtocol);
    }
    #endregion
    
    #region XP.Creatable.ReadFromXml
    /// <summary>
    /// Overriden method to read internal data and properties from the given XML.
    /// </summary>
    /// <param name="node">XML node to read from.</param>
    /// <param name="atElement">Number of parsed XElements.</param>
    /// <param name="protocol">Import Protocol.</param>
    /// <param name="clearNonSplits">deletes the child non split elements</param>
    public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      atElement++;
      
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      
      XElement childElement;
      childElement = node.Element(node.Name.Namespace + "DEF-CALPRM-SET");
      if (childElement != null)
      {
        string key = DefCalprmSet.Value?.SplitKey();
        if (DefCalprmSet.Value == null)
        {
          DefCalprmSet.SetNew(false);
        }
        DefCalprmSet.Value.ReadFromXml(childElement, ref atElement, protocol, true);
        protocol.ReportSinglePropertyMultiplicity(key, DefCalprmSet.Value, DefCalprmSet.PropertyName);
      }
      else if (protocol.ImportMode() || !IsSplitable)
      {
        if (DefCalprmSet.Value != null)
        {
          DefCalprmSet.Clear();
        }
      }
      childElement = node.Element(node.Name.Namespace + "REF-CALPRM-SET");
      if (childElement != null)
      {
        string key = RefCalprmSet.Value?.SplitKey();
        if (RefCalprmSet.Value == null)
        {
          RefCalprmSet.SetNew(false);
        }
        RefCalprmSet.Value.ReadFromXml(childElement, ref atElement, protocol, true);
        protocol.ReportSinglePropertyMultiplicity(key, RefCalprmSet.Value, RefCalprmSet.PropertyName);
      }
      else if (protocol.ImportMode() || !IsSplitable)
      {
        if (RefCalprmSet.Value != null)
        {
          RefCalprmSet.Clear();
        }
      }
      childElement = node.Element(node.Name.Namespace + "IN-MEASUREMENT-SET");
      if (childElement != null)
      {
        string key = InMeasurementSet.Value?.SplitKey();
        if (InMeasurementSet.Value == null)
        {
          InMeasurementSet.SetNew(false);
        }
        InMeasurementSet.Value.ReadFromXml(childElement, ref atElement, protocol, true);
        protocol.ReportSinglePropertyMultiplicity(key, InMeasurementSet.Value, InMeasurementSet.PropertyName);
      }
      else if (protocol.ImportMode() || !IsSplitable)
      {
        if (InMeasurementSet.Value != null)
        {
          InMeasurementSet.Clear();
        }
      }
      childElement = node.Element(node.Name.Namespace + "LOC-MEASUREMENT-SET");
      if (childElement != null)
      {
        string key = LocMeasurementSet.Value?.SplitKey();
        if (LocMeasurementSet.Value == null)
        {
          LocMeasurementSet.SetNew(false);
        }
        LocMeasurementSet.Value.ReadFromXml(childElement, ref atElement, protocol, true);
        protocol.ReportSinglePropertyMultiplicity(key, LocMeasurementSet.Value, LocMeasurementSet.PropertyName);
      }
      else if (protocol.ImportMode() || !IsSplitable)
      {
        if (LocMeasurementSet.Value != null)
        {
          LocMeasurementSet.Clear();
        }
      }
      childElement = node.Element(node.Name.Namespace + "OUT-MEASUREMENT-SET");
      if (childElement != null)
      {
        string key = OutMeasurementSet.Value?.SplitKey();
        if (OutMeasurementSet.Value == null)
        {
          OutMeasurementSet.SetNew(false);
        }
        OutMeasurementSet.Value.ReadFromXml(childElement, ref atElement, protocol, true);
        protocol.ReportSinglePropertyMultiplicity(key, OutMeasurementSet.Value, OutMeasurementSet.PropertyName);
      }
      else if (protocol.ImportMode() || !IsSplitable)
      {
        if (OutMeasurementSet.Value != null)
        {
          OutMeasurementSet.Clear();
        }
      }
      if (protocol.ImportMode() || !IsSplitable)
      {
        SubFunctionRefs.Clear();
      }
      childElement = node.Element(node.Name.Namespace + "SUB-FUNCTION-REFS");
      if (childElement != null)
      {
        foreach (XElement childChildElement in childElement.Elements(childElement.Name.Namespace + "SUB-FUNCTION-REF"))
        {
          protocol.HandleAutosarReference(childChildElement, SubFunctionRefs);
        }
      }
    }
    #endregion
    
    #region XP.Creatable.ToXml
    [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    	{
      writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
      HashSet<IBaseDescriptor> newSplitKeyList = new HashSet<IBaseDescriptor>();
      this.FillSplitKeyList(newSplitKeyList);
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, newSplitKeyList);
      if (this.DefCalprmSet.Value != null)
      {
        if (!this.IsSplitable || autosarProjectFile == null || this.DefCalprmSet.Value.BelongsToAutosarProjectFile(autosarProjectFile))
        {
          writer.WriteStartElement("DEF-CALPRM-SET");
          this.DefCalprmSet.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.RefCalprmSet.Value != null)
      {
        if (!this.IsSplitable || autosarProjectFile == null || this.RefCalprmSet.Value.BelongsToAutosarProjectFile(autosarProjectFile))
        {
          writer.WriteStartElement("REF-CALPRM-SET");
          this.RefCalprmSet.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.InMeasurementSet.Value != null)
      {
        if (!this.IsSplitable || autosarProjectFile == null || this.InMeasurementSet.Value.BelongsToAutosarProjectFile(autosarProjectFile))
        {
          writer.WriteStartElement("IN-MEASUREMENT-SET");
          this.InMeasurementSet.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.LocMeasurementSet.Value != null)
      {
        if (!this.IsSplitable || autosarProjectFile == null || this.LocMeasurementSet.Value.BelongsToAutosarProjectFile(autosarProjectFile))
        {
          writer.WriteStartElement("LOC-MEASUREMENT-SET");
          this.LocMeasurementSet.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.OutMeasurementSet.Value != null)
      {
        if (!this.IsSplitable || autosarProjectFile == null || this.OutMeasurementSet.Value.BelongsToAutosarProjectFile(autosarProjectFile))
        {
          writer.WriteStartElement("OUT-MEASUREMENT-SET");
          this.OutMeasurementSet.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.SubFunctionRefs.AUTOSARReferences.Any() && Splittables.WriteReference(this.SubFunctionRefs, autosarProjectFile))
      {
        writer.WriteStartElement("SUB-FUNCTION-REFS");
        foreach (SplittableObjectReferenceState wRef in this.SubFunctionRefs.SplittableAutosarReferences)
        {
          if (string.IsNullOrEmpty(wRef.ExportInformation.Path))
          {
            continue;
          }
          if (autosarProjectFile == null || !this.IsSplitable || wRef.BelongsToAutosarProjectFile(autosarProjectFile))
          {
            XmlReaderHelper.WriteObjectReference(writer, wRef, "SUB-FUNCTION-REF");
          }
        }
        writer.WriteEndElement();
      }
    }
    #endregion
    
    #region NotifyAfterObjectChanged
    /// <summary>
    /// Notifies the owning object that a referenced autosar object has changed.
    /// Typically used by the ManyReference. Auto-generation creates this Notify
    /// method for all references.
    /// </summary>
    /// <param name="descriptor">Descriptor causing the notification.</param>
    /// <param name="action">Action which raised the notification.</param>
    /// <param name="item">Item reaffected.</param>
    protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
    {
      base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
      if ((action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset) && (descriptor == SubFunctionRefs))
      {
        this.InternalFireStructureChangedToAutosarProjectFiles();
      }
    }
    #endregion
    
    #region SplitKey
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(VariationPoint);
    }
    
    public static new string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
    {
      string key = string.Empty;
      string subKey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      if (!string.IsNullOrEmpty(subKey))
      {
        key = subKey;
      }
      subKey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      if (!string.IsNullOrEmpty(subKey))
      {
        key += "," + subKey;
      }
      return key;
    }
    
    public override string SplitKey()
    {
      string key = string.Empty;
      string subKey = ShortName.Value;
      if (!string.IsNullOrEmpty(subKey))
      {
        key = subKey;
      }
      subKey = VariationPoint.Value?.ShortLabel.Value;
      if (!string.IsNullOrEmpty(subKey))
      {
        key += "," + subKey;
      }
      return key;
    }
    #endregion // SplitKey

    #region DeleteNonSplitUnclonedSpecialHandling
    /// <summary>
    /// ShortName and category are not cloned due to the split class. Therefore
    /// these are not deleted, although they are logically belonging to the split element family.
    /// </summary>
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      VariationPoint.Value?.DeleteNonSplitProperties();
    }
    #endregion

    #region XP.Creatable.ReadableSplitKeyNotification
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      HashSet<IBaseDescriptor> changeNotificationDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (this.VariationPoint.Value != null)
      {
        changeNotificationDescriptors.Add(this.VariationPoint.Value.ShortLabel);
      }
      return changeNotificationDescriptors;
    }
    #endregion
  }
}
