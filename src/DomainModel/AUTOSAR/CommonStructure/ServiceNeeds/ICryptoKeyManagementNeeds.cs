namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="CryptoKeyManagementNeeds"/>.
    /// </summary>
    public interface ICryptoKeyManagementNeeds : IServiceNeeds
    {
    }
}
