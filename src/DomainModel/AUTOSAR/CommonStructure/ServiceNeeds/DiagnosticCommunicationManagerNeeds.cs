using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds 
{
  [ContextID(101, 700, 248)]
  [DataContract(IsReference = true)]
  public class DiagnosticCommunicationManagerNeeds : DiagnosticCapabilityElement, IDiagnosticCommunicationManagerNeeds
  {
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public DiagnosticCommunicationManagerNeeds(
      BaseElement owner) : 
      this (
      ElementNameHelper.CreateNewDefaultName(owner, DefaultName), 
      owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "DiagnosticCommunicationManagerNeeds";
      }
    }  
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public DiagnosticCommunicationManagerNeeds(
      string name, 
      BaseElement owner) : 
      base(
      name,  
      owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected DiagnosticCommunicationManagerNeeds(
      DiagnosticCommunicationManagerNeeds source, 
      IBaseElement newOwner,
      ICopyProtocol copyProtocol) :
      base(
      source,
      newOwner,
      copyProtocol)
    {}

    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    private PrimitiveDescriptor<DiagnosticServiceRequestCallbackTypeEnum> serviceRequestCallbackTypeDescriptor;

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<DiagnosticServiceRequestCallbackTypeEnum> ServiceRequestCallbackType
    { 
      get
      {
        serviceRequestCallbackTypeDescriptor = serviceRequestCallbackTypeDescriptor ?? new PrimitiveDescriptor<DiagnosticServiceRequestCallbackTypeEnum>();
        if (!serviceRequestCallbackTypeDescriptor.IsInitialized)
        {
          serviceRequestCallbackTypeDescriptor.Initialize(this, ServiceRequestCallbackTypeStatic, true, false, null);
        }
        return serviceRequestCallbackTypeDescriptor;
      }
    }

    /// <summary>
    /// PrimitiveDescriptorStatic for DiagnosticCommunicationManagerNeeds.serviceRequestCallbackType.
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ServiceRequestCallbackTypeStatic
    {
      get
      {
        return DiagnosticCommunicationManagerNeedsStatic.ServiceRequestCallbackType ?? (DiagnosticCommunicationManagerNeedsStatic.ServiceRequestCallbackType = new PrimitiveDescriptorStatic("ServiceRequestCallbackType"));
      }
    }

    /// <summary>
    /// Creates a copy of this entity.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new DiagnosticCommunicationManagerNeeds(
        this,
        newOwner,
        copyProtocol);
    }

    /// <summary>
    /// Reads this entity from the XML node of a file.
    /// </summary>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      var serviceRequestCallbackType = node.Element(node.Name.Namespace + "SERVICE-REQUEST-CALLBACK-TYPE");
      if (serviceRequestCallbackType != null)
      {
        switch (serviceRequestCallbackType.Value)
        {
          case "REQUEST-CALLBACK-TYPE-MANUFACTURER":
            ServiceRequestCallbackType.Set(DiagnosticServiceRequestCallbackTypeEnum.RequestCallbackTypeManufacturer);
            break;
          case "REQUEST-CALLBACK-TYPE-SUPPLIER":
            ServiceRequestCallbackType.Set(DiagnosticServiceRequestCallbackTypeEnum.RequestCallbackTypeSupplier);
            break;
        }
      }
      else if (clearNonSplits)
      {
        ServiceRequestCallbackType.Set(DiagnosticServiceRequestCallbackTypeEnum.NULL);
      }
    }
    /// <summary>
    /// Writes this entity to a file.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (writeNonSplits)
      {
        switch (ServiceRequestCallbackType.Value)
        {
          case DiagnosticServiceRequestCallbackTypeEnum.RequestCallbackTypeManufacturer:
            writer.WriteElementString("SERVICE-REQUEST-CALLBACK-TYPE", "REQUEST-CALLBACK-TYPE-MANUFACTURER");
            break;
          case DiagnosticServiceRequestCallbackTypeEnum.RequestCallbackTypeSupplier:
            writer.WriteElementString("SERVICE-REQUEST-CALLBACK-TYPE", "REQUEST-CALLBACK-TYPE-SUPPLIER");
            break;
        }
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(ServiceRequestCallbackType))
      {
        ServiceRequestCallbackType.Set(DiagnosticServiceRequestCallbackTypeEnum.NULL);
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      var element = node.Element(node.Name.Namespace + "SERVICE-REQUEST-CALLBACK-TYPE");
      return !splitKeyList.Contains("SERVICE-REQUEST-CALLBACK-TYPE") && element != null;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      return !splitKeyList.Contains(ServiceRequestCallbackType) && ServiceRequestCallbackType.Value != DiagnosticServiceRequestCallbackTypeEnum.NULL;
    }
  }
}
