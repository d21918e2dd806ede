namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Access of a calibration or measurement tool to a data element (SW-CALIBRATION-ACCESS).
    /// </summary>
    public enum SwCalibrationAccessEnum
    {
        /// <summary>Not set.</summary>
        None,

        /// <summary>NOT-ACCESSIBLE.</summary>
        NOT_ACCESSIBLE,

        /// <summary>READ-ONLY.</summary>
        READ_ONLY,

        /// <summary>READ-WRITE.</summary>
        READ_WRITE,

        /// <summary>Same as <see cref="NOT_ACCESSIBLE"/>.</summary>
        NotAccessible = NOT_ACCESSIBLE,

        /// <summary>Same as <see cref="READ_ONLY"/>.</summary>
        ReadOnly = READ_ONLY,

        /// <summary>Same as <see cref="READ_WRITE"/>.</summary>
        ReadWrite = READ_WRITE,

        /// <summary>Same as <see cref="READ_WRITE"/>.</summary>
        readWrite = READ_WRITE,

        /// <summary>Same as <see cref="None"/>.</summary>
        INVALID = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        NONE = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        NOT_SET = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        NotSet = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        NOT_SPECIFIED = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        NotSpecified = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        NULL = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        UNDEFINED = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        Undefined = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        UNSET = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        UNSPECIFIED = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        _NOT_SET_ = None,
    }
}
