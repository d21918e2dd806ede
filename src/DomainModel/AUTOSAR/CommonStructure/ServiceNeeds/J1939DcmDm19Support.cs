using IDescriptor = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

/// <summary>
/// J1939DcmDm19Support
/// </summary>
[DataContract(IsReference = true)]
[ContextID(101, 700, 1034)]
public class J1939DcmDm19Support : ServiceNeeds, IJ1939DcmDm19Support
{
    [GeneratedCode("AR", "")]
    public J1939DcmDm19Support(BaseElement owner)
        : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    static string DefaultName { get { return "J1939DcmDm19Support"; } }

    [GeneratedCode("AR", "")]
    public J1939DcmDm19Support(string name, BaseElement owner)
        : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected J1939DcmDm19Support(J1939DcmDm19Support source, IBaseElement newOwner, ICopyProtocol copyProtocol)
    : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new J1939DcmDm19Support(this, newOwner, copyProtocol);
    }
}
