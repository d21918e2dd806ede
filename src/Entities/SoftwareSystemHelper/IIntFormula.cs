namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use a IntFormula.
    /// </summary>
    public interface IIntFormula : IFormulaProxy
    {
    }
}
