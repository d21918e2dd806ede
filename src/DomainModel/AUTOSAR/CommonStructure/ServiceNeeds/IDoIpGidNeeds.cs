namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DoIpGidNeeds"/>.
    /// </summary>
    public interface IDoIpGidNeeds : IDoIpServiceNeeds
    {
    }
}
