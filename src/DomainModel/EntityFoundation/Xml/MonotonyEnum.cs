namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// The AUTOSAR MONOTONY values. Generated files name them in two styles (Strictlyincreasing and
    /// STRICTLY_INCREASING are STRICTLY-INCREASING in ARXML); each pair is one value. Undefined
    /// (also UNDEFINED, _UNKNOWN_) is the value of a MONOTONY that was not set.
    /// </summary>
    public enum MonotonyEnum
    {
        /// <summary>Not set.</summary>
        Undefined = 0,

        /// <summary>Not set.</summary>
        UNDEFINED = Undefined,

        /// <summary>Not set.</summary>
        _UNKNOWN_ = Undefined,

        /// <summary>DECREASING.</summary>
        Decreasing,

        /// <summary>DECREASING.</summary>
        DECREASING = Decreasing,

        /// <summary>INCREASING.</summary>
        Increasing,

        /// <summary>INCREASING.</summary>
        INCREASING = Increasing,

        /// <summary>MONOTONOUS.</summary>
        Monotonous,

        /// <summary>MONOTONOUS.</summary>
        MONOTONOUS = Monotonous,

        /// <summary>NO-MONOTONY.</summary>
        Nomonotony,

        /// <summary>NO-MONOTONY.</summary>
        NO_MONOTONY = Nomonotony,

        /// <summary>STRICTLY-DECREASING.</summary>
        Strictlydecreasing,

        /// <summary>STRICTLY-DECREASING.</summary>
        STRICTLY_DECREASING = Strictlydecreasing,

        /// <summary>STRICTLY-INCREASING.</summary>
        Strictlyincreasing,

        /// <summary>STRICTLY-INCREASING.</summary>
        STRICTLY_INCREASING = Strictlyincreasing,

        /// <summary>STRICT-MONOTONOUS.</summary>
        Strictmonotonous,

        /// <summary>STRICT-MONOTONOUS.</summary>
        STRICT_MONOTONOUS = Strictmonotonous,
    }
}
