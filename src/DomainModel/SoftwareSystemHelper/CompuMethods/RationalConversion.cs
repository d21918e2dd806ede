using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Conversion rule for rational functions conversion.
    /// <remarks>
    /// Rule:
    /// Only the first scale is considered.
    /// </remarks>
    /// </summary>
    public class RationalConversion : RationalConversionBase
    {
        #region Construction

        /// <summary>
        /// Initialize a rational conversion
        /// </summary>
        /// <param name="descriptor"></param>
        public RationalConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
        }
        #endregion Construction

        #region IConversionBase Members

        /// <summary>
        /// Gets the <see cref="ConversionKind"/>.
        /// </summary>
        /// <returns>The <see cref="ConversionKind"/>.</returns>

        public override ConversionKind Kind()
        {
            return ConversionKind.Rational;
        }

        #endregion IConversionBase Members

        /// <summary>
        /// TrySetNew
        /// </summary>
        /// <returns>An elements's check result,</returns>
        public override ElementCheckResult TrySetNew()
        {
            ElementCheckResult result = descriptor.CheckSetNew();
            if (!result)
            {
                return result;
            }

            // A fresh rational conversion keeps no earlier scales or default value, so only the
            // single coefficient scale below remains.
            if (descriptor.Value != null)
            {
                descriptor.Value.CompuDefaultValue.Clear();
                descriptor.Value.CompuScales.Clear();
            }

            // Passing true creates the coefficients, and the scale and compu if needed, so the
            // result has exactly one scale as CheckStructure requires.
            CreateOrGetCoeffs(true);

            return result;
        }

        public override ElementCheckResult CheckStructure()
        {
            if (descriptor.Value == null)
            {
                // No compu counts as empty, which is structurally valid.
                return ElementCheckResult.Empty;
            }
            // A pure rational conversion needs exactly one scale. Zero scales or additional scales
            // both give the scale-count message.
            if (descriptor.Value.CompuScales.Count != 1)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.RatFuncScaleCountMessage, () => new CompuMethodException(SoftwareSystemsMessages.RatFuncScaleCountMessage()));
            }
            return base.CheckStructure();
        }

        #region RationalConversion Members

        /// <summary>
        /// Gets the first scale, or <see langword="null"/> if no scale exists.
        /// An internal method for inhertited classes
        /// </summary>
        /// <returns>The <see cref="ICompuScale"/>.</returns>
        protected internal override ICompuScale GetScale()
        {
            if (descriptor.Value == null)
            {
                return null;
            }
            return descriptor.Value.CompuScales.FirstOrDefault();
        }

        /// <summary>
        /// Gets the first scale. If the compu method has no compu, it is created; if it has no scale, a new scale is added.
        /// </summary>
        protected internal override ICompuScale CreateOrGetScale()
        {
            // The compu is created on demand, so callers always get a scale back, unlike GetScale,
            // which may return null.
            if (descriptor.Value == null)
            {
                descriptor.SetNew();
            }
            if (descriptor.Value.CompuScales.Any())
            {
                return descriptor.Value.CompuScales.First();
            }
            // Adds the first scale only when the list is empty, so repeated calls do not add more
            // scales.
            return descriptor.Value.CompuScales.AddNew();
        }

        #endregion RationalConversion Members
    }
}
