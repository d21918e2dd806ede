namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The categories that a software base type may have.
    /// </summary>
    public static class SwBaseTypeInfo
    {
        /// <summary>The categories of a SwBaseType.</summary>
        public static string[] ValidCategories => new[] { "FIXED_LENGTH", "VARIABLE_LENGTH" };
    }
}
