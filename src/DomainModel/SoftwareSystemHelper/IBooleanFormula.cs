namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Interface of <see cref="BooleanFormula"/>.
    /// </summary>
    public interface IBooleanFormula : IFormulaProxy
    {
    }
}
