namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SoftwareSystemErrors
{
    /// <summary>
    /// The category strings of the data types (CATEGORY) that the checks compare with.
    /// </summary>
    public static class CategoryConstants
    {
        /// <summary>Category ARRAY.</summary>
        public const string ARRAY = "ARRAY";

        /// <summary>Category ASSOCIATIVE_MAP.</summary>
        public const string ASSOCIATIVE_MAP = "ASSOCIATIVE_MAP";

        /// <summary>Category BOOLEAN.</summary>
        public const string BOOLEAN = "BOOLEAN";

        /// <summary>Category COM_AXIS.</summary>
        public const string COM_AXIS = "COM_AXIS";

        /// <summary>Category CUBE_4.</summary>
        public const string CUBE_4 = "CUBE_4";

        /// <summary>Category CUBE_5.</summary>
        public const string CUBE_5 = "CUBE_5";

        /// <summary>Category CUBOID.</summary>
        public const string CUBOID = "CUBOID";

        /// <summary>Category CURVE.</summary>
        public const string CURVE = "CURVE";

        /// <summary>Category MAP.</summary>
        public const string MAP = "MAP";

        /// <summary>Category RES_AXIS.</summary>
        public const string RES_AXIS = "RES_AXIS";

        /// <summary>Category STRING.</summary>
        public const string STRING = "STRING";

        /// <summary>Category STRUCTURE.</summary>
        public const string STRUCTURE = "STRUCTURE";

        /// <summary>Category VALUE.</summary>
        public const string VALUE = "VALUE";

        /// <summary>Category VAL_BLK.</summary>
        public const string VAL_BLK = "VAL_BLK";
    }
}
