namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of OperationCycleType.
    /// </summary>
    public enum OperationCycleTypeEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NOT_SET,

        /// <summary>
        /// ARXML value IGNITION.
        /// </summary>
        IGNITION,

        /// <summary>
        /// ARXML value OBD-DCY.
        /// </summary>
        OBD_DCY,

        /// <summary>
        /// ARXML value OTHER.
        /// </summary>
        OTHER,

        /// <summary>
        /// ARXML value POWER.
        /// </summary>
        POWER,

        /// <summary>
        /// ARXML value TIME.
        /// </summary>
        TIME,

        /// <summary>
        /// ARXML value WARMUP.
        /// </summary>
        WARMUP
    }
}
