namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// How the memory allocation keyword of an addressing method is built (MEMORY-ALLOCATION-KEYWORD-POLICY).
    /// </summary>
    public enum MemoryAllocationKeywordPolicyTypeEnum
    {
        /// <summary>No value set.</summary>
        None,

        /// <summary>ARXML "ADDR-METHOD-SHORT-NAME".</summary>
        AddrMethodShortName,

        /// <summary>ARXML "ADDR-METHOD-SHORT-NAME-AND-ALIGNMENT".</summary>
        AddrMethodShortNameAndAlignment
    }
}
