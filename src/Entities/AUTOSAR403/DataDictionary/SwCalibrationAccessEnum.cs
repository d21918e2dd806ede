namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The calibration access of a data element (SW-CALIBRATION-ACCESS). The element classes of several versions use their own names.
    /// </summary>
    public enum SwCalibrationAccessEnum
    {
        /// <summary>No value set.</summary>
        Undefined,

        /// <summary>ARXML "NOT-ACCESSIBLE".</summary>
        NotAccessible,

        /// <summary>ARXML "READ-ONLY".</summary>
        ReadOnly,

        /// <summary>ARXML "READ-WRITE".</summary>
        ReadWrite,

        /// <summary>No value set.</summary>
        none,

        /// <summary>ARXML "NOT-ACCESSIBLE".</summary>
        notaccessible,

        /// <summary>ARXML "READ-ONLY".</summary>
        @readonly,

        /// <summary>ARXML "READ-WRITE".</summary>
        readwrite,

        /// <summary>The zero value.</summary>
        Value0,

        /// <summary>Not accessible.</summary>
        notAccessible
    }
}
