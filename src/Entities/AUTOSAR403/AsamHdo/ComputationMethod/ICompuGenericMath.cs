using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    /// <summary>
    /// The interface through which other elements use a CompuGenericMath.
    /// </summary>
    public interface ICompuGenericMath : IFormulaExpression
    {
    }
}
