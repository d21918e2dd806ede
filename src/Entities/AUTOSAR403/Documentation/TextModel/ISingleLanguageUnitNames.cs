using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// The display name of a unit, in no particular language (its text with SUP and SUB).
    /// </summary>
    public interface ISingleLanguageUnitNames : IARObject
    {
        /// <summary>The text and its inline elements, in order.</summary>
        IMixedStringContentDescriptor MixedContent { get; }
    }
}
