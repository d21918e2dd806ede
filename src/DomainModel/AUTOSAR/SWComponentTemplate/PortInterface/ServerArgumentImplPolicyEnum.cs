namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// How the server implements an argument (SERVER-ARGUMENT-IMPL-POLICY).
    /// </summary>
    public enum ServerArgumentImplPolicyEnum
    {
        /// <summary>
        /// No policy is given.
        /// </summary>
        UNDEFINED,

        /// <summary>
        /// USE-ARGUMENT-TYPE: the argument has the type of the argument data prototype.
        /// </summary>
        USE_ARGUMENT_TYPE,

        /// <summary>
        /// USE-VOID: the argument is passed as a void pointer.
        /// </summary>
        USE_VOID,
    }
}
