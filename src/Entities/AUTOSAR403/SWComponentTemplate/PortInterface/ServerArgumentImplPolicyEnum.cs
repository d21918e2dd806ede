namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// How a server implements an argument (SERVER-ARGUMENT-IMPL-POLICY).
    /// </summary>
    public enum ServerArgumentImplPolicyEnum
    {
        /// <summary>No policy is set; none is written.</summary>
        Unknown,

        /// <summary>USE-ARGUMENT-TYPE</summary>
        UseArgumentType,

        /// <summary>USE-ARRAY-BASE-TYPE</summary>
        UseArrayBaseType,

        /// <summary>USE-VOID</summary>
        UseVoid
    }
}
