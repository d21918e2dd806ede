using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Internal implementation of <see cref="ILinearScaleConversion"/>. 
    /// </summary>
	internal class LinearScaleConversion : ConversionBase, ILinearScaleConversion
	{
		public LinearScaleConversion(ICreateablePropertyDescriptor<ICompu> descriptor) : base(descriptor)
		{
		}

		/// <summary>
		/// Reports this conversion as linear, so callers that switch on the kind treat it as a
		/// linear scale; the descriptor is passed unchanged to the base.
		/// </summary>
		public override ConversionKind Kind()
		{
			return ConversionKind.Linear;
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
		/// Each scale of a scaled linear conversion is a function scale; the first failing scale
		/// is reported. Absent details are valid and empty.
		/// </summary>
		public override ElementCheckResult CheckStructure()
		{
			if (descriptor.Value == null)
			{
				return ElementCheckResult.Empty;
			}
			foreach (var scale in descriptor.Value.CompuScales)
			{
				var scaleResult = RationalScaleConversion.CheckFunctionScale(scale);
				if (!scaleResult)
				{
					return scaleResult;
				}
			}
			return ElementCheckResult.Empty;
		}
	}
}
