namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="CryptoServiceNeeds"/>.
    /// </summary>
    public interface ICryptoServiceNeeds : IServiceNeeds
    {
    }
}
