namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Whether the sender intends to send the data (SENDER-INTENT).
    /// </summary>
    public enum SenderIntentEnum
    {
        /// <summary>
        /// No intent is given.
        /// </summary>
        Undefined,

        /// <summary>
        /// WILL-SEND: the sender sends the data.
        /// </summary>
        WillSend,

        /// <summary>
        /// WONT-SEND: the sender doesn't send the data.
        /// </summary>
        WontSend,
    }
}
