namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// How the value of a sender-receiver annotation is processed (PROCESSING-KIND).
    /// </summary>
    public enum ProcessingKindEnum
    {
        /// <summary>
        /// No processing kind is given.
        /// </summary>
        Undefined,

        /// <summary>
        /// NONE: the value is not processed.
        /// </summary>
        NONE,

        /// <summary>
        /// FILTERED: the value is filtered.
        /// </summary>
        FILTERED,

        /// <summary>
        /// RAW: the value is raw.
        /// </summary>
        RAW,
    }
}
