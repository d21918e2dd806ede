namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of EventAcceptanceStatus.
    /// </summary>
    public enum EventAcceptanceStatusEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        None,

        /// <summary>
        /// ARXML value EVENT-ACCEPTANCE-DISABLED.
        /// </summary>
        EVENT_ACCEPTANCE_DISABLED,

        /// <summary>
        /// ARXML value EVENT-ACCEPTANCE-ENABLED.
        /// </summary>
        EVENT_ACCEPTANCE_ENABLED
    }
}
