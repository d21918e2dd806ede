using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Conversions (CompuMethods) that use a predefined scale (CompuScale) as replacement for their
    /// preexisting, potentially inconsistent contents should inherit from this class.
    /// </summary>
    public abstract class SpecialScaleConversionBase : ConversionWithDefaultValue
    {
        /// <summary>
        /// Retrieves the scale that should be used as replacement in case of inconsistencies.
        /// </summary>
        /// <returns>The scale to use as replacement.</returns>
        public abstract ICompuScale GetSpecialScale();

        #region constructor

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        /// <param name="descriptor">Descriptor of the property that holds the reference to the containing
        /// CompuMethod.</param>
        protected SpecialScaleConversionBase(ICreateablePropertyDescriptor<ICompu> descriptor) : base(descriptor)
        {
        }

        #endregion
    }
}
