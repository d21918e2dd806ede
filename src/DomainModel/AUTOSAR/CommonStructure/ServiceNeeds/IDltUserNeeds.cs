namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DltUserNeeds"/>.
    /// </summary>
    public interface IDltUserNeeds : IServiceNeeds
    {
    }
}
