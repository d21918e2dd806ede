using System.Linq;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The linear part of a conversion that holds more scales than the linear one: it computes
    /// from the first scale, while the later scales belong to the other part.
    /// </summary>
    internal class LinearAggregatedConversion : LinearConversion
    {
        internal LinearAggregatedConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
        }

        /// <summary>
        /// The first scale is a function scale with two numerator terms (offset, then step) and one
        /// denominator term. Limits and a default value are allowed, since the text scales share
        /// the conversion. Absent details are valid and empty.
        /// </summary>
        public override ElementCheckResult CheckStructure()
        {
            if (descriptor.Value == null)
            {
                return ElementCheckResult.Empty;
            }
            if (descriptor.Value.CompuScales.Count < 1)
            {
                return new ElementCheckResult(DomainModelMessage.LinearScaleScaleCountMessage, () => new CompuMethodException(DomainModelMessage.LinearScaleScaleCountMessage()));
            }
            var scale = descriptor.Value.CompuScales.First();
            var result = RationalScaleConversion.CheckFunctionScale(scale);
            if (!result)
            {
                return result;
            }
            if (scale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Count != 2
                || scale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.Count != 1)
            {
                return new ElementCheckResult(DomainModelMessage.LinearRationalCoeffsMessage, () => new CompuMethodException(DomainModelMessage.LinearRationalCoeffsMessage()));
            }
            return ElementCheckResult.Empty;
        }
    }
}
