namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use a Int64Formula.
    /// </summary>
    public interface IInt64Formula : IFormulaProxy
    {
    }
}
