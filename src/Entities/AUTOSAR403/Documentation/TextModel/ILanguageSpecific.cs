using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// A text in one language: the L attribute and the mixed content.
    /// </summary>
    public interface ILanguageSpecific : IARObject
    {
        /// <summary>The language (the L attribute).</summary>
        IPrimitiveDescriptor<LEnum> L { get; }

        /// <summary>The text and its inline elements, in order.</summary>
        IMixedStringContentDescriptor MixedContent { get; }
    }
}
