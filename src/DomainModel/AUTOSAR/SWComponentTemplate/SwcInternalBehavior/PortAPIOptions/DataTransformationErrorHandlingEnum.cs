namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptions
{
    /// <summary>
    /// Whether the port API handles the errors of the transformers (ERROR-HANDLING).
    /// </summary>
    public enum DataTransformationErrorHandlingEnum
    {
        /// <summary>
        /// No error handling is given.
        /// </summary>
        NONE,

        /// <summary>
        /// NO-TRANSFORMER-ERROR-HANDLING.
        /// </summary>
        NOTRANSFORMERERRORHANDLING,

        /// <summary>
        /// TRANSFORMER-ERROR-HANDLING.
        /// </summary>
        TRANSFORMERERRORHANDLING,
    }
}
