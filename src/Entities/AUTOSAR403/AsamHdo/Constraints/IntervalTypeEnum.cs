namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
    /// <summary>
    /// How a limit bounds its interval (INTERVAL-TYPE attribute).
    /// </summary>
    public enum IntervalTypeEnum
    {
        /// <summary>CLOSED: the limit belongs to the interval.</summary>
        CLOSED,

        /// <summary>OPEN: the limit does not belong to the interval.</summary>
        OPEN,

        /// <summary>INFINITE: the interval has no bound on this side.</summary>
        INFINITE
    }
}
