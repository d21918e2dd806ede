using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    /// <summary>
    /// The interface through which other elements use a CompuRationalCoeffs.
    /// </summary>
    public interface ICompuRationalCoeffs : IARObject
    {
        /// <summary>The COMPU-NUMERATOR.</summary>
        ICreateablePropertyDescriptor<ICompuNominatorDenominator> CompuNumerator { get; }

        /// <summary>The COMPU-DENOMINATOR.</summary>
        ICreateablePropertyDescriptor<ICompuNominatorDenominator> CompuDenominator { get; }
    }
}
