namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// What the receiver does when the alive timeout expires (HANDLE-TIMEOUT-TYPE).
    /// </summary>
    public enum HandleTimeoutEnum
    {
        /// <summary>
        /// No handle timeout type is given.
        /// </summary>
        Undefined,

        /// <summary>
        /// NONE: nothing is done.
        /// </summary>
        NONE,

        /// <summary>
        /// NONE (the name of the older pieces).
        /// </summary>
        none = NONE,

        /// <summary>
        /// REPLACE: the value is replaced by the init value.
        /// </summary>
        REPLACE,

        /// <summary>
        /// REPLACE (the name of the older pieces).
        /// </summary>
        replace = REPLACE,

        /// <summary>
        /// REPLACE-BY-TIMEOUT-SUBSTITUTION-VALUE: the value is replaced by the timeout substitution value.
        /// </summary>
        REPLACE_BY_TIMEOUT_SUBSTITUTION_VALUE,

        /// <summary>
        /// REPLACE-BY-TIMEOUT-SUBSTITUTION-VALUE (the name of the older pieces).
        /// </summary>
        replaceByTimeoutSubstitutionValue = REPLACE_BY_TIMEOUT_SUBSTITUTION_VALUE,
    }
}
