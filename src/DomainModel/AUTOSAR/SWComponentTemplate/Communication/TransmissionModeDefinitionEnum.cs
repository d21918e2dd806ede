namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The transmission mode of a signal (TRANSMISSION-MODE).
    /// </summary>
    public enum TransmissionModeDefinitionEnum
    {
        /// <summary>
        /// No transmission mode is given.
        /// </summary>
        Undefined,

        /// <summary>
        /// CYCLIC: the value is sent periodically.
        /// </summary>
        Cyclic,

        /// <summary>
        /// CYCLIC-AND-ON-CHANGE: the value is sent periodically and on each change.
        /// </summary>
        CyclicAndOnChange,

        /// <summary>
        /// TRIGGERED: the value is sent when triggered.
        /// </summary>
        Triggered,
    }
}
