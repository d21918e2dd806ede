namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
{
    /// <summary>
    /// The values of FilterDebouncing.
    /// </summary>
    public enum FilterDebouncingEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NONE,

        /// <summary>
        /// ARXML value DEBOUNCE-DATA.
        /// </summary>
        DEBOUNCE_DATA,

        /// <summary>
        /// ARXML value RAW-DATA.
        /// </summary>
        RAW_DATA,

        /// <summary>
        /// ARXML value WAIT-TIME-DATE.
        /// </summary>
        WAIT_TIME_DATA
    }
}
