using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters
{
    /// <summary>
    /// A chapter of documentation: a referrable element with a long name and content.
    /// </summary>
    public interface IChapter : IMultilanguageReferrable
    {
        /// <summary>The content of the chapter after its LONG-NAME as XML text; null if it has none.</summary>
        IPrimitiveDescriptor<string> ContentXml { get; }
    }
}
