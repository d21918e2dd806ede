namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ComMgrUserNeeds"/>.
    /// </summary>
    public interface IComMgrUserNeeds : IServiceNeeds
    {
    }
}
