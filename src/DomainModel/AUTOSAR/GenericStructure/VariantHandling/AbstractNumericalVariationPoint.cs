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
    /// Base class of the numerical attribute values that may vary.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class AbstractNumericalVariationPoint : AttributeValueVariationPoint, IAbstractNumericalVariationPoint
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected AbstractNumericalVariationPoint(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected AbstractNumericalVariationPoint(AbstractNumericalVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Calculates the value with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated (see <paramref name="errorReport"/>).</returns>
        public double? CalculatedValue(IList<RawMessage> errorReport = null, BindingData bindingData = null)
        {
            return Calculate(errorReport, bindingData);
        }

        /// <summary>
        /// Sets the value as a constant formula.
        /// </summary>
        public ElementCheckResult TrySetValue(double value)
        {
            return TrySetReadableContent(value.GetCustomDoubleString());
        }
    }
}
