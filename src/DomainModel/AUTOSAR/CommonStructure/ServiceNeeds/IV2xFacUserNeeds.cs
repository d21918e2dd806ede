using torneTec.ZalmeRa.DomainModel.AUTOSAR;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="V2xFacUserNeeds"/>.
    /// </summary>
    public interface IV2xFacUserNeeds : IServiceNeeds
    {
    }
}
