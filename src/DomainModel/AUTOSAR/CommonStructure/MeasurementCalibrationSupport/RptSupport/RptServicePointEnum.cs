namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// The values of RptServicePoint.
    /// </summary>
    public enum RptServicePointEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        INVALID,

        /// <summary>
        /// ARXML value ENABLED.
        /// </summary>
        ENABLED,

        /// <summary>
        /// ARXML value NONE.
        /// </summary>
        NONE
    }
}
