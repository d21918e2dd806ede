namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// The values of RptExecutionControl.
    /// </summary>
    public enum RptExecutionControlEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        INVALID,

        /// <summary>
        /// ARXML value CONDITIONAL.
        /// </summary>
        CONDITIONAL,

        /// <summary>
        /// ARXML value NONE.
        /// </summary>
        NONE
    }
}
