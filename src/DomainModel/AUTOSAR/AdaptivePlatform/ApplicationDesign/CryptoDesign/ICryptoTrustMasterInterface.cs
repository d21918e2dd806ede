namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    /// <summary>
    /// Interface of <see cref="CryptoTrustMasterInterface"/>.
    /// </summary>
    public interface ICryptoTrustMasterInterface : ICryptoInterface
    {
    }
}
