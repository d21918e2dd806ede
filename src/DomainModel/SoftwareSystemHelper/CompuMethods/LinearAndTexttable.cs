/*
 * Models a conversion that shares one compu descriptor between a linear part and a texttable part.
 * The first compu scale carries the rational coefficients of the linear part, and every later
 * scale is a text scale. Both part objects are built once from the same descriptor, so they read
 * and write the same scale list. Setting up a new conversion resets the descriptor, then asks the
 * linear part and afterwards the text part to create their content. The check methods run the two
 * parts one after the other and stop at the first failing result, and the compatibility check
 * requires the receiver to be of this same class.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Class for the combined of linear and texttable conversion
    /// </summary>
    public class LinearAndTexttable : SpecialScaleConversionBase, ILinearAndTexttableConversion
    {
        /// <summary>
        /// Both fields are assigned in Initialize and wrap the same descriptor as this object; the
        /// public LinearPart and TextPart properties expose them through their interfaces.
        /// </summary>
        private LinearAggregatedConversion linearPart;
        private TexttableAggregatedConversion textPart;

        #region Constructor
        public LinearAndTexttable(ICreateablePropertyDescriptor<ICompu> descriptor) : base(descriptor)
        {
            Initialize();
        }

        private void Initialize()
        {
            linearPart = new LinearAggregatedConversion(descriptor);
            // The text part also receives this object, unlike the linear part, which gets only the
            // descriptor.
            textPart = new TexttableAggregatedConversion(this, descriptor);
        }
        #endregion

        #region Conversion Base Overrides
        public override ConversionKind Kind()
        {
            return ConversionKind.LinearAndTexttable;
        }

        #region Set and clear the whole conversion
        public override ElementCheckResult TrySetNew()
        {
            // If the descriptor refuses a new value, nothing is reset and the failed check is
            // returned as it is.
            ElementCheckResult elementCheck = descriptor.CheckSetNew();
            if (!elementCheck)
            {
                return elementCheck;
            }

            descriptor.SetNew();

            // The linear part is created before the text part; GetCoeffs and the Skip(1) loops
            // read the first scale as the linear one. The results of both creation calls are
            // dropped, so the returned value reflects only the descriptor check.
            CreateLinearPart();

            CreateTextPart();

            return elementCheck;
        }


        public override ElementCheckResult TryClear()
        {
            // Clearing is delegated to the linear part, which works on the same descriptor as the
            // text part.
            return LinearPart.TryClear();
        }

        private ElementCheckResult CreateLinearPart()
        {
            return linearPart.TrySetNew();
        }

        private ElementCheckResult CreateTextPart()
        {
            return textPart.TrySetNew();
        }
        #endregion Set and clear the whole conversion

        #region Check the consistency
        public override ElementCheckResult CheckStructure()
        {
            if (IsEmpty())
            {
                return ElementCheckResult.Empty;
            }

            // Linear structure is checked first; the text part is only checked once the linear
            // part passes, and the two results are then joined with &.
            ElementCheckResult separateSubStructure = LinearPart.CheckStructure();
            if (!separateSubStructure)
            {
                return separateSubStructure;
            }

            return separateSubStructure & TextPart.CheckStructure();
        }

        public override ElementCheckResult CheckLimits()
        {
            if (IsEmpty())
            {
                return ElementCheckResult.Empty;
            }

            // Here the order is reversed: text limits come first, and linear limits are checked
            // only if the text limits pass.
            ElementCheckResult result = TextPart.CheckLimits();
            if (!result)
            {
                return result;
            }

            return result & LinearPart.CheckLimits();
        }

        public override RawMessage CheckCanBeComputed(ICompuMethod owner)
        {
            if (IsEmpty())
            {
                return SoftwareSystemsMessages.ConversionEmptyMessage(owner, owner.Category.Value);
            }

            // Check structure (at least one scale, that each one is valid)
            RawMessage message = CheckStructure().Message;
            if (message != null)
            {
                return message;
            }

            // The coefficients of the first scale must allow a linear computation; GetCoeffs hands
            // over null when there is no value or no scale.
            message = LinearConversionBase.CanComputeLinear(GetCoeffs());
            if (message != null)
            {
                return message;
            }

            // Every scale after the first is a text scale and needs both limits present and
            // calculable plus a non-empty resulting symbol; the first failing scale decides the
            // message. With only the linear scale the loop does nothing and null, meaning
            // computable, is returned.
            foreach (ICompuScale scale in descriptor.Value.CompuScales.Skip(1))
            {
                if (scale.LowerLimit.Value == null || !scale.LowerLimit.Value.CheckCalculate() ||
                    scale.UpperLimit.Value == null || !scale.UpperLimit.Value.CheckCalculate())
                {
                    return SoftwareSystemsMessages.TextCompuScaleInvalidLimitMessage(owner);
                }

                if (string.IsNullOrEmpty(scale.GetResultingSymbol()))
                {
                    return SoftwareSystemsMessages.TextCompuScaleSymbolMissingMessage(owner);
                }
            }

            return null;
        }

        private ICompuRationalCoeffs GetCoeffs()
        {
            if (descriptor.Value == null || descriptor.Value.CompuScales.Count < 1)
            {
                return null;
            }

            return descriptor.Value.CompuScales.First().CompuRationalCoeffs.Value;
        }
        #endregion Check the consistency

        #region CheckIsCompatible
        public override bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver, IList<RawMessage> result,
            bool allowDegradation)
        {
            // receiver must be a LinearAndTexttableConversion
            if (!(receiver is LinearAndTexttable receiverConversion))
            {
                // A null result list means the caller wants only the boolean, so messages are
                // added only when a list is given; this holds throughout the method.
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
                }

                return false;
            }

            // An empty descriptor is compatible only with an empty receiver; an empty value on one
            // side is reported as a scale count of 0 against the other side's count.
            if (descriptor.Value == null)
            {
                if (receiverConversion.descriptor.Value != null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.
                            TableCompuScaleCountDiffersMessage(left, right, "0", receiverConversion.descriptor.Value.CompuScales.Count.ToString()));
                    }

                    return false;
                }

                // When both are empty, the answer also depends on messages already in result, so a
                // list that arrives non-empty yields false.
                return result == null || result.Count == 0;
            }

            if (receiverConversion.descriptor.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.
                        TableCompuScaleCountDiffersMessage(left, right, descriptor.Value.CompuScales.Count.ToString(), "0"));
                }

                return false;
            }

            // Without degradation the scale counts must match exactly; for example, 3 scales here
            // against 4 on the receiver adds a message with "3" and "4" and returns false. With
            // degradation allowed, the counts may differ.
            if (!allowDegradation && descriptor.Value.CompuScales.Count != receiverConversion.descriptor.Value.CompuScales.Count)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.
                        TableCompuScaleCountDiffersMessage(left, right, descriptor.Value.CompuScales.Count.ToString(),
                                                                                  receiverConversion.descriptor.Value.CompuScales.Count.ToString()));
                }

                return false;
            }

            // The linear result is not returned directly; any problem it finds shows up as a
            // message in result, or ends the check at once when result is null.
            if (!LinearPart.CheckIsCompatible(left, right, receiverConversion.LinearPart, result, allowDegradation) && result == null)
            {
                return false;
            }

            // Each text scale here needs a matching text scale among the receiver's text scales,
            // and the receiver's first, linear scale is skipped too. The check runs one way only,
            // so extra receiver scales are not looked at, and the first miss returns false even
            // when result is given.
            foreach (ICompuScale scale in descriptor.Value.CompuScales.Skip(1))
            {
                if (TexttableConversion.GetMatchingScale(scale, receiverConversion.descriptor.Value.CompuScales.Skip(1)) == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.NoMatchingTextScaleMessage(left, right));
                    }
                    return false;
                }
            }

            // With a list, success means no message was added by this method, by the linear check,
            // or by the caller before the call.
            if (result != null)
            {
                return result.Count == 0;
            }

            return true;
        }
        #endregion CheckIsCompatible
        #endregion Conversion Base Overrides

        /// <summary>
        /// Gets the linear conversion part
        /// </summary>
        public ILinearConversion LinearPart => linearPart;

        /// <summary>
        /// Gets the texttable conversion part
        /// </summary>
        public ITexttableConversion TextPart => textPart;

        /// <summary>
        /// Gets the linear compu scale or null if not exist.
        /// </summary>
        public ICompuScale GetLinearScale()
        {
            // Returns the same scale as GetSpecialScale, which is the one the linear part reports.
            return GetSpecialScale();
        }
        /// <summary>
        /// Gets the linear compu scale or null if not exist.
        /// </summary>
        public override ICompuScale GetSpecialScale()
        {
            // The special scale of this combined conversion is the linear part's scale.
            return linearPart.GetScale();
        }
    }
}
