namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of DiagnosticProcessingStyle.
    /// </summary>
    public enum DiagnosticProcessingStyleEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        Invalid,

        /// <summary>
        /// ARXML value PROCESSING-STYLE-ASYNCHRONOUS.
        /// </summary>
        Asynchronous,

        /// <summary>
        /// ARXML value PROCESSING-STYLE-ASYNCHRONOUS-WITH-ERROR.
        /// </summary>
        AsynchronousWithError,

        /// <summary>
        /// ARXML value PROCESSING-STYLE-SYNCHRONOUS.
        /// </summary>
        Synchronous
    }
}
