/*
 * Linear conversion held in a compu descriptor that must contain exactly one compu scale. The
 * structure and offset checks enforce that count. GetScale and CreateOrGetScale give the base
 * class access to the single scale, and CreateOrGetScale creates the descriptor value and the
 * scale on demand. TrySetNew empties an existing value before rebuilding it through the base
 * class's CreateOrGetCoeffs.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Class for the linear conversion.
    /// </summary>
    public class LinearConversion : LinearConversionBase
    {
        #region Constructor
        public LinearConversion(ICreateablePropertyDescriptor<ICompu> descriptor) : base(descriptor)
        {
        }
        #endregion

        #region Public Methods

        #region Checking of the consistency
        public override ElementCheckResult CheckStructure()
        {
            if (descriptor.Value == null)
            {
                return ElementCheckResult.Empty;
            }

            // Zero scales and more than one scale both fail; the message and the exception are
            // built lazily through the two delegates, only when one of them is asked for.
            if (descriptor.Value.CompuScales.Count != 1)
            {
                return new ElementCheckResult(
                    () => { return SoftwareSystemsMessages.LinearScaleScaleCountMessage(); },
                    () => { return new CompuMethodException(SoftwareSystemsMessages.LinearScaleScaleCountMessage()); });
            }

            // With exactly one scale, the result is that scale's own check.
            return CheckCompuScale(descriptor.Value.CompuScales.First());
        }

        public override ElementCheckResult CheckOffset()
        {
            // The base offset check runs first, and a failure there is returned unchanged; only
            // after it is the scale count checked.
            ElementCheckResult result = base.CheckOffset();
            if (!result)
            {
                return result;
            }

            if (descriptor.Value.CompuScales.Count != 1)
            {
                return new ElementCheckResult(
                    () => { return SoftwareSystemsMessages.LinearScaleScaleCountMessage(); },
                    () => { return new CompuMethodException(SoftwareSystemsMessages.LinearScaleScaleCountMessage()); });
            }
            // Passing both checks returns Empty, the same value CheckStructure uses for a missing
            // descriptor value.
            return ElementCheckResult.Empty;
        }
        #endregion Checking of the consistency
        #endregion Public Methods

        #region Implementation of abstract methods of LinearConversionBase

        #region GetScale / CreateOrGetScale
        protected internal override ICompuScale GetScale()
        {
            if (descriptor.Value == null)
            {
                return null;
            }

            // First throws when the value exists but holds no scale, so callers need a scale to be
            // present; CreateOrGetScale covers that case.
            return descriptor.Value.CompuScales.First();
        }
        protected internal override ICompuScale CreateOrGetScale()
        {
            if (descriptor.Value == null)
            {
                // A missing value and a missing scale are both created here, so that a scale can
                // be returned in every branch.
                descriptor.SetNew();
            }

            if (descriptor.Value.CompuScales.Count <= 0)
            {
                return descriptor.Value.CompuScales.AddNew();
            }

            return descriptor.Value.CompuScales.First();
        }
        #endregion GetScale / CreateOrGetScale

        #region Set and clear the whole conversion
        ///<summary>
        /// Try set a new conversion part.
        ///</summary>
        public override ElementCheckResult TrySetNew()
        {
            ElementCheckResult elementCheck = descriptor.CheckSetNew();
            if (!elementCheck)
            {
                return elementCheck;
            }

            // An existing value is emptied of its default value and all its scales instead of
            // being replaced, and CreateOrGetCoeffs then fills in the coefficients; the result of
            // that call is not part of the returned check.
            if (descriptor.Value != null)
            {
                descriptor.Value.CompuDefaultValue.Clear();
                descriptor.Value.CompuScales.Clear();
            }

            CreateOrGetCoeffs();

            return elementCheck;
        }
        #endregion Set and clear the whole conversion

        #endregion Implementation of abstract methods of LinearConversionBase
    }
}
