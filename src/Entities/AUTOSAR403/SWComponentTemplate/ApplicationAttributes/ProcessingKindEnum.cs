namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// How a value is processed (PROCESSING-KIND).
    /// </summary>
    public enum ProcessingKindEnum
    {
        /// <summary>No kind is set; none is written.</summary>
        NotSet,

        /// <summary>FILTERED</summary>
        FILTERED,

        /// <summary>NONE</summary>
        NONE,

        /// <summary>RAW</summary>
        RAW
    }
}
