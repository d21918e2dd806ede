namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Which limit of a value is meant (LIMIT-KIND).
    /// </summary>
    public enum DataLimitKindEnum
    {
        /// <summary>No kind is set; none is written.</summary>
        NotSet,

        /// <summary>MAX</summary>
        MAX,

        /// <summary>MIN</summary>
        MIN,

        /// <summary>NONE</summary>
        NONE
    }
}
