namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ComMgrUserNeeds"/>.
    /// </summary>
    public interface IComMgrUserNeeds : IServiceNeeds
    {
    }
}
