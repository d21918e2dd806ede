using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// An integer attribute value that may vary: a formula with an integral value.
    /// </summary>
    public interface IIntegerValueVariationPoint : IAttributeValueVariationPoint
    {
        /// <summary>The value of the formula; null if it has none.</summary>
        int? CalculatedValue();

        /// <summary>Sets the formula to <paramref name="value"/> if the element may be changed.</summary>
        ElementCheckResult TrySetValue(int value);
    }
}
