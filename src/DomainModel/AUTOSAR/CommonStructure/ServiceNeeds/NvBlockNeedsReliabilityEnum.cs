namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of NvBlockNeedsReliability.
    /// </summary>
    public enum NvBlockNeedsReliabilityEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NA,

        /// <summary>
        /// ARXML value ERROR-CORRECTION.
        /// </summary>
        ErrorCorrection,

        /// <summary>
        /// ARXML value ERROR-DETECTION.
        /// </summary>
        ErrorDetection,

        /// <summary>
        /// ARXML value NO-PROTECTION.
        /// </summary>
        NoProtection
    }
}
