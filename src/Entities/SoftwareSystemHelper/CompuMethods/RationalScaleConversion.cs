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
    }
}
