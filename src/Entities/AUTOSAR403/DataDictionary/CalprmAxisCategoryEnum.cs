namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The category of a calibration parameter axis (CATEGORY of SW-AXIS-CONT or SW-CALPRM-AXIS). The element classes of several versions use their own names.
    /// </summary>
    public enum CalprmAxisCategoryEnum
    {
        /// <summary>No value set.</summary>
        UNDEFINED,

        /// <summary>No value set.</summary>
        none,

        /// <summary>ARXML "COM_AXIS".</summary>
        COM_AXIS,

        /// <summary>ARXML "COM-AXIS".</summary>
        COM_AXIS_ALIAS,

        /// <summary>ARXML "COM-AXIS".</summary>
        comaxis,

        /// <summary>ARXML "COM_AXIS".</summary>
        COMAXIS,

        /// <summary>ARXML "CURVE_AXIS".</summary>
        CURVE_AXIS,

        /// <summary>ARXML "CURVE-AXIS".</summary>
        CURVE_AXIS_ALIAS,

        /// <summary>ARXML "CURVE-AXIS".</summary>
        curveaxis,

        /// <summary>ARXML "CURVE_AXIS".</summary>
        CURVEAXIS,

        /// <summary>ARXML "FIX_AXIS".</summary>
        FIX_AXIS,

        /// <summary>ARXML "FIX-AXIS".</summary>
        FIX_AXIS_ALIAS,

        /// <summary>ARXML "FIX-AXIS".</summary>
        fixaxis,

        /// <summary>ARXML "FIX_AXIS".</summary>
        FIXAXIS,

        /// <summary>ARXML "RES_AXIS".</summary>
        RES_AXIS,

        /// <summary>ARXML "RES-AXIS".</summary>
        RES_AXIS_ALIAS,

        /// <summary>ARXML "RES-AXIS".</summary>
        resaxis,

        /// <summary>ARXML "RES_AXIS".</summary>
        RESAXIS,

        /// <summary>ARXML "STD_AXIS".</summary>
        STD_AXIS,

        /// <summary>ARXML "STD-AXIS".</summary>
        STD_AXIS_ALIAS,

        /// <summary>ARXML "STD-AXIS".</summary>
        stdaxis,

        /// <summary>ARXML "STD_AXIS".</summary>
        STDAXIS
    }
}
