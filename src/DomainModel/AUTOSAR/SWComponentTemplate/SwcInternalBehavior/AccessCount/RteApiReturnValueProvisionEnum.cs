namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount
{
    /// <summary>
    /// Whether the RTE API of an access point provides a return value (RETURN-VALUE-PROVISION).
    /// </summary>
    public enum RteApiReturnValueProvisionEnum
    {
        /// <summary>
        /// No provision is given.
        /// </summary>
        undefined,

        /// <summary>
        /// NO-RETURN-VALUE-PROVIDED.
        /// </summary>
        noReturnValueProvided,

        /// <summary>
        /// RETURN-VALUE-PROVIDED.
        /// </summary>
        returnValueProvided,
    }
}
