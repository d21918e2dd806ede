namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of DiagnosticIndicatorType.
    /// </summary>
    public enum DiagnosticIndicatorTypeEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        Unset,

        /// <summary>
        /// ARXML value AMBER-WARNING.
        /// </summary>
        AmberWarning,

        /// <summary>
        /// ARXML value MALFUNCTION.
        /// </summary>
        Malfunction,

        /// <summary>
        /// ARXML value PROTECT-LAMP.
        /// </summary>
        ProtectLamp,

        /// <summary>
        /// ARXML value RED-STOP-LAMP.
        /// </summary>
        RedStopLamp,

        /// <summary>
        /// ARXML value WARNING.
        /// </summary>
        Warning
    }
}
