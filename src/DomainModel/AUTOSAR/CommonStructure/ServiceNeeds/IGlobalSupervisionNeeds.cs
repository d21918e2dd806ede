namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="GlobalSupervisionNeeds"/>.
    /// </summary>
    public interface IGlobalSupervisionNeeds : IServiceNeeds
    {
    }
}
