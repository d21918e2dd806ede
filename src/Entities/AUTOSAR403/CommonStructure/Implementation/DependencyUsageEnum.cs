namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    /// <summary>
    /// What an artifact dependency is used for (USAGE of a DEPENDENCY-ON-ARTIFACT).
    /// </summary>
    public enum DependencyUsageEnum
    {
        /// <summary>No value set.</summary>
        undef,

        /// <summary>ARXML "BUILD".</summary>
        BUILD,

        /// <summary>ARXML "CODEGENERATION".</summary>
        CODEGENERATION,

        /// <summary>ARXML "COMPILE".</summary>
        COMPILE,

        /// <summary>ARXML "EXECUTE".</summary>
        EXECUTE,

        /// <summary>ARXML "LINK".</summary>
        LINK
    }
}
