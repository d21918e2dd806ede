/*
 * Turns an object reference state's access error into an ElementCheckResult: the two XML error
 * kinds yield a result carrying the state's message, and every other kind yields the empty result.
 */
using torneTec;
using torneTec.ZalmeRa.Entities.AUTOSAR403;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper {
	/// <summary>
	/// Converts object reference access errors to the EntityFoundation's expected error reporting way.
	/// </summary>
	internal static class ReferenceHelper
	{
		internal static ElementCheckResult CheckReference(ObjectReferenceState state) {
			GetMessageDelegate mdc = null;
			
			switch (state.AccessError) {
				// An unfixed identifiable counts as no error.
				case ORTargetAccessErrorKind.NoError:
				case ORTargetAccessErrorKind.IdentifiableUnfixed:
					return ElementCheckResult.Empty;
				case ORTargetAccessErrorKind.XmlError:
				case ORTargetAccessErrorKind.XmlNSOrPrefixChanged:
					if (mdc == null) {
						// The message is read from the state when the delegate runs.
						mdc = () => state.Message;
					}
					return new ElementCheckResult(mdc, ()=>null);
				default:
					return ElementCheckResult.Empty;
			}
		}
	}
}
