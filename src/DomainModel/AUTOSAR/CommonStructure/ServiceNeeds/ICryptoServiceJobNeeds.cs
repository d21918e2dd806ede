namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="CryptoServiceJobNeeds"/>.
    /// </summary>
    public interface ICryptoServiceJobNeeds : IServiceNeeds
    {
    }
}
