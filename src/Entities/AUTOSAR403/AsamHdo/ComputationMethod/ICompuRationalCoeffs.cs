using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    /// <summary>
    /// The interface through which other elements use a CompuRationalCoeffs.
    /// </summary>
    public interface ICompuRationalCoeffs : IARObject
    {
    }
}
