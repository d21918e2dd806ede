using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// Base class of the numerical attribute values that may vary.
    /// </summary>
    public interface IAbstractNumericalVariationPoint : IAttributeValueVariationPoint
    {
        /// <summary>
        /// Calculates the value with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated (see <paramref name="errorReport"/>).</returns>
        double? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null);

        /// <summary>
        /// Sets the value as a constant formula.
        /// </summary>
        ElementCheckResult TrySetValue(double value);
    }
}
