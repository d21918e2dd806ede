namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The implementation policy of a data element (SW-IMPL-POLICY).
    /// </summary>
    public enum SwImplPolicyEnum
    {
        /// <summary>No value set.</summary>
        Undefined,

        /// <summary>ARXML "STANDARD".</summary>
        Standard,

        /// <summary>Standard.</summary>
        standard,

        /// <summary>ARXML "CONST".</summary>
        Const,

        /// <summary>ARXML "FIXED".</summary>
        Fixed,

        /// <summary>ARXML "MEASUREMENT-POINT".</summary>
        MeasurementPoint,

        /// <summary>ARXML "QUEUED".</summary>
        Queued
    }
}
