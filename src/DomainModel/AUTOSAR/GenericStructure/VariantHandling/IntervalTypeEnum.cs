namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// Whether a limit belongs to the interval it bounds (attribute INTERVAL-TYPE).
    /// </summary>
    public enum IntervalTypeEnum
    {
        /// <summary>
        /// No interval type is given; the limit counts as CLOSED.
        /// </summary>
        Undefined,

        /// <summary>
        /// CLOSED: the limit belongs to the interval.
        /// </summary>
        CLOSED,

        /// <summary>
        /// OPEN: the limit does not belong to the interval.
        /// </summary>
        OPEN,

        /// <summary>
        /// INFINITE: the interval is unbounded on this side; the value of the limit is ignored.
        /// </summary>
        INFINITE,
    }
}
