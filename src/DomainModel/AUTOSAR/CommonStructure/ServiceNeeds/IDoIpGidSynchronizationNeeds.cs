namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DoIpGidSynchronizationNeeds"/>.
    /// </summary>
    public interface IDoIpGidSynchronizationNeeds : IDoIpServiceNeeds
    {
    }
}
