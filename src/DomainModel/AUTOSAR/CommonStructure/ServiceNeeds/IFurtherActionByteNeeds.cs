namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="FurtherActionByteNeeds"/>.
    /// </summary>
    public interface IFurtherActionByteNeeds : IDoIpServiceNeeds
    {
    }
}
