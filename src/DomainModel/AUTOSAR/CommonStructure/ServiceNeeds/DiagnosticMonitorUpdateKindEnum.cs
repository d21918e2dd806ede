namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of DiagnosticMonitorUpdateKind.
    /// </summary>
    public enum DiagnosticMonitorUpdateKindEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        UNKNOWN,

        /// <summary>
        /// ARXML value ALWAYS.
        /// </summary>
        ALWAYS,

        /// <summary>
        /// ARXML value STEADY.
        /// </summary>
        STEADY
    }
}
