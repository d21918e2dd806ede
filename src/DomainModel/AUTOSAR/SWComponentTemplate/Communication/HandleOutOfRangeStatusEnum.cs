namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Whether the receiver is told that a value was out of range (HANDLE-OUT-OF-RANGE-STATUS); the default value means none is given.
    /// </summary>
    public enum HandleOutOfRangeStatusEnum
    {
        /// <summary>
        /// INDICATE: the receiver is told.
        /// </summary>
        INDICATE = 1,

        /// <summary>
        /// SILENT: the receiver is not told.
        /// </summary>
        SILENT = 2,
    }
}
