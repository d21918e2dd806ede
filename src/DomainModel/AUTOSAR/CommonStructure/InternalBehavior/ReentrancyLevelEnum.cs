namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// The values of ReentrancyLevel.
    /// </summary>
    public enum ReentrancyLevelEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NONE,

        /// <summary>
        /// ARXML value MULTICORE-REENTRANT.
        /// </summary>
        MULTICOREREENTRANT,

        /// <summary>
        /// ARXML value NON-REENTRANT.
        /// </summary>
        NONREENTRANT,

        /// <summary>
        /// ARXML value SINGLE-CORE-REENTRANT.
        /// </summary>
        SINGLECOREREENTRANT
    }
}
