using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
	/// Internal implementation of <see cref="ITableConversion"/>. 
    /// </summary>
	internal class TableConversion : ConversionBase, ITableConversion
    {
		internal TableConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
		}

		/// <summary>
		/// Reports the table kind, so callers that switch on the kind treat this conversion as a
		/// value table rather than a formula.
		/// </summary>
		public override ConversionKind Kind()
		{
			return ConversionKind.Table;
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
		/// Each scale of a value table maps its range to a constant: it has no mask, inverse value
		/// or rational coefficients. The first failing scale is reported. Absent details are valid
		/// and empty.
		/// </summary>
		public override ElementCheckResult CheckStructure()
		{
			if (descriptor.Value == null)
			{
				return ElementCheckResult.Empty;
			}
			foreach (var scale in descriptor.Value.CompuScales)
			{
				var scaleResult = CheckValueScale(scale);
				if (!scaleResult)
				{
					return scaleResult;
				}
			}
			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// A scale that maps its range to a constant has no mask, inverse value or rational
		/// coefficients.
		/// </summary>
		internal static ElementCheckResult CheckValueScale(ICompuScale scale)
		{
			if (scale.Mask.Value != null)
			{
				return new ElementCheckResult(DomainModelMessage.TexttableScaleMaskMessage, () => new CompuMethodException(DomainModelMessage.TexttableScaleMaskMessage()));
			}
			if (scale.CompuInverseValue.Value != null)
			{
				return new ElementCheckResult(DomainModelMessage.TexttableScaleCompuInverseValueMessage, () => new CompuMethodException(DomainModelMessage.TexttableScaleCompuInverseValueMessage()));
			}
			if (scale.CompuRationalCoeffs.Value != null)
			{
				return new ElementCheckResult(DomainModelMessage.TexttableRationalCoeffsMessage, () => new CompuMethodException(DomainModelMessage.TexttableRationalCoeffsMessage()));
			}
			return ElementCheckResult.Empty;
		}
	}
}
