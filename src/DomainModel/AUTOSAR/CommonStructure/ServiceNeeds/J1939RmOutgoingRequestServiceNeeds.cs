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
/// J1939RmOutgoingRequestServiceNeeds
/// </summary>
[DataContract(IsReference = true)]
[ContextID(101, 700, 981)]
public class J1939RmOutgoingRequestServiceNeeds : ServiceNeeds, IJ1939RmOutgoingRequestServiceNeeds
{
    [GeneratedCode("AR", "")]
    public J1939RmOutgoingRequestServiceNeeds(BaseElement owner)
        : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    static string DefaultName { get { return "J1939RmOutgoingRequestServiceNeeds"; } }

    [GeneratedCode("AR", "")]
    public J1939RmOutgoingRequestServiceNeeds(string name, BaseElement owner)
        : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected J1939RmOutgoingRequestServiceNeeds(J1939RmOutgoingRequestServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
    : base(source, newOwner, copyProtocol)
    {
    }
    
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new J1939RmOutgoingRequestServiceNeeds(this, newOwner, copyProtocol);
    }
}
