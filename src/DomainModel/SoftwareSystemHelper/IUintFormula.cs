namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Interface of <see cref="UintFormula"/>: Exposes an optional positive-integer variation point as an unsigned formula; the variation point is created only when content or a value is first written.
    /// </summary>
    public interface IUintFormula : IFormulaProxy
    {
        /// <summary>
        /// Gets the calculated value.
        /// </summary>
        uint? CalculatedValue { get; set; }
    }
}
