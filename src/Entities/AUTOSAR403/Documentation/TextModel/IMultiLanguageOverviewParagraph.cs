using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// An overview paragraph in several languages (DESC...).
    /// </summary>
    public interface IMultiLanguageOverviewParagraph : IARObject
    {
        /// <summary>The paragraph per language (L-2).</summary>
        ICreateableListDescriptor<ILOverviewParagraph> L2 { get; }
    }
}
