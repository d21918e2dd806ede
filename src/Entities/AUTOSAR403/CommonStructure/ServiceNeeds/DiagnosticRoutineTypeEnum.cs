namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Whether a diagnostic routine runs synchronously (DIAG-ROUTINE-TYPE).
    /// </summary>
    public enum DiagnosticRoutineTypeEnum
    {
        /// <summary>ARXML "SYNCHRONOUS".</summary>
        SYNCHRONOUS,

        /// <summary>ARXML "ASYNCHRONOUS".</summary>
        ASYNCHRONOUS
    }
}
