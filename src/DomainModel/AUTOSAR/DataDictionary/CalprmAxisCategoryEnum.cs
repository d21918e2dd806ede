namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Category of a calibration parameter axis (CATEGORY of SW-CALPRM-AXIS).
    /// </summary>
    public enum CalprmAxisCategoryEnum
    {
        /// <summary>Not set.</summary>
        NONE,

        /// <summary>STD_AXIS.</summary>
        STD_AXIS,

        /// <summary>FIX_AXIS.</summary>
        FIX_AXIS,

        /// <summary>COM_AXIS.</summary>
        COM_AXIS,

        /// <summary>RES_AXIS.</summary>
        RES_AXIS,

        /// <summary>Same as <see cref="NONE"/>.</summary>
        UNSET = NONE,

        /// <summary>Same as <see cref="NONE"/>.</summary>
        __UNDEFINED__ = NONE,
    }
}
