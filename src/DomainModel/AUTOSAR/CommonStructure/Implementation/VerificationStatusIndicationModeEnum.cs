namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// The values of VerificationStatusIndicationMode.
    /// </summary>
    public enum VerificationStatusIndicationModeEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        none,

        /// <summary>
        /// ARXML value FAILURE-AND-SUCCESS.
        /// </summary>
        SM_FAILURE_AND_SUCCESS,

        /// <summary>
        /// ARXML value FAILURE-ONLY.
        /// </summary>
        SM_FAILURE_ONLY
    }
}
