namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="BswMgrNeeds"/>.
    /// </summary>
    public interface IBswMgrNeeds : IServiceNeeds
    {
    }
}
