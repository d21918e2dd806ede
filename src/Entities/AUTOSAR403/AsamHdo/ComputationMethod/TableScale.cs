/*
 * Declares an empty internal class whose only member is a parameterless constructor, so it holds
 * no state.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.Autosar403.AsamHdo.ComputationMethod
{
	internal class TableScale
	{
		public TableScale()
		{
		}
	}
}
