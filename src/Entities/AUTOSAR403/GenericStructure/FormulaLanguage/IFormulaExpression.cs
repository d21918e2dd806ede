using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// A formula: mixed content of text and references (SYSC-REF...), shown and edited as text.
    /// </summary>
    public interface IFormulaExpression : IARObject
    {
        /// <summary>The formula as text; references stand as their paths.</summary>
        string ReadableContent();

        /// <summary>Replaces the formula by <paramref name="value"/> if the element may be changed.</summary>
        ElementCheckResult TrySetReadableContent(string value);

        /// <summary>Success if the formula is empty or a valid formula.</summary>
        ElementCheckResult CheckReadableContent();

        /// <summary>Success if the formula gives a value.</summary>
        ElementCheckResult CheckValue();
    }
}
