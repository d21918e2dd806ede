namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Interface of <see cref="Int64Formula"/>: Same pattern as IntFormula for 64-bit values.
    /// </summary>
    public interface IInt64Formula : IFormulaProxy
    {
    }
}
