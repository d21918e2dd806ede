namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    /// <summary>
    /// Who owns a crypto key slot (SLOT-TYPE).
    /// </summary>
    public enum CryptoKeySlotTypeEnum
    {
        /// <summary>Not set.</summary>
        DEFAULT,

        /// <summary>APPLICATION.</summary>
        APPLICATION,

        /// <summary>MACHINE.</summary>
        MACHINE,
    }
}
