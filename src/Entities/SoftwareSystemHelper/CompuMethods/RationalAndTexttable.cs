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
		/// The first scale holds the rational function and must be a function scale; every later
		/// scale is a text scale, which maps its range to a text only (no numeric constant). The
		/// first failure is reported. Absent details are valid and empty.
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
			var result = RationalScaleConversion.CheckFunctionScale(descriptor.Value.CompuScales.First());
			if (!result)
			{
				return result;
			}
			foreach (var scale in descriptor.Value.CompuScales.Skip(1))
			{
				result = TableConversion.CheckValueScale(scale);
				if (!result)
				{
					return result;
				}
				if ((scale.CompuConst.Value != null) && ((scale.CompuConst.Value.V.Value != null) || scale.CompuConst.Value.Vf.Value != null))
				{
					return new ElementCheckResult(DomainModelMessage.TexttableCompuConstMessage, () => new CompuMethodException(DomainModelMessage.TexttableCompuConstMessage()));
				}
			}
			return ElementCheckResult.Empty;
		}
	}
}
