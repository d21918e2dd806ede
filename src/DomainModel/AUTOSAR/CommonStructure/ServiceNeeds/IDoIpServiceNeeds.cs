namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DoIpServiceNeeds"/>.
    /// </summary>
    public interface IDoIpServiceNeeds : IServiceNeeds
    {
    }
}
