using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A referrable element with a description and a category.
    /// </summary>
    public interface IIdentifiable : IMultilanguageReferrable
    {
        /// <summary>The DESC; null if none is set.</summary>
        ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }

        /// <summary>The CATEGORY; a change must be one of the valid categories.</summary>
        IPrimitiveDescriptor<string> Category { get; }

        /// <summary>Sets the category if it is valid for the element.</summary>
        ElementCheckResult TrySetCategory(string value);
    }
}
