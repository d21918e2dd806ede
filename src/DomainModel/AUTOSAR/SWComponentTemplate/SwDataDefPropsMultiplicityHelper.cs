/*
 * Builds SwDataDefPropsMultiplicity bounds for a data type category. The two type-specific methods
 * keep the caller's min and max only when the category is in the matching ValidCategories set;
 * otherwise they return the open range 0 to uint.MaxValue. AllZeroMultiplicity and
 * AllOptionalMultiplicity use two flags to pick one of those methods, passing fixed bounds of 0..0
 * or 0..1, and reject calls where both flags are true.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using System;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
public static class SwDataDefPropsMultiplicityHelper
{
    public static SwDataDefPropsMultiplicity ImplementationTypeMultiplicity(string category, uint min, uint max)
    {
        if (ImplementationDataTypeInfo.ValidCategories.Contains(category))
        {
            return new(min, max);
        }
        else
        {
            // For example, min 1 and max 1 with an unlisted category returns 0..uint.MaxValue, so
            // the caller's bounds are dropped.
            return new(0, uint.MaxValue);
        }
    }
    public static SwDataDefPropsMultiplicity ApplicationTypeMultiplicity(string category, uint min, uint max)
    {
        if (ApplicationDataTypeInfo.ValidCategories.Contains(category))
        {
            return new(min, max);
        }
        else
        {
            return new(0, uint.MaxValue);
        }
    }
    public static SwDataDefPropsMultiplicity AllZeroMultiplicity(string category, bool isApplDataType, bool isImplDataType)
    {
        if (isApplDataType && isImplDataType)
        {
            // The exception names isImplDataType, although both flags are set.
            throw new ArgumentException("Only one boolean parameter can be true.", nameof(isImplDataType));
        }
        else if (isApplDataType)
        {
            return ApplicationTypeMultiplicity(category, 0, 0);
        }
        else if (isImplDataType)
        {
            return ImplementationTypeMultiplicity(category, 0, 0);
        }
        else //This case should not happen, the calling of this function should make one of the booleans true
        {
            // With neither flag set, the category is not checked at all.
            return new(0, uint.MaxValue);
        }
    }
    public static SwDataDefPropsMultiplicity AllOptionalMultiplicity(string category, bool isApplDataType, bool isImplDataType)
    {
        if (isApplDataType && isImplDataType)
        {
            throw new ArgumentException("Only one boolean parameter can be true.", nameof(isImplDataType));
        }
        else if (isApplDataType)
        {
            // A listed category yields 0..1, while an unlisted one still falls back to the open
            // range.
            return ApplicationTypeMultiplicity(category, 0, 1);
        }
        else if (isImplDataType)
        {
            return ImplementationTypeMultiplicity(category, 0, 1);
        }
        else //This case should not happen, the calling of this function should make one of the booleans true
        {
            return new(0, uint.MaxValue);
        }
    }
}
