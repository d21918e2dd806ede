namespace torneTec.ZalmeRa.Core.MetaModel
{
    /// <summary>
    /// The AUTOSAR category names of implementation data types, as they stand in ARXML.
    /// </summary>
    public static class CategoryNames
    {
        public const string VALUE = "VALUE";
        public const string ARRAY = "ARRAY";
        public const string STRUCTURE = "STRUCTURE";
        public const string UNION = "UNION";
        public const string FUNCTION_REFERENCE = "FUNCTION_REFERENCE";
        public const string DATA_REFERENCE = "DATA_REFERENCE";
        public const string TYPE_REFERENCE = "TYPE_REFERENCE";
    }
}
