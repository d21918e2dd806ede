namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// How an invalid value is handled (HANDLE-INVALID).
    /// </summary>
    public enum HandleInvalidEnum
    {
        /// <summary>No handling is set; none is written.</summary>
        DoNotChange,

        /// <summary>DONT-INVALIDATE</summary>
        DontInvalidate,

        /// <summary>KEEP</summary>
        Keep,

        /// <summary>REPLACE</summary>
        Replace
    }
}
