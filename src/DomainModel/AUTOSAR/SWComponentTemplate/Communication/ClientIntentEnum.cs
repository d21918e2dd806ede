namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Whether a client intends to call the operation (CLIENT-INTENT).
    /// </summary>
    public enum ClientIntentEnum
    {
        /// <summary>
        /// No intent is given.
        /// </summary>
        Unknown,

        /// <summary>
        /// WILL-CALL: the client calls the operation.
        /// </summary>
        WillCall,

        /// <summary>
        /// WONT-CALL: the client doesn't call the operation.
        /// </summary>
        WontCall,
    }
}
