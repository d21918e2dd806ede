using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A positive integer attribute value that may vary.
    /// </summary>
    public interface IPositiveIntegerValueVariationPoint : IAttributeValueVariationPoint
    {
        /// <summary>
        /// Calculates the value with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated (see <paramref name="errorReport"/>).</returns>
        uint? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null);

        /// <summary>
        /// Sets the value as a constant formula.
        /// </summary>
        ElementCheckResult TrySetValue(uint value);
    }
}
