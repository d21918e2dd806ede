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
    /// An integer attribute value that may vary.
    /// </summary>
    [DataContract(IsReference = true)]
    public class IntegerValueVariationPoint : AttributeValueVariationPoint, IIntegerValueVariationPoint
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public IntegerValueVariationPoint(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected IntegerValueVariationPoint(IntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Calculates the value with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated (see <paramref name="errorReport"/>).</returns>
        public int? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null)
        {
            return (int?)CalculateWholeNumber(errorReport, bindingData, int.MinValue, int.MaxValue, "Integer");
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
        public ElementCheckResult TrySetValue(int value)
        {
            return TrySetReadableContent(value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
