namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The protection an NV block needs (RELIABILITY).
    /// </summary>
    public enum NvBlockNeedsReliabilityEnum
    {
        /// <summary>No reliability is set; none is written.</summary>
        NotSet,

        /// <summary>ARXML "NO-PROTECTION".</summary>
        no_protection,

        /// <summary>ARXML "ERROR-DETECTION".</summary>
        error_detection,

        /// <summary>ARXML "ERROR-CORRECTION".</summary>
        error_correction
    }
}
