namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="BswMgrNeeds"/>.
    /// </summary>
    public interface IBswMgrNeeds : IServiceNeeds
    {
    }
}
