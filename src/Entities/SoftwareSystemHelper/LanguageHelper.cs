using System.Linq;

using torneTec;
using torneTec.ZalmeRa.Entities.AUTOSAR403;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
	/// <summary>
	/// Some smal helpers to simplify working with multi-language elements.
	/// </summary>
	internal static class LanguageHelper {
		/// <summary>
		/// Gets the multi-language description, or - if the default language is not available - the first one available.
		/// </summary>
		/// <param name="descriptor">The <see cref="ICreateablePropertyDescriptor{T}"/> for the multi-language element.</param>
		/// <returns>The content of the first, or default language available.</returns>
		public static string Description(ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descriptor)
		{
			// Returns null both when there is no element and when it has no language entries.
			ILOverviewParagraph ls = DefaultLanguage(descriptor);
			if (ls != null) {
				return ls.MixedContent.ConcateToString();
			}
			return null;
		}
		
		/// <summary>
		/// Gets the <see cref="ILOverviewParagraph"/> for the default language
		/// </summary>
		/// <param name="descriptor">The elements descriptor.</param>
		/// <returns>The <see cref="ILOverviewParagraph"/> or <c>null</c> to indicate the missing language.</returns>
		private static ILOverviewParagraph DefaultLanguage(ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descriptor)
		{
			// A missing element and an element with no entries are treated the same.
			if (descriptor.Value == null || descriptor.Value.L2.Count == 0) {
				return null;
			} else if (descriptor.Value.L2.Count > 1) {
				ILOverviewParagraph lang = descriptor.Value.L2.FirstOrDefault(item => item.L.Value == LEnum.EN);
				if (lang != null) return lang;
			}
			// With no English entry among several, the first entry in list order is used.
			return descriptor.Value.L2.First();
		}
		
		/// <summary>
		/// Sets the description for the default language and removes all other languages.
		/// </summary>
		/// <param name="descriptor">The elements descriptor.</param>
		/// <param name="value">The description to set.</param>
		/// <returns>An <see cref="ElementCheckResult"/> to indicate a problem or that the task succeeded.</returns>
		public static ElementCheckResult TrySetDescription(ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descriptor, string value)
		{
			// Checks first that a new element may be created, so a refusal is reported before
			// anything is changed.
			ElementCheckResult ecr = descriptor.CheckSetNew();
			if (!ecr) {
				return ecr;
			}
			ILOverviewParagraph ilop = DefaultLanguage(descriptor);
			// A new element is created only when none exists or it has no entries, and it receives
			// one new entry.
			if (ilop == null) {
				ilop = descriptor.SetNew().L2.AddNew();
			}
			// Old content is removed before the new string is added, so the text is replaced, not
			// appended; other languages are left untouched.
			ilop.MixedContent.Clear();
			ilop.MixedContent.AddStringContent(value);
			return ElementCheckResult.Empty;
		}
	}
}
