namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The kind of memory an addressing method places data in (SECTION-TYPE).
    /// </summary>
    public enum MemorySectionTypeEnum
    {
        /// <summary>No value set.</summary>
        None,

        /// <summary>ARXML "CALIBRATION-OFFLINE".</summary>
        CalibrationOffline,

        /// <summary>ARXML "CALIBRATION-ONLINE".</summary>
        CalibrationOnline,

        /// <summary>ARXML "CALIBRATION-VARIABLES".</summary>
        CalibrationVariables,

        /// <summary>ARXML "CALPRM".</summary>
        Calprm,

        /// <summary>ARXML "CODE".</summary>
        Code,

        /// <summary>ARXML "CONFIG-DATA".</summary>
        ConfigData,

        /// <summary>ARXML "CONST".</summary>
        Const,

        /// <summary>ARXML "EXCLUDE-FROM-FLASH".</summary>
        ExcludeFromFlash,

        /// <summary>ARXML "USER-DEFINED".</summary>
        UserDefined,

        /// <summary>ARXML "VAR".</summary>
        Var,

        /// <summary>ARXML "VAR-FAST".</summary>
        VarFast,

        /// <summary>ARXML "VAR-NO-INIT".</summary>
        VarNoInit,

        /// <summary>ARXML "VAR-POWER-ON-INIT".</summary>
        VarPowerOnInit
    }
}
