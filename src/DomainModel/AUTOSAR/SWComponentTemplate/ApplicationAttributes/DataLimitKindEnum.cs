namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Which limit of a value a sender-receiver annotation describes (LIMIT-KIND).
    /// </summary>
    public enum DataLimitKindEnum
    {
        /// <summary>
        /// No limit kind is given.
        /// </summary>
        Undefined,

        /// <summary>
        /// NONE: no limit.
        /// </summary>
        NONE,

        /// <summary>
        /// MAX: the upper limit.
        /// </summary>
        MAX,

        /// <summary>
        /// MIN: the lower limit.
        /// </summary>
        MIN,
    }
}
