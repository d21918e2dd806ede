namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The direction in which a text table mapping applies (MAPPING-DIRECTION).
    /// </summary>
    public enum MappingDirectionEnum
    {
        /// <summary>No direction is set; none is written.</summary>
        Undefined,

        /// <summary>BIDIRECTIONAL</summary>
        Bidirect,

        /// <summary>FIRST-TO-SECOND</summary>
        FirstToSecond,

        /// <summary>SECOND-TO-FIRST</summary>
        SecondToFirst
    }
}
