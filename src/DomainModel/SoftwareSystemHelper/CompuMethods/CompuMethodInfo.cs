using System;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The categories that a compu method may have, and helpers for its conversions.
    /// </summary>
    public static class CompuMethodInfo
    {
        /// <summary>Category IDENTICAL.</summary>
        public const string CompumethodCategoryIdentical = "IDENTICAL";

        /// <summary>Category LINEAR.</summary>
        public const string CompumethodCategoryLinear = "LINEAR";

        /// <summary>Category SCALE_LINEAR.</summary>
        public const string CompumethodCategoryScaleLinear = "SCALE_LINEAR";

        /// <summary>Category RAT_FUNC.</summary>
        public const string CompumethodCategoryRationalFunction = "RAT_FUNC";

        /// <summary>Category SCALE_RAT_FUNC.</summary>
        public const string CompumethodCategoryScaleRationalFunction = "SCALE_RAT_FUNC";

        /// <summary>Category TEXTTABLE.</summary>
        public const string CompumethodCategoryTexttable = "TEXTTABLE";

        /// <summary>Category SCALE_LINEAR_AND_TEXTTABLE.</summary>
        public const string CompumethodCategoryScaleLinearAndTexttable = "SCALE_LINEAR_AND_TEXTTABLE";

        /// <summary>Category SCALE_RATIONAL_AND_TEXTTABLE.</summary>
        public const string CompumethodCategoryScaleRationalAndTexttable = "SCALE_RATIONAL_AND_TEXTTABLE";

        /// <summary>Category TAB_NOINTP.</summary>
        public const string CompumethodCategoryTabNoIntp = "TAB_NOINTP";

        /// <summary>Category BITFIELD_TEXTTABLE.</summary>
        public const string CompumethodCategoryBitfieldTexttable = "BITFIELD_TEXTTABLE";

        /// <summary>The categories of a CompuMethod.</summary>
        public static string[] ValidCategories => new[]
        {
            CompumethodCategoryIdentical, CompumethodCategoryLinear, CompumethodCategoryScaleLinear, CompumethodCategoryRationalFunction,
            CompumethodCategoryScaleRationalFunction, CompumethodCategoryTexttable, CompumethodCategoryScaleLinearAndTexttable,
            CompumethodCategoryScaleRationalAndTexttable, CompumethodCategoryTabNoIntp, CompumethodCategoryBitfieldTexttable
        };

        /// <summary>
        /// Whether <paramref name="value"/> is exactly a power of two (2^n for a whole n, also negative), without
        /// trusting the rounding of a logarithm alone.
        /// </summary>
        public static bool SecureIsPowerOfTwo(double value)
        {
            if (value <= 0 || double.IsNaN(value) || double.IsInfinity(value))
            {
                return false;
            }
            double exponent = Math.Round(Math.Log(value, 2));
            return Math.Pow(2, exponent) == value;
        }
    }
}
