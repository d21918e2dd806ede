namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// How a value out of range is handled (HANDLE-OUT-OF-RANGE).
    /// </summary>
    public enum HandleOutOfRangeEnum
    {
        /// <summary>No handling is set; none is written.</summary>
        NotSet,

        /// <summary>DEFAULT</summary>
        Default,

        /// <summary>EXTERNAL-REPLACEMENT</summary>
        ExternalReplacement,

        /// <summary>IGNORE</summary>
        Ignore,

        /// <summary>INVALID</summary>
        Invalid,

        /// <summary>NONE</summary>
        None,

        /// <summary>SATURATE</summary>
        Saturate,

        DEFAULT = Default,
        EXTERNALREPLACEMENT = ExternalReplacement,
        IGNORE = Ignore,
        INVALID = Invalid,
        NONE = None,
        SATURATE = Saturate
    }
}
