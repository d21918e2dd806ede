namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    /// <summary>
    /// Kind of the object in a crypto key slot (CRYPTO-OBJECT-TYPE).
    /// </summary>
    public enum CryptoObjectTypeEnum
    {
        /// <summary>Not set.</summary>
        DEFAULT,

        /// <summary>PRIVATE-KEY.</summary>
        PRIVATEKEY,

        /// <summary>PUBLIC-KEY.</summary>
        PUBLICKEY,

        /// <summary>SECRET-SEED.</summary>
        SECRETSEED,

        /// <summary>SIGNATURE.</summary>
        SIGNATURE,

        /// <summary>SYMMETRIC-KEY.</summary>
        SYMMETRICKEY,

        /// <summary>UNDEFINED.</summary>
        UNDEFINED,
    }
}
