namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Interface of <see cref="IntFormula"/>: Mirrors BooleanFormula for whole numbers. An existing expression is reused, and a new one is created only when none exists.
    /// </summary>
    public interface IIntFormula : IFormulaProxy
    {
    }
}
