namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DoIpPowerModeStatusNeeds"/>.
    /// </summary>
    public interface IDoIpPowerModeStatusNeeds : IDoIpServiceNeeds
    {
    }
}
