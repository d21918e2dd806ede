namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use a FormulaProxy.
    /// </summary>
    public interface IFormulaProxy
    {
    }
}
