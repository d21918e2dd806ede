namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptions
{
    /// <summary>
    /// Whether a port supports buffer locking (SUPPORT-BUFFER-LOCKING).
    /// </summary>
    public enum SupportBufferLockingEnum
    {
        /// <summary>
        /// No buffer locking support is given.
        /// </summary>
        None,

        /// <summary>
        /// DOES-NOT-SUPPORT-BUFFER-LOCKING.
        /// </summary>
        NoSupportForBufferLocking,

        /// <summary>
        /// SUPPORTS-BUFFER-LOCKING.
        /// </summary>
        BufferLockingSupported,
    }
}
