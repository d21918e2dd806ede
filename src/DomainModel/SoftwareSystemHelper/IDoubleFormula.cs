namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Interface of <see cref="DoubleFormula"/>: Exactly one of the three descriptors is set, depending on the constructor used. Every branch below tests numerical, then limit, and otherwise falls back to float.
    /// </summary>
    public interface IDoubleFormula : IFormulaProxy
    {
        /// <summary>
        /// Null means no formula is set. Otherwise the formula is evaluated with both arguments null.
        /// </summary>
        double? CalculatedValue { get; set; }
    }
}
