namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="SupervisedEntityNeeds"/>.
    /// </summary>
    public interface ISupervisedEntityNeeds : IServiceNeeds
    {
    }
}
