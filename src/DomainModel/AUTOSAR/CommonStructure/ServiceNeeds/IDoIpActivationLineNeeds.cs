namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DoIpActivationLineNeeds"/>.
    /// </summary>
    public interface IDoIpActivationLineNeeds : IDoIpServiceNeeds
    {
    }
}
