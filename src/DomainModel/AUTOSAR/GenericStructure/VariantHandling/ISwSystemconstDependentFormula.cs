using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A formula that may depend on system constants (attribute values and conditions of variation points).
    /// </summary>
    public interface ISwSystemconstDependentFormula : IFormulaExpression
    {
        /// <summary>
        /// Gets the formula: text parts and references to system constants.
        /// </summary>
        IMixedStringContentDescriptor MixedContent { get; }
    }
}
