namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of DiagnosticDenominatorCondition.
    /// </summary>
    public enum DiagnosticDenominatorConditionEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        Undefined,

        /// <summary>
        /// ARXML value -500-MILES.
        /// </summary>
        milesSmall500,

        /// <summary>
        /// ARXML value COLDSTART.
        /// </summary>
        coldStart,

        /// <summary>
        /// ARXML value CSERS.
        /// </summary>
        continouslyRunningEngineSystem,

        /// <summary>
        /// ARXML value EVAP.
        /// </summary>
        evaporativeSystem,

        /// <summary>
        /// ARXML value EVAPPURGEFLOW.
        /// </summary>
        evaporationPurgeFlow,

        /// <summary>
        /// ARXML value INDIVIDUAL.
        /// </summary>
        individual,

        /// <summary>
        /// ARXML value OBD.
        /// </summary>
        onBoardDiagnostic
    }
}
