namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Kind of the conversion that a compu method describes.
    /// </summary>
    public enum ConversionKind
    {
        /// <summary>IDENTICAL: the physical value is the internal value.</summary>
        Identical,

        /// <summary>LINEAR.</summary>
        Linear,

        /// <summary>SCALE_LINEAR.</summary>
        LinearScale,

        /// <summary>RAT_FUNC.</summary>
        Rational,

        /// <summary>TEXTTABLE.</summary>
        Texttable,

        /// <summary>BITFIELD_TEXTTABLE.</summary>
        BitfieldTexttable,

        /// <summary>SCALE_LINEAR_AND_TEXTTABLE.</summary>
        LinearAndTexttable,

        /// <summary>SCALE_RATIONAL_AND_TEXTTABLE.</summary>
        RationalAndTexttable,

        /// <summary>TAB_NOINTP.</summary>
        Table,

        /// <summary>Same as <see cref="Identical"/>.</summary>
        COMPU_IDENTICAL = Identical,

        /// <summary>Same as <see cref="BitfieldTexttable"/>.</summary>
        BitTextTableConversion = BitfieldTexttable,

        /// <summary>Same as <see cref="RationalAndTexttable"/>.</summary>
        RationalAndText = RationalAndTexttable,
    }
}
