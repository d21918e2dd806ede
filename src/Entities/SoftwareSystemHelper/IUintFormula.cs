namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use an UintFormula.
    /// </summary>
    public interface IUintFormula : IFormulaProxy
    {
        /// <summary>The value of the formula; null if it cannot be calculated.</summary>
        uint? CalculatedValue { get; }
    }
}
