using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate
{
    /// <summary>
    /// Helper class to set multiplicity for predefined categories
    /// </summary>
    internal static class SwDataDefPropsMultiplicityHelper
    {
        /// <summary>
        /// Returns <see cref="SwDataDefPropsMultiplicity"/> for provided implementation type category.
        /// </summary>
        /// <param name="category">category of <see cref="IImplementationDataType" /></param>
        /// <param name="min">fixed minimal multiplicity</param>
        /// <param name="max">fixed maximal multiplicity</param>
        /// <returns></returns>
        public static SwDataDefPropsMultiplicity ImplementationTypeMultiplicity(string category, uint min, uint max)
        {
            // Only these implementation categories take the caller's fixed bounds; any other
            // category, including null or an unrecognised string, falls to the unrestricted
            // default below.
            switch (category)
            {
                case "VALUE":
                case "DATA_REFERENCE":
                case "FUNCTION_REFERENCE":
                case "TYPE_REFERENCE":
                case "STRUCTURE":
                case "UNION":
                case "ARRAY":
                    return new SwDataDefPropsMultiplicity(min, max);
                // Unlisted categories get 0 to uint.MaxValue, meaning any multiplicity is allowed
                // rather than a fixed one.
                default:
                    return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>
        /// Returns <see cref="SwDataDefPropsMultiplicity"/> for provided application type category.
        /// </summary>
        /// <param name="category">category of <see cref="IApplicationDataType" /></param>
        /// <param name="min">fixed minimal multiplicity</param>
        /// <param name="max">fixed maximal multiplicity</param>
        /// <returns></returns>
        public static SwDataDefPropsMultiplicity ApplicationTypeMultiplicity(string category, uint min, uint max)
        {
            // Application categories form a different set from implementation ones: "VAL_BLK",
            // "STRING", "BOOLEAN" and the axis, curve and map categories are fixed here, while the
            // reference and union categories are not.
            switch (category)
            {
                case "VALUE":
                case "VAL_BLK":
                case "STRUCTURE":
                case "ARRAY":
                case "STRING":
                case "BOOLEAN":
                case "COM_AXIS":
                case "RES_AXIS":
                case "CURVE":
                case "MAP":
                    return new SwDataDefPropsMultiplicity(min, max);
                // Same unrestricted fallback as for implementation types, so an unknown category
                // never throws.
                default:
                    return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>
        /// Returns <see cref="SwDataDefPropsMultiplicity"/> for provided category
        /// with multiplicity attribute values set to a fixed minimum and maximum of 0.
        /// </summary>
        /// <param name="category">category of <see cref="IApplicationDataType" /> or <see cref="IImplementationDataType" /> </param>
        /// <param name="isApplDataType">Specifies if multiplicity for a application type is returned.</param>
        /// <param name="isImplDataType">Specifies if multiplicity for a implementation type is returned.</param>
        /// <returns></returns>
        public static SwDataDefPropsMultiplicity AllZeroMultiplicity(string category, bool isApplDataType, bool isImplDataType)
        {
            // Both flags true is rejected before dispatch; otherwise the application branch would
            // win silently.
            if (isApplDataType)
            {
                if (isImplDataType)
                {
                    throw new System.ArgumentException("Only one boolean parameter can be true.", "isImplDataType");
                }
            }
            // With neither flag set the category is ignored and the unrestricted default is
            // returned. For example, ("VALUE", false, false) gives 0 to uint.MaxValue, not 0 to 0.
            if (isApplDataType)
            {
                // Application
                return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(category, 0, 0);
            }
            else if (isImplDataType)
            {
                // Implementation
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(category, 0, 0);
            }
            else
            {
                // default if not set
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>
        /// Returns <see cref="SwDataDefPropsMultiplicity"/> for provided category
        /// with multiplicity attribute values set to a fixed minimum of 0 and fixed maximum of 1.
        /// </summary>
        /// <param name="category">category of <see cref="IApplicationDataType" /> or <see cref="IImplementationDataType" /> </param>
        /// <param name="isApplDataType">Specifies if multiplicity for a application type is returned.</param>
        /// <param name="isImplDataType">Specifies if multiplicity for a implementation type is returned.</param>
        /// <returns></returns>
        public static SwDataDefPropsMultiplicity AllOptionalMultiplicity(string category, bool isApplDataType, bool isImplDataType)
        {
            // Same exclusivity rule as in AllZeroMultiplicity; only the fixed bounds differ (0 and
            // 1 instead of 0 and 0).
            if (isApplDataType)
            {
                if (isImplDataType)
                {
                    throw new System.ArgumentException("Only one boolean parameter can be true.", "isImplDataType");
                }
            }
            // A listed category yields min 0 and max 1; for example, "ARRAY" as an application
            // type gives 0..1, while an unknown one still gives 0..uint.MaxValue.
            if (isApplDataType)
            {
                // Application
                return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(category, 0, 1);
            }
            else if (isImplDataType)
            {
                // Implementation
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(category, 0, 1);
            }
            else
            {
                // default if not set
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
    }
}
