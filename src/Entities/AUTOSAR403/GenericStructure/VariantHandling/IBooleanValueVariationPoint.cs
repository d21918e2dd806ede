using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// A boolean attribute value that may vary: a formula, true (non-zero) or false (0).
    /// </summary>
    public interface IBooleanValueVariationPoint : IAttributeValueVariationPoint
    {
        /// <summary>The value of the formula; null if it has none.</summary>
        bool? CalculatedValue();

        /// <summary>Sets the formula to <paramref name="value"/> if the element may be changed.</summary>
        ElementCheckResult TrySetValue(bool value);
    }
}
