namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// The values of RptEnablerImplType.
    /// </summary>
    public enum RptEnablerImplTypeEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        Undefined,

        /// <summary>
        /// Same as <see cref="Undefined"/>.
        /// </summary>
        NOTSET = Undefined,

        /// <summary>
        /// ARXML value NONE.
        /// </summary>
        NONE,

        /// <summary>
        /// Same as <see cref="NONE"/>.
        /// </summary>
        None = NONE,

        /// <summary>
        /// ARXML value RPT-ENABLER-RAM.
        /// </summary>
        RptEnablerRam,

        /// <summary>
        /// ARXML value RPT-ENABLER-RAM-AND-ROM.
        /// </summary>
        RptEnablerRamAndRom,

        /// <summary>
        /// ARXML value RPT-ENABLER-ROM.
        /// </summary>
        RptEnablerRom
    }
}
