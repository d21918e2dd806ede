namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// The values of RptAccess.
    /// </summary>
    public enum RptAccessEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        unspecified,

        /// <summary>
        /// ARXML value ENABLED.
        /// </summary>
        enabled,

        /// <summary>
        /// ARXML value NONE.
        /// </summary>
        none,

        /// <summary>
        /// ARXML value PROTECTED.
        /// </summary>
        @protected
    }
}
