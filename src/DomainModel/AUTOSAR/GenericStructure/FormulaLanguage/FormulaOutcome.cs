namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// The outcome of the calculation of a formula.
    /// </summary>
    internal enum FormulaOutcome
    {
        /// <summary>
        /// The formula was calculated.
        /// </summary>
        Calculated,

        /// <summary>
        /// The text is no valid formula.
        /// </summary>
        SyntaxError,

        /// <summary>
        /// The formula refers to a system constant that has no value in the binding.
        /// </summary>
        UnboundSystemConstant,

        /// <summary>
        /// The formula divides by zero.
        /// </summary>
        DivisionByZero,
    }
}
