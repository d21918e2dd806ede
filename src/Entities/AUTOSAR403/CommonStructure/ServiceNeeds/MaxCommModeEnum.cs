namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The maximum communication mode a user needs (MAX-COMM-MODE).
    /// </summary>
    public enum MaxCommModeEnum
    {
        /// <summary>No value set.</summary>
        undefined,

        /// <summary>ARXML "NONE".</summary>
        none,

        /// <summary>ARXML "SILENT".</summary>
        silent,

        /// <summary>ARXML "FULL".</summary>
        full
    }
}
