namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptions
{
    /// <summary>
    /// Whether the port API forwards the status of the transformers (TRANSFORMER-STATUS-FORWARDING).
    /// </summary>
    public enum DataTransformationStatusForwardingEnum
    {
        /// <summary>
        /// No status forwarding is given.
        /// </summary>
        NONE,

        /// <summary>
        /// NO-TRANSFORMER-STATUS-FORWARDING.
        /// </summary>
        NOTRANSFORMERSTATUSFORWARDING,

        /// <summary>
        /// TRANSFORMER-STATUS-FORWARDING.
        /// </summary>
        TRANSFORMERSTATUSFORWARDING,
    }
}
