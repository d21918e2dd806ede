namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The access to a diagnostic value (DIAGNOSTIC-VALUE-ACCESS).
    /// </summary>
    public enum DiagnosticValueAccessEnum
    {
        /// <summary>No value set.</summary>
        Undefined,

        /// <summary>ARXML "READ-ONLY".</summary>
        ReadOnly,

        /// <summary>ARXML "READ-WRITE".</summary>
        ReadWrite
    }
}
