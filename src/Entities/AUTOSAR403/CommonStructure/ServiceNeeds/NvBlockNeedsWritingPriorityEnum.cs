namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The writing priority of an NV block (WRITING-PRIORITY).
    /// </summary>
    public enum NvBlockNeedsWritingPriorityEnum
    {
        /// <summary>No priority is set; none is written.</summary>
        NotSet,

        /// <summary>ARXML "LOW".</summary>
        low,

        /// <summary>ARXML "MEDIUM".</summary>
        medium,

        /// <summary>ARXML "HIGH".</summary>
        high
    }
}
