namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// The categories that implementation data types and their elements may have.
    /// </summary>
    public static class ImplementationDataTypeInfo
    {
        /// <summary>The categories of an ImplementationDataType or ImplementationDataTypeElement.</summary>
        public static string[] ValidCategories => new[]
        {
            CategoryEnum.VALUE, CategoryEnum.ARRAY, CategoryEnum.STRUCTURE, CategoryEnum.UNION, CategoryEnum.DATA_REFERENCE,
            CategoryEnum.FUNCTION_REFERENCE, CategoryEnum.TYPE_REFERENCE
        };

        /// <summary>
        /// The category strings of an implementation data type.
        /// </summary>
        public static class CategoryEnum
        {
            /// <summary>Category VALUE.</summary>
            public const string VALUE = "VALUE";

            /// <summary>Category ARRAY.</summary>
            public const string ARRAY = "ARRAY";

            /// <summary>Category STRUCTURE.</summary>
            public const string STRUCTURE = "STRUCTURE";

            /// <summary>Category UNION.</summary>
            public const string UNION = "UNION";

            /// <summary>Category DATA_REFERENCE.</summary>
            public const string DATA_REFERENCE = "DATA_REFERENCE";

            /// <summary>Category FUNCTION_REFERENCE.</summary>
            public const string FUNCTION_REFERENCE = "FUNCTION_REFERENCE";

            /// <summary>Category TYPE_REFERENCE.</summary>
            public const string TYPE_REFERENCE = "TYPE_REFERENCE";
        }
    }
}
