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
	}
}
