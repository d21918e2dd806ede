namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// How a receiver handles an invalidated data element (HANDLE-INVALID of an INVALIDATION-POLICY).
    /// </summary>
    public enum HandleInvalidEnum
    {
        /// <summary>
        /// No handling is given.
        /// </summary>
        Empty,

        /// <summary>
        /// No handling is given (the name of the older pieces).
        /// </summary>
        notSet = Empty,

        /// <summary>
        /// DONT-INVALIDATE: the data element is not invalidated.
        /// </summary>
        DontInvalidate,

        /// <summary>
        /// EXTERNAL-REPLACEMENT: the received value is replaced by a value from outside the RTE.
        /// </summary>
        ExternalReplacement,

        /// <summary>
        /// KEEP: the invalid value is kept and reported.
        /// </summary>
        Keep,

        /// <summary>
        /// The invalid value is kept (the name of the older pieces for KEEP).
        /// </summary>
        hold = Keep,

        /// <summary>
        /// REPLACE: the invalid value is replaced by the init value.
        /// </summary>
        Replace,
    }
}
