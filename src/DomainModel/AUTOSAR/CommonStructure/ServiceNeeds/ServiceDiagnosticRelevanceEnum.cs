namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of ServiceDiagnosticRelevance.
    /// </summary>
    public enum ServiceDiagnosticRelevanceEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        UNDEFINED,

        /// <summary>
        /// ARXML value IS-NOT-RELEVANT.
        /// </summary>
        IsNotRelevant,

        /// <summary>
        /// Same as <see cref="IsNotRelevant"/>.
        /// </summary>
        IS_NOT_RELEVANT = IsNotRelevant,

        /// <summary>
        /// ARXML value IS-RELEVANT.
        /// </summary>
        IsRelevant,

        /// <summary>
        /// Same as <see cref="IsRelevant"/>.
        /// </summary>
        IS_RELEVANT = IsRelevant
    }
}
