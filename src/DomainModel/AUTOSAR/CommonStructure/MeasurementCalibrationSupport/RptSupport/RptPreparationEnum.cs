namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// The values of RptPreparationLevel.
    /// </summary>
    public enum RptPreparationEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        Undefined,

        /// <summary>
        /// ARXML value NONE.
        /// </summary>
        NONE,

        /// <summary>
        /// ARXML value RPT-LEVEL-1.
        /// </summary>
        RptLevel_1,

        /// <summary>
        /// ARXML value RPT-LEVEL-2.
        /// </summary>
        RptLevel_2,

        /// <summary>
        /// ARXML value RPT-LEVEL-3.
        /// </summary>
        RptLevel_3
    }
}
