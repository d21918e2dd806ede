namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Whether the receiver intends to receive the data (RECEIVER-INTENT); the default value means none is given.
    /// </summary>
    public enum ReceiverIntentEnum
    {
        /// <summary>
        /// WILL-RECEIVE: the receiver receives the data.
        /// </summary>
        WILL_RECEIVE = 1,

        /// <summary>
        /// WONT-RECEIVE: the receiver doesn't receive the data.
        /// </summary>
        WONT_RECEIVE = 2,
    }
}
