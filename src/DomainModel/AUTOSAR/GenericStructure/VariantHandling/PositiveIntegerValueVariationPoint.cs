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
    /// A positive integer attribute value that may vary.
    /// </summary>
    [DataContract(IsReference = true)]
    public class PositiveIntegerValueVariationPoint : AttributeValueVariationPoint, IPositiveIntegerValueVariationPoint
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public PositiveIntegerValueVariationPoint(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected PositiveIntegerValueVariationPoint(PositiveIntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Calculates the value with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated (see <paramref name="errorReport"/>).</returns>
        public uint? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null)
        {
            return (uint?)CalculateWholeNumber(errorReport, bindingData, uint.MinValue, uint.MaxValue, "PositiveInteger");
        }

        /// <summary>
        /// Checks whether the value can be calculated and is a whole number of the value's range.
        /// </summary>
        public override bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = null)
        {
            return CalculatedValue(errorReport, bindingData).HasValue;
        }

        /// <summary>
        /// Sets the value as a constant formula.
        /// </summary>
        public ElementCheckResult TrySetValue(uint value)
        {
            return TrySetReadableContent(value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
