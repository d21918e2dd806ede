namespace torneTec.ZalmeRa.Core.ParseOverflow
{
    /// <summary>
    /// How closely a parsed number must keep the text it was parsed from.
    /// </summary>
    public enum ParseInput
    {
        /// <summary>Every significant digit of the text must be kept.</summary>
        ExactConversion,

        /// <summary>Rounding is accepted; only a number out of the type's range overflows.</summary>
        LooserConversion
    }
}
