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
    /// An integer attribute value of any size that may vary.
    /// </summary>
    [DataContract(IsReference = true)]
    public class UnlimitedIntegerValueVariationPoint : AttributeValueVariationPoint, IUnlimitedIntegerValueVariationPoint
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public UnlimitedIntegerValueVariationPoint(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected UnlimitedIntegerValueVariationPoint(UnlimitedIntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Calculates the value with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated (see <paramref name="errorReport"/>).</returns>
        public long? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null)
        {
            return CalculateWholeNumber(errorReport, bindingData, long.MinValue, long.MaxValue, "UnlimitedInteger");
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
        public ElementCheckResult TrySetValue(long value)
        {
            return TrySetReadableContent(value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
