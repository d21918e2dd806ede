namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The kind of conversion that a compu method proxy stands for.
    /// </summary>
    public enum ConversionKind
    {
        /// <summary>A linear conversion (LINEAR or a single linear scale).</summary>
        Linear,

        /// <summary>A rational function (RAT_FUNC).</summary>
        Rational,

        /// <summary>Linear scales with text table entries (SCALE_LINEAR_AND_TEXTTABLE).</summary>
        LinearAndTexttable,

        /// <summary>Rational scales with text table entries (SCALE_RATIONAL_AND_TEXTTABLE).</summary>
        RationalAndTexttable,

        /// <summary>A value table (TAB_NOINTP).</summary>
        Table,

        /// <summary>A text table (TEXTTABLE).</summary>
        Texttable
    }
}
