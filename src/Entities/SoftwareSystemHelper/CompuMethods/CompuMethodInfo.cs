namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The categories that a compu method may have.
    /// </summary>
    public static class CompuMethodInfo
    {
        /// <summary>The categories of a CompuMethod.</summary>
        public static string[] ValidCategories => new[]
        {
            "IDENTICAL", "LINEAR", "SCALE_LINEAR", "RAT_FUNC", "SCALE_RAT_FUNC", "TEXTTABLE", "SCALE_LINEAR_AND_TEXTTABLE",
            "SCALE_RATIONAL_AND_TEXTTABLE", "TAB_NOINTP", "BITFIELD_TEXTTABLE"
        };
    }
}
