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
	}
}
