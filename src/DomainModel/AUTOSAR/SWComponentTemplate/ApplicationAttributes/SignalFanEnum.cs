namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Whether a delegated port fans a signal out to one or several ports (SIGNAL-FAN).
    /// </summary>
    public enum SignalFanEnum
    {
        /// <summary>
        /// No signal fan is given.
        /// </summary>
        Undefined,

        /// <summary>
        /// NFOLD: the signal goes to several ports.
        /// </summary>
        nFold,

        /// <summary>
        /// SINGLE: the signal goes to one port.
        /// </summary>
        single,
    }
}
