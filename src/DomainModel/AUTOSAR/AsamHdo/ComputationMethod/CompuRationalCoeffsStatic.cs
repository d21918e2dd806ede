using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompuRationalCoeffsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ICompuRationalCoeffs.CompuNumerator"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompuNumerator;

        /// <summary>
        /// Gets the static instance for <see cref="ICompuRationalCoeffs.CompuDenominator"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompuDenominator;
    }
}
