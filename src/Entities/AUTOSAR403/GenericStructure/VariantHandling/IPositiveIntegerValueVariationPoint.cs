using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// A positive integer attribute value that may vary: a formula with a value of 0 or more.
    /// </summary>
    public interface IPositiveIntegerValueVariationPoint : IAttributeValueVariationPoint
    {
        /// <summary>The value of the formula; null if it has none.</summary>
        uint? CalculatedValue();

        /// <summary>Sets the formula to <paramref name="value"/> if the element may be changed.</summary>
        ElementCheckResult TrySetValue(uint value);
    }
}
