using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    /// <summary>
    /// A block of documentation (paragraphs, lists, figures...).
    /// </summary>
    public interface IDocumentationBlock : IARObject
    {
        /// <summary>The elements of the block as XML text; null if the block is empty.</summary>
        IPrimitiveDescriptor<string> ContentXml { get; }
    }
}
