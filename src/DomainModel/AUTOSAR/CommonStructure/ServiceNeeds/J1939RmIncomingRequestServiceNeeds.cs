namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

using IDescriptor = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor;

/// <summary>
/// J1939RmIncomingRequestServiceNeeds
/// </summary>
[DataContract(IsReference = true)]
[ContextID(101, 700, 980)]
public class J1939RmIncomingRequestServiceNeeds : ServiceNeeds, IJ1939RmIncomingRequestServiceNeeds
{
    [GeneratedCode("AR", "")]
    public J1939RmIncomingRequestServiceNeeds(BaseElement owner)
        : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    static string DefaultName { get { return "J1939RmIncomingRequestServiceNeeds"; } }

    [GeneratedCode("AR", "")]
    public J1939RmIncomingRequestServiceNeeds(string name, BaseElement owner)
        : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected J1939RmIncomingRequestServiceNeeds(J1939RmIncomingRequestServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
    : base(source, newOwner, copyProtocol)
    {
    }
    
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new J1939RmIncomingRequestServiceNeeds(this, newOwner, copyProtocol);
    }
}
