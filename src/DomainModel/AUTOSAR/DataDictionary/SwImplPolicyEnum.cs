namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Implementation policy of a data element (SW-IMPL-POLICY).
    /// </summary>
    public enum SwImplPolicyEnum
    {
        /// <summary>Not set.</summary>
        None,

        /// <summary>CONST.</summary>
        CONST,

        /// <summary>FIXED.</summary>
        FIXED,

        /// <summary>MEASUREMENT-POINT.</summary>
        MEASUREMENT_POINT,

        /// <summary>QUEUED.</summary>
        QUEUED,

        /// <summary>STANDARD.</summary>
        STANDARD,

        /// <summary>A constant reached through a constant pointer.</summary>
        constPointer,

        /// <summary>Taken from the data type: the policy that data prototypes and service arguments start with.</summary>
        DATA_TYPE,

        /// <summary>Same as <see cref="CONST"/>.</summary>
        Const = CONST,

        /// <summary>Same as <see cref="CONST"/>.</summary>
        constant = CONST,

        /// <summary>Same as <see cref="FIXED"/>.</summary>
        Fixed = FIXED,

        /// <summary>Same as <see cref="MEASUREMENT_POINT"/>.</summary>
        MeasurementPoint = MEASUREMENT_POINT,

        /// <summary>Same as <see cref="QUEUED"/>.</summary>
        Queued = QUEUED,

        /// <summary>Same as <see cref="STANDARD"/>.</summary>
        Standard = STANDARD,

        /// <summary>Same as <see cref="STANDARD"/>.</summary>
        standard = STANDARD,

        /// <summary>Same as <see cref="None"/>.</summary>
        INVALID = None,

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
        _NOT_SET_ = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        unset = None,
    }
}
