namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The direction in which a text table mapping applies (MAPPING-DIRECTION).
    /// </summary>
    public enum MappingDirectionEnum
    {
        /// <summary>
        /// No direction is given.
        /// </summary>
        Undefined,

        /// <summary>
        /// BIDIRECTIONAL: both directions.
        /// </summary>
        Bidirectional,

        /// <summary>
        /// FIRST-TO-SECOND: from the first to the second data prototype.
        /// </summary>
        FirsttoSecond,

        /// <summary>
        /// SECOND-TO-FIRST: from the second to the first data prototype.
        /// </summary>
        SecondtoFirst,
    }
}
