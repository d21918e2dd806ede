using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A logical attribute value that may vary (e.g. IS-SERVICE): the formula's value is true unless it is 0.
    /// </summary>
    public interface IBooleanValueVariationPoint : IAttributeValueVariationPoint
    {
        /// <summary>
        /// Calculates the value with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated (see <paramref name="errorReport"/>).</returns>
        bool? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null);

        /// <summary>
        /// Sets the value as a constant formula.
        /// </summary>
        ElementCheckResult TrySetValue(bool value);
    }
}
