namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use an IntFormula.
    /// </summary>
    public interface IIntFormula : IFormulaProxy
    {
    }
}
