using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="HardwareTestNeeds"/>.
    /// </summary>
    public interface IHardwareTestNeeds : IServiceNeeds
    {
    }
}
