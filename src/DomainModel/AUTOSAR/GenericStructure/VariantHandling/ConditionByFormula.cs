using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A condition given as formula (e.g. SW-SYSCOND): it holds unless the formula's value is 0. Like an attribute
    /// value it has a BINDING-TIME; the other attributes of a value are not used.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ConditionByFormula : AttributeValueVariationPoint, IConditionByFormula
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public ConditionByFormula(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected ConditionByFormula(ConditionByFormula source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Calculates whether the condition holds with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated (see <paramref name="errorReport"/>).</returns>
        public bool? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null)
        {
            var value = Calculate(errorReport, bindingData);
            return value.HasValue ? value.Value != 0 : (bool?)null;
        }
    }
}
