namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of DiagnosticValueAccess.
    /// </summary>
    public enum DiagnosticValueAccessEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        Invalid,

        /// <summary>
        /// ARXML value READ-ONLY.
        /// </summary>
        ReadOnly,

        /// <summary>
        /// ARXML value READ-WRITE.
        /// </summary>
        ReadWrite,

        /// <summary>
        /// ARXML value WRITE-ONLY.
        /// </summary>
        WriteOnly
    }
}
