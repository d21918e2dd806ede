namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of DiagnosticClearDtcNotification.
    /// </summary>
    public enum DiagnosticClearDtcNotificationEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        notdefined,

        /// <summary>
        /// ARXML value START.
        /// </summary>
        STARTNotification,

        /// <summary>
        /// ARXML value FINISH.
        /// </summary>
        FINISHNotification
    }
}
