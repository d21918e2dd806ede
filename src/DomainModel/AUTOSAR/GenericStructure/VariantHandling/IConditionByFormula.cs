using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A condition given as formula: it holds unless the formula's value is 0.
    /// </summary>
    public interface IConditionByFormula : ISwSystemconstDependentFormula
    {
        /// <summary>
        /// Gets the latest binding time of the condition (attribute BINDING-TIME).
        /// </summary>
        IPrimitiveDescriptor<string> BindingTime { get; }

        /// <summary>
        /// Calculates whether the condition holds with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated (see <paramref name="errorReport"/>).</returns>
        bool? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null);
    }
}
