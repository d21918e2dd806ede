namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of MaxCommMode.
    /// </summary>
    public enum MaxCommModeEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NotSet,

        /// <summary>
        /// ARXML value FULL.
        /// </summary>
        Full,

        /// <summary>
        /// ARXML value NONE.
        /// </summary>
        None,

        /// <summary>
        /// ARXML value SILENT.
        /// </summary>
        Silent
    }
}
