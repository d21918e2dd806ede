namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use an Int64Formula.
    /// </summary>
    public interface IInt64Formula : IFormulaProxy
    {
    }
}
