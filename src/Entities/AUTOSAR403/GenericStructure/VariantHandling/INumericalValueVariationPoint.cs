using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// A numerical attribute value that may vary: a formula.
    /// </summary>
    public interface INumericalValueVariationPoint : IAttributeValueVariationPoint
    {
        /// <summary>The value of the formula; null if it has none.</summary>
        double? CalculatedValue();

        /// <summary>Sets the formula to <paramref name="value"/> if the element may be changed.</summary>
        ElementCheckResult TrySetValue(double value);
    }
}
