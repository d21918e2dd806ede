using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds 
{
  [ContextID(101, 700, 971)]
  [DataContract(IsReference = true)]
  public class DiagnosticControlNeeds : DiagnosticCapabilityElement, IDiagnosticControlNeeds
  {
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public DiagnosticControlNeeds(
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
        return "DiagnosticControlNeeds";
      }
    }  
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public DiagnosticControlNeeds(
      string name, 
      BaseElement owner) : 
      base(
      name,  
      owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected DiagnosticControlNeeds(
      DiagnosticControlNeeds source, 
      IBaseElement newOwner,
      ICopyProtocol copyProtocol) :
      base(
      source,
      newOwner,
      copyProtocol)
    {}

    /// <summary>
    /// Creates a copy of this entity.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new DiagnosticControlNeeds(
        this,
        newOwner,
        copyProtocol);
    }
  }
}
