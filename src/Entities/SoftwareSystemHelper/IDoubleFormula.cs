namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use a DoubleFormula.
    /// </summary>
    public interface IDoubleFormula : IFormulaProxy
    {
    }
}
