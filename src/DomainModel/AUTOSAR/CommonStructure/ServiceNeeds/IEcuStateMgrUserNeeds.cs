namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="EcuStateMgrUserNeeds"/>.
    /// </summary>
    public interface IEcuStateMgrUserNeeds : IServiceNeeds
    {
    }
}
