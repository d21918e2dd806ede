namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of DiagnosticRoutineType.
    /// </summary>
    public enum DiagnosticRoutineTypeEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NOT_SET,

        /// <summary>
        /// ARXML value ASYNCHRONOUS.
        /// </summary>
        ASYNCHRONOUS,

        /// <summary>
        /// ARXML value SYNCHRONOUS.
        /// </summary>
        SYNCHRONOUS
    }
}
