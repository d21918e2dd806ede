using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// A value given as formula: numbers, operators and references to system constants.
    /// </summary>
    public interface IFormulaExpression : IARObject
    {
        /// <summary>
        /// Gets the formula as text; a system constant reads <c>sysc(/Path/Of/Constant)</c>.
        /// </summary>
        string ReadableContent();

        /// <summary>
        /// Sets the formula from its text, if it is a valid formula.
        /// </summary>
        ElementCheckResult TrySetReadableContent(string value);

        /// <summary>
        /// Checks whether the formula can be calculated with the given values of the system constants.
        /// </summary>
        ElementCheckResult CheckCalculate(BindingData bindingData = null);
    }
}
