namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// How the memory allocation keyword of an addressing method is built (MEMORY-ALLOCATION-KEYWORD-POLICY).
    /// </summary>
    public enum MemoryAllocationKeywordPolicyTypeEnum
    {
        /// <summary>Not set.</summary>
        __EMPTY__,

        /// <summary>ADDR-METHOD-SHORT-NAME.</summary>
        addrMethodShortName,

        /// <summary>ADDR-METHOD-SHORT-NAME-AND-ALIGNMENT.</summary>
        addrMethodShortNameAndAlignment,
    }
}
