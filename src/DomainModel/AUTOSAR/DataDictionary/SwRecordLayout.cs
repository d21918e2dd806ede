#pragma warning disable 419

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;

  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;

  /// <summary>SW-RECORD-LAYOUT</summary>
  [DataContract(IsReference=true)]
  [ContextID(101, 700, 380)]
  public class SwRecordLayout: ARElement, ISwRecordLayout
    {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateablePropertyDescriptor<ISwRecordLayoutGroup, SwRecordLayoutGroup> swRecordLayoutGroupDescriptor;

    /// <summary>Returns all SwRecordLayoutVs contained in the class instance.</summary>
    /// <returns>All included SwRecordLayoutVs.</returns>
    public IEnumerable<ISwRecordLayoutV> GetAllVs()
    {
      return SwRecordLayoutGroup.Value?.GetAllVs() ?? Enumerable.Empty<ISwRecordLayoutV>();
    }
    
    [GeneratedCode("AR", "")]
    public SwRecordLayout(BaseElement owner)
        : this(ElementNameHelper.CreateNewDefaultName(owner, SwRecordLayout.DefaultName), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "SwRecordLayout";
      }
    }

    [GeneratedCode("AR", "")]
    public SwRecordLayout(String name, BaseElement owner) : 
            base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected SwRecordLayout(
      SwRecordLayout source,
      IBaseElement newOwner,
      ICopyProtocol copyProtocol) : 
            base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>Individual format for each row of a record layout</summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISwRecordLayoutGroup> SwRecordLayoutGroup
    {
      get
      {
        this.swRecordLayoutGroupDescriptor = this.swRecordLayoutGroupDescriptor ?? new CreateablePropertyDescriptor<ISwRecordLayoutGroup, SwRecordLayoutGroup>();
        if (!this.swRecordLayoutGroupDescriptor.IsInitialized)
        {
            this.swRecordLayoutGroupDescriptor.Initialize(this, SwRecordLayoutGroupStatic, () => new SwRecordLayoutGroup(this), true, false, null, null);
        }
        return this.swRecordLayoutGroupDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwRecordLayoutGroupStatic
    {
      get
      {
        return SwRecordLayoutStatic.SwRecordLayoutGroup ?? (SwRecordLayoutStatic.SwRecordLayoutGroup = new PropertyDescriptorStatic(nameof(SwRecordLayoutGroup)));
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(
      IBaseElement newOwner, 
      ICopyProtocol copyProtocol)
    {
      return new SwRecordLayout(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      atElement++;
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement childNode;

      if ((childNode = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP")) != null)
      {
          if (SwRecordLayoutGroup.Value == null)
          {
              SwRecordLayoutGroup.SetNew(configure: false);
          }
          SwRecordLayoutGroup.Value.ReadFromXml(childNode, ref atElement, protocol);
      }
      else
      {
          if (clearNonSplits && SwRecordLayoutGroup.Value != null)
          {
              SwRecordLayoutGroup.Clear();
          }
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (SwRecordLayoutGroup.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwRecordLayoutGroup)))
        {
          writer.WriteStartElement("SW-RECORD-LAYOUT-GROUP");
          SwRecordLayoutGroup.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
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
          if (!splitKeyList.Contains(SwRecordLayoutGroup))
          {
              SwRecordLayoutGroup.Clear();
          }
      }

    protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
    {
        if (base.HasNonSplits(node, splitKeyList))
        {
            return true;
        }
        if (!splitKeyList.Contains("SW-RECORD-LAYOUT-GROUP") && node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP") != null)
        {
            return true;
        }
        return false;
    }

    protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
    {
        if (base.HasNonSplits(splitKeyList))
        {
            return true;
        }
        if (!splitKeyList.Contains(SwRecordLayoutGroup) && SwRecordLayoutGroup.Value != null)
        {
            return true;
        }
        return false;
    }
  
    public static string ParseSplitKey(ARObject owner, XElement node)
    {
        string splitKey = string.Empty;

        string p2_ = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        string elemVal = p2_;
        if (!string.IsNullOrEmpty(p2_))
        {
            splitKey = elemVal;
        }

        string p2__ = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        elemVal = p2__;
        if (!string.IsNullOrEmpty(p2__))
        {
            splitKey = splitKey + "," + elemVal;
        }
        return splitKey;
    }

    public override string SplitKey()
    {
        string splitKey = string.Empty;

        string p1_ = this.ShortName.Value;
        string elemVal = p1_;
        if (!string.IsNullOrEmpty(p1_))
        {
            splitKey = elemVal;
        }

        string p1__ = this.VariationPoint.Value?.ShortLabel.Value;
        elemVal = p1__;
        if (!string.IsNullOrEmpty(p1__))
        {
            splitKey = splitKey + "," + elemVal;
        }

        return splitKey;
    }
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
        base.DeleteNonSplitPropertiesSpecialHandling();
        VariationPoint.Value?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
        HashSet<IBaseDescriptor> value = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

        if (VariationPoint.Value != null)
        {
            value.Add(VariationPoint.Value.ShortLabel);
        }

        return value;
    }
  }
}
