namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The categories that implementation data types and their elements may have.
    /// </summary>
    public static class ImplementationDataTypeInfo
    {
        /// <summary>The categories of an ImplementationDataType or ImplementationDataTypeElement.</summary>
        public static string[] ValidCategories => new[] { "VALUE", "ARRAY", "STRUCTURE", "UNION", "DATA_REFERENCE", "FUNCTION_REFERENCE", "TYPE_REFERENCE" };
    }
}
