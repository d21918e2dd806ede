using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// The categories that the application data types may have.
    /// </summary>
    public static class ApplicationDataTypeInfo
    {
        /// <summary>The categories of an ApplicationPrimitiveDataType.</summary>
        public static string[] ValidPrimitiveCategories => new[] { "VALUE", "BOOLEAN", "STRING", "VAL_BLK", "CURVE", "MAP", "COM_AXIS", "RES_AXIS" };

        /// <summary>The categories of an ApplicationArrayDataType.</summary>
        public static string[] ValidArrayCategories => new[] { "ARRAY" };

        /// <summary>The categories of an ApplicationRecordDataType.</summary>
        public static string[] ValidStructureCategories => new[] { "STRUCTURE" };

        /// <summary>The categories of any application data type.</summary>
        public static string[] ValidCategories => ValidPrimitiveCategories.Concat(ValidArrayCategories).Concat(ValidStructureCategories).ToArray();
    }
}
