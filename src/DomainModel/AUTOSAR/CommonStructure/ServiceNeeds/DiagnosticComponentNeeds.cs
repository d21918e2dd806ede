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
  [ContextID(101, 700, 970)]
  [DataContract(IsReference = true)]
  public class DiagnosticComponentNeeds : DiagnosticCapabilityElement, IDiagnosticComponentNeeds
  {
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public DiagnosticComponentNeeds(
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
        return "DiagnosticComponentNeeds";
      }
    }  
    
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public DiagnosticComponentNeeds(
      string name, 
      BaseElement owner) : 
      base(
      name,  
      owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected DiagnosticComponentNeeds(
      DiagnosticComponentNeeds source, 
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
      return new DiagnosticComponentNeeds(
        this,
        newOwner,
        copyProtocol);
    }
  }
}
