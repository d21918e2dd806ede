namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// The values of ModeActivationKind.
    /// </summary>
    public enum ModeActivationKindEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        Undef,

        /// <summary>
        /// ARXML value ON-TRANSITION.
        /// </summary>
        OnTransition,

        /// <summary>
        /// ARXML value ON-ENTRY.
        /// </summary>
        OnEntry,

        /// <summary>
        /// ARXML value ON-EXIT.
        /// </summary>
        OnExit
    }
}
