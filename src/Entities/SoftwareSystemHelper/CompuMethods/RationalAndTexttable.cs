using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
	/// <summary>
	/// Internal implementation of <see cref="IRationalAndTexttable"/>. 
    /// </summary>
	internal class RationalAndTexttable : ConversionBase, IRationalAndTexttable
    {
		public RationalAndTexttable(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
		}

		/// <summary>
		/// Reports the mixed kind, a rational conversion combined with a text table, so callers
		/// handle both parts rather than treating it as purely rational.
		/// </summary>
		public override ConversionKind Kind()
		{
			return ConversionKind.RationalAndTexttable;
		}
	}
}
