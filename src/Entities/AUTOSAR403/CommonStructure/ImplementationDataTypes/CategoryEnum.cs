namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The CATEGORY strings of implementation data types and their elements.
    /// </summary>
    public static class CategoryEnum
    {
        /// <summary>A primitive value type.</summary>
        public const string VALUE = "VALUE";

        /// <summary>A reference to another implementation data type.</summary>
        public const string TYPE_REFERENCE = "TYPE_REFERENCE";

        /// <summary>An array of sub-elements.</summary>
        public const string ARRAY = "ARRAY";

        /// <summary>A structure of sub-elements.</summary>
        public const string STRUCTURE = "STRUCTURE";

        /// <summary>A union of sub-elements.</summary>
        public const string UNION = "UNION";

        /// <summary>A pointer to data.</summary>
        public const string DATA_REFERENCE = "DATA_REFERENCE";

        /// <summary>A pointer to a function.</summary>
        public const string FUNCTION_REFERENCE = "FUNCTION_REFERENCE";
    }
}
