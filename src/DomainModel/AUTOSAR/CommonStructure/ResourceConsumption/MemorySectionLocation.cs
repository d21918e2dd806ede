namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using System.CodeDom.Compiler;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

  /// <summary>
  /// Location of AUTOSAR MemorySection.
  /// </summary>
  [ContextID(101, 700, 333)]
  [DataContract(IsReference = true)]
  public class MemorySectionLocation : ARObject, IMemorySectionLocation
  {
    [GeneratedCode("AR", "")]
    /// <summary>
    /// instantiation
    /// </summary>
    public MemorySectionLocation(BaseElement owner)
      : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    /// <summary>
    /// Copy constructor.
    /// </summary>
    protected MemorySectionLocation(MemorySectionLocation source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
    : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    /// <summary>
    ///Location of the MemorySection if the containing ECUC-Module is used using PROVIDED-MEMORY-REF.
    ///<br/>Type: MIN = '0' MAX = '1'
    ///</summary>
    public IARPropertyDescriptor<IHwElement> ProvidedMemoryRef
    {
      get
      {
        providedMemoryRefDescriptor = providedMemoryRefDescriptor?? new ARPropertyDescriptor<IHwElement>();
        if (!providedMemoryRefDescriptor.IsInitialized)
        {
          providedMemoryRefDescriptor.Initialize(this, ProvidedMemoryRefStatic, true, false, false, false, null, null);
        }
        return providedMemoryRefDescriptor;
      } 
    }

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ARPropertyDescriptor<IHwElement> providedMemoryRefDescriptor;

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ProvidedMemoryRefStatic => MemorySectionLocationStatic.ProvidedMemoryRef = MemorySectionLocationStatic.ProvidedMemoryRef ?? new PropertyDescriptorStatic(nameof(ProvidedMemoryRef));

    [GeneratedCode("AR", "")]
    /// <summary>
    ///Location of the Memory Section if the containing ECUC-Module is used using SW-MEMORY-SECTION-REF.
    ///<br/>Type: MIN = '0' MAX = '1'
    ///</summary>
    public IARPropertyDescriptor<IMemorySection> SoftwareMemorySectionRef
    {
      get
      {
        softwareMemorySectionRefDescriptor = softwareMemorySectionRefDescriptor?? new ARPropertyDescriptor<IMemorySection>();
        if (!softwareMemorySectionRefDescriptor.IsInitialized)
        {
          softwareMemorySectionRefDescriptor.Initialize(this, SoftwareMemorySectionRefStatic, true, false, false, false, null, null);
        }
        return softwareMemorySectionRefDescriptor;
      } 
    }

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ARPropertyDescriptor<IMemorySection> softwareMemorySectionRefDescriptor;

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SoftwareMemorySectionRefStatic => MemorySectionLocationStatic.SoftwareMemorySectionRef = MemorySectionLocationStatic.SoftwareMemorySectionRef ?? new PropertyDescriptorStatic(nameof(SoftwareMemorySectionRef));

    [GeneratedCode("AR", "")]
    /// <summary>
    /// Create copy of this instance.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new MemorySectionLocation(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads the variable content from xml node
    /// </summary>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XElement element;
        if ((element = node.Element(node.Name.Namespace + "PROVIDED-MEMORY-REF")) != null)                                                                                                                   
        {
          string tmpPath, tmpName, tmpShortLabel;
          uint? tmpBaseContextId;
          var tmp = element.ReadObjectReferenceContent(out tmpPath, out tmpName, out tmpBaseContextId, out tmpShortLabel);
          ProvidedMemoryRef.Set(tmp, tmpPath, tmpName, tmpBaseContextId, tmpShortLabel);
        }
        else if (clearNonSplits && ProvidedMemoryRef.Value != null)
        {
          ProvidedMemoryRef.Clear();
        }
        if ((element = node.Element(node.Name.Namespace + "SOFTWARE-MEMORY-SECTION-REF")) != null)                                                                                                                   
        {
          string tmpPath, tmpName, tmpShortLabel;
          uint? tmpBaseContextId;
          var tmp = element.ReadObjectReferenceContent(out tmpPath, out tmpName, out tmpBaseContextId, out tmpShortLabel);
          SoftwareMemorySectionRef.Set(tmp, tmpPath, tmpName, tmpBaseContextId, tmpShortLabel);
        }
        else if (clearNonSplits && SoftwareMemorySectionRef.Value != null)
        {
          SoftwareMemorySectionRef.Clear();
        }
    }

    [GeneratedCode("ARXML", "")]
    /// <summary>
    /// Writes with xmlWriter to {AUTOSARDocPath}.arxml.
    /// </summary>
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (!string.IsNullOrEmpty(ProvidedMemoryRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ProvidedMemoryRef))
        {
          writer.WriteObjectReference(ProvidedMemoryRef.AUTOSARReference,"PROVIDED-MEMORY-REF");
        }
      }
      if (!string.IsNullOrEmpty(SoftwareMemorySectionRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(SoftwareMemorySectionRef))
        {
          writer.WriteObjectReference(SoftwareMemorySectionRef.AUTOSARReference,"SOFTWARE-MEMORY-SECTION-REF");
        }
      }
    }

    /// <summary>
    /// Delete not to be composed complex properties and all their sub-elements, except they are on the never delete list.
    /// </summary>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(ProvidedMemoryRef)) 
      {
        ProvidedMemoryRef.Clear(); // MemorySectionLocation_ProvidedMemoryRef
      }
      if (!splitKeyList.Contains(SoftwareMemorySectionRef)) 
      {
        SoftwareMemorySectionRef.Clear(); // MemorySectionLocation_SoftwareMemorySectionRef
      }
    }

    /// <summary>
    /// Checks if element has properties which do not support splits, but are not in list provided.
    /// </summary>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
         return true;
      }
      return !splitKeyList.Contains("PROVIDED-MEMORY-REF") && node.Element(node.Name.Namespace + "PROVIDED-MEMORY-REF") != null ||
             !splitKeyList.Contains("SOFTWARE-MEMORY-SECTION-REF") && node.Element(node.Name.Namespace + "SOFTWARE-MEMORY-SECTION-REF") != null;
    }

    /// <summary>
    /// Checks if element has properties which do not support splits, but are not in list provided.
    /// </summary>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
         return true;
      }
      return !splitKeyList.Contains(ProvidedMemoryRef) && ProvidedMemoryRef.Value != null ||
             !splitKeyList.Contains(SoftwareMemorySectionRef) && SoftwareMemorySectionRef.Value != null;
    }
  }
}
