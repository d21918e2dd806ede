namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of NvBlockNeedsWritingPriority.
    /// </summary>
    public enum NvBlockNeedsWritingPriorityEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NA,

        /// <summary>
        /// ARXML value HIGH.
        /// </summary>
        High,

        /// <summary>
        /// ARXML value LOW.
        /// </summary>
        Low,

        /// <summary>
        /// ARXML value MEDIUM.
        /// </summary>
        Medium
    }
}
