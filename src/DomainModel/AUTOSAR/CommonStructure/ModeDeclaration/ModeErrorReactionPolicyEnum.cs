namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// The values of ModeErrorReactionPolicy.
    /// </summary>
    public enum ModeErrorReactionPolicyEnum
    {
        /// <summary>
        /// PROPAGATE.
        /// </summary>
        PROPAGATE,

        /// <summary>
        /// ARXML value DEFAULT-MODE.
        /// </summary>
        kDefaultMode,

        /// <summary>
        /// ARXML value LAST-MODE.
        /// </summary>
        kLastMode
    }
}
