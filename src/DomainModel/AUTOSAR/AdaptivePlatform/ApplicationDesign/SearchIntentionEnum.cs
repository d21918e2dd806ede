namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign
{
    /// <summary>
    /// Which service instances a required port looks for (SEARCH-INTENTION).
    /// </summary>
    public enum SearchIntentionEnum
    {
        /// <summary>Not set.</summary>
        Unset,

        /// <summary>SEARCH-FOR-ALL-INSTANCES.</summary>
        SearchForAllInstances,

        /// <summary>SEARCH-FOR-SPECIFIC-INSTANCE.</summary>
        SearchForSpecificInstance,
    }
}
