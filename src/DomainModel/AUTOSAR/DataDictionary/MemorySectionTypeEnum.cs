namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Kind of the memory section of an addressing method (SECTION-TYPE).
    /// </summary>
    public enum MemorySectionTypeEnum
    {
        /// <summary>Not set.</summary>
        __EMPTY__,

        /// <summary>CALIBRATION-VARIABLES.</summary>
        calibrationVariables,

        /// <summary>CALPRM.</summary>
        calprm,

        /// <summary>CODE.</summary>
        codeValue,

        /// <summary>CONFIG-DATA.</summary>
        configData,

        /// <summary>CONST.</summary>
        constValue,

        /// <summary>EXCLUDE-FROM-FLASH.</summary>
        excludeFromFlash,

        /// <summary>VAR.</summary>
        varValue,
    }
}
