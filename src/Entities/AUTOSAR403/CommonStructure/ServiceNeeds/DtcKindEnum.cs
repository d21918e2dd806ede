namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The kind of a diagnostic trouble code.
    /// </summary>
    public enum DtcKindEnum
    {
        /// <summary>No value set.</summary>
        Undefined,

        /// <summary>An emission related DTC.</summary>
        EmissionRelatedDtc,

        /// <summary>A DTC that is not emission related.</summary>
        NonEmmissionRelatedDtc
    }
}
