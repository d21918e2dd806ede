namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of DiagnosticAudience.
    /// </summary>
    public enum DiagnosticAudienceEnum
    {
        /// <summary>
        /// ARXML value AFTER-SALES.
        /// </summary>
        AFTER_SALES,

        /// <summary>
        /// ARXML value AFTERMARKET.
        /// </summary>
        AFTERMARKET,

        /// <summary>
        /// ARXML value DEVELOPMENT.
        /// </summary>
        DEVELOPMENT,

        /// <summary>
        /// ARXML value MANUFACTURING.
        /// </summary>
        MANUFACTURING,

        /// <summary>
        /// ARXML value SUPPLIER.
        /// </summary>
        SUPPLIER
    }
}
