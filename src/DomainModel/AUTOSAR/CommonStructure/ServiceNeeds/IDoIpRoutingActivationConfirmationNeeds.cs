namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DoIpRoutingActivationConfirmationNeeds"/>.
    /// </summary>
    public interface IDoIpRoutingActivationConfirmationNeeds : IDoIpServiceNeeds
    {
    }
}
