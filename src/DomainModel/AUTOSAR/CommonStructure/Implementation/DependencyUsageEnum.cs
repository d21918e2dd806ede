namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// The values of DependencyUsage.
    /// </summary>
    public enum DependencyUsageEnum
    {
        /// <summary>
        /// ARXML value BUILD.
        /// </summary>
        BUILD,

        /// <summary>
        /// ARXML value CODEGENERATION.
        /// </summary>
        CODEGENERATION,

        /// <summary>
        /// ARXML value COMPILE.
        /// </summary>
        COMPILE,

        /// <summary>
        /// ARXML value EXECUTE.
        /// </summary>
        EXECUTE,

        /// <summary>
        /// ARXML value LINK.
        /// </summary>
        LINK
    }
}
