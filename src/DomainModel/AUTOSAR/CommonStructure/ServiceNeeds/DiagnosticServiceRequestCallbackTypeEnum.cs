namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of DiagnosticServiceRequestCallbackType.
    /// </summary>
    public enum DiagnosticServiceRequestCallbackTypeEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NULL,

        /// <summary>
        /// ARXML value REQUEST-CALLBACK-TYPE-MANUFACTURER.
        /// </summary>
        RequestCallbackTypeManufacturer,

        /// <summary>
        /// ARXML value REQUEST-CALLBACK-TYPE-SUPPLIER.
        /// </summary>
        RequestCallbackTypeSupplier
    }
}
