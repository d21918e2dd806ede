using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A logical attribute value that may vary (e.g. IS-SERVICE): the formula's value is true unless it is 0.
    /// </summary>
    [DataContract(IsReference = true)]
    public class BooleanValueVariationPoint : AttributeValueVariationPoint, IBooleanValueVariationPoint
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public BooleanValueVariationPoint(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected BooleanValueVariationPoint(BooleanValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Calculates the value with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated (see <paramref name="errorReport"/>).</returns>
        public bool? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null)
        {
            var value = Calculate(errorReport, bindingData);
            return value.HasValue ? value.Value != 0 : (bool?)null;
        }

        /// <summary>
        /// Sets the value as a constant formula.
        /// </summary>
        public ElementCheckResult TrySetValue(bool value)
        {
            return TrySetReadableContent(value ? "true" : "false");
        }
    }
}
