namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// How a handled out-of-range value is reported (HANDLE-OUT-OF-RANGE-STATUS).
    /// </summary>
    public enum HandleOutOfRangeStatusEnum
    {
        /// <summary>No status is set; none is written.</summary>
        NotSet,

        /// <summary>INDICATE</summary>
        Indicate,

        /// <summary>SILENT</summary>
        Silent
    }
}
