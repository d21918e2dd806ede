using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// The categories that a software base type may have, and what its base type enum says about it.
    /// </summary>
    public static class SwBaseTypeInfo
    {
        /// <summary>The categories of a SwBaseType.</summary>
        public static string[] ValidCategories => new[] { "FIXED_LENGTH", "VARIABLE_LENGTH", "VOID" };

        /// <summary>Whether the base type is a signed integer.</summary>
        public static bool IsSignedInteger(BaseTypeEnum baseType)
        {
            return baseType == BaseTypeEnum.Int8 || baseType == BaseTypeEnum.Int16 || baseType == BaseTypeEnum.Int32 || baseType == BaseTypeEnum.Int64;
        }

        /// <summary>Whether the base type is an unsigned integer.</summary>
        public static bool IsUnsignedInteger(BaseTypeEnum baseType)
        {
            return baseType == BaseTypeEnum.UInt8 || baseType == BaseTypeEnum.UInt16 || baseType == BaseTypeEnum.UInt32 || baseType == BaseTypeEnum.UInt64;
        }

        /// <summary>Whether the base type is an integer, signed or not.</summary>
        public static bool IsInteger(BaseTypeEnum baseType)
        {
            return IsSignedInteger(baseType) || IsUnsignedInteger(baseType);
        }

        /// <summary>Whether the sw base type is an integer, signed or not.</summary>
        public static bool IsInteger(ISwBaseType baseType)
        {
            return baseType != null && IsInteger(baseType.GetBaseType());
        }
    }
}
