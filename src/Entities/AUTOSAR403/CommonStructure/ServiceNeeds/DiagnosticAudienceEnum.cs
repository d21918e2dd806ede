namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The audience of a diagnostic capability (AUDIENCE).
    /// </summary>
    public enum DiagnosticAudienceEnum
    {
        /// <summary>No value set.</summary>
        undefined,

        /// <summary>ARXML "AFTER-SALES".</summary>
        afterSales,

        /// <summary>ARXML "AFTERMAKET".</summary>
        aftermaket,

        /// <summary>ARXML "AFTERMARKET".</summary>
        aftermarket,

        /// <summary>ARXML "DEVELOPMENT".</summary>
        development,

        /// <summary>ARXML "MANUFACTURING".</summary>
        manufacturing,

        /// <summary>ARXML "SUPPLIER".</summary>
        supplier
    }
}
