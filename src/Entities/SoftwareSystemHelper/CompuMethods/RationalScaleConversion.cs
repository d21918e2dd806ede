using System.Linq;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Internal implementation of <see cref="IRationalConversion"/>. 
    /// </summary>
	internal class RationalScaleConversion : ConversionBase, IRationalConversion
	{
		internal RationalScaleConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
		}

		/// <summary>
		/// Reports the rational kind; the constructor is internal, so only code in this assembly
		/// can create instances from a descriptor.
		/// </summary>
		public override ConversionKind Kind()
		{
			return ConversionKind.Rational;
		}

		/// <summary>
		/// Clears the existing conversion details and sets a new, empty instance, but only after
		/// the descriptor allows a new value, so a rejected call leaves the old details untouched.
		/// </summary>
		public override ElementCheckResult TrySetNew()
		{
			var checkResult = descriptor.CheckSetNew();
			if (!checkResult)
			{
				return checkResult;
			}
			descriptor.Clear();
			descriptor.SetNew();
			return checkResult;
		}

		/// <summary>
		/// A rational function has exactly one scale and no default value; that scale must be a
		/// function scale (see <see cref="CheckFunctionScale"/>). Absent details are valid and empty.
		/// </summary>
		public override ElementCheckResult CheckStructure()
		{
			if (descriptor.Value == null)
			{
				return ElementCheckResult.Empty;
			}
			if (descriptor.Value.CompuScales.Count != 1)
			{
				return new ElementCheckResult(DomainModelMessage.LinearScaleScaleCountMessage, () => new CompuMethodException(DomainModelMessage.LinearScaleScaleCountMessage()));
			}
			if (descriptor.Value.CompuDefaultValue.Value != null)
			{
				return new ElementCheckResult(DomainModelMessage.LinearScaleDefaultValueMessage, () => new CompuMethodException(DomainModelMessage.LinearScaleDefaultValueMessage()));
			}
			return CheckFunctionScale(descriptor.Value.CompuScales.First());
		}

		/// <summary>
		/// A scale that computes by a rational function carries numerator and denominator
		/// coefficients and no mask, inverse value or constant. The first failure is reported.
		/// </summary>
		internal static ElementCheckResult CheckFunctionScale(ICompuScale scale)
		{
			if (scale.Mask.Value.HasValue)
			{
				return new ElementCheckResult(DomainModelMessage.LinearScaleMaskMessage, () => new CompuMethodException(DomainModelMessage.LinearScaleMaskMessage()));
			}
			if (scale.CompuInverseValue.Value != null)
			{
				return new ElementCheckResult(DomainModelMessage.LinearScaleCompuInverseValueMessage, () => new CompuMethodException(DomainModelMessage.LinearScaleCompuInverseValueMessage()));
			}
			if (scale.CompuConst.Value != null)
			{
				return new ElementCheckResult(DomainModelMessage.LinearCompuConstMessage, () => new CompuMethodException(DomainModelMessage.LinearCompuConstMessage()));
			}
			if (scale.CompuRationalCoeffs.Value == null
				|| scale.CompuRationalCoeffs.Value.CompuNumerator.Value == null
				|| scale.CompuRationalCoeffs.Value.CompuDenominator.Value == null)
			{
				return new ElementCheckResult(DomainModelMessage.LinearRationalCoeffsMessage, () => new CompuMethodException(DomainModelMessage.LinearRationalCoeffsMessage()));
			}
			return ElementCheckResult.Empty;
		}
    }
}
