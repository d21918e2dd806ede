namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use a BooleanFormula.
    /// </summary>
    public interface IBooleanFormula : IFormulaProxy
    {
    }
}
