using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    ///<summary>
    /// Base class for SoftwareSystem conversion rules.
    /// Contains common base for special scale conversion which contain a part for conversion of text scales and also have a common parent.
    ///</summary>
    public class RationalAndTexttable : SpecialScaleConversionBase, IRationalAndTexttableConversion
    {
        #region Fields

        private RationalAggregatedConversion rationalPart;
        private TexttableAggregatedConversion textPart;

        #endregion Fields

        #region Construction

        /// <summary>
        /// Conversion for RationalAndText must manage the aggregated parts itself. They are created together with the conversion and can be cleared individually.
        /// </summary>
        public RationalAndTexttable(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
            // The parts exist for the whole lifetime of the conversion, so RationalPart and
            // TextPart are never null.
            Initialize();
        }

        #endregion Construction

        #region IConversionBase Members

        /// <summary>
        /// Gets the <see cref="ConversionKind"/>.
        /// </summary>
        /// <returns>The <see cref="ConversionKind"/>.</returns>
        public override ConversionKind Kind()
        {
            return ConversionKind.RationalAndText;
        }

        #endregion IConversionBase Members



        private void Initialize()
        {
            // Both parts share this conversion's descriptor, so they operate on the same compu and
            // its scale list. The text part also gets this conversion as its owner.
            textPart = new TexttableAggregatedConversion(this, descriptor);
            rationalPart = new RationalAggregatedConversion(descriptor);
        }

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
            // Existing default value and scales are dropped before SetNew, so the new parts start
            // from an empty compu.
            if (descriptor.Value != null)
            {
                descriptor.Value.CompuDefaultValue.Clear();
                descriptor.Value.CompuScales.Clear();
            }

            descriptor.SetNew();
            // The rational part is created before the text part so that it takes the first scale,
            // which GetCoeffs and the Skip(1) loops rely on.
            CreateRationalPart();
            CreateTextPart();
            return result;
        }

        public override ElementCheckResult TryClear()
        {
            return rationalPart.TryClear();
        }

        private ElementCheckResult CreateRationalPart()
        {
            return rationalPart.TrySetNew();
        }

        private ElementCheckResult CreateTextPart()
        {
            return textPart.TrySetNew();
        }
        /// <summary>
        /// Gets a <see cref="ElementCheckResult"/> which indicates if the parts of the conversion are properly created and defined.
        /// </summary>
        /// <returns>Element result if the conversion contains first a rational part, then a text part or is empty.</returns>
        public override ElementCheckResult CheckStructure()
        {
            ElementCheckResult result = default(ElementCheckResult);
            if (!result || IsEmpty())
            {
                return result;
            }

            // A structure with content needs at least the rational scale at index 0 before the
            // parts are checked.
            if (descriptor.Value.CompuScales.Count < 1)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.RatFuncScaleCountMessage, () => new CompuMethodException(SoftwareSystemsMessages.RatFuncScaleCountMessage()));
            }

            // The rational part is checked first, and the text part is combined with it only
            // through the && operator of ElementCheckResult.
            ElementCheckResult firstOnly = RationalPart.CheckStructure();
            result = firstOnly && TextPart.CheckStructure();

            return result;
        }

        /// <summary>
        /// Check the limits of this conversion. Nothing to check for this conversion.
        /// </summary>
        /// <returns>An empty <see cref="ElementCheckResult"/>.</returns>
        public override ElementCheckResult CheckLimits()
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks if the conversion can be computed, e.g. the structure is valid and it is not empty.
        /// Expressions are checked but not evaluated.
        /// </summary>
        /// <returns>If the conversion is valid.</returns>
        public override RawMessage CheckCanBeComputed(ICompuMethod owner)
        {
            if (IsEmpty())
            {
                return SoftwareSystemsMessages.ConversionEmptyMessage(owner, owner.Category.Value);
            }
            RawMessage errorMessage = CheckStructure().Message;
            if (errorMessage != null)
            {
                return errorMessage;
            }
            // The coefficients come from the first scale. If there is no compu or no scale, null
            // is passed on and CanComputeLinear reports it.
            errorMessage = LinearConversionBase.CanComputeLinear(GetCoeffs());
            if (errorMessage != null)
            {
                return errorMessage;
            }

            // Scale 0 holds the rational function, so only the scales after it are text-table
            // scales. Each needs two computable limits and a non-empty resulting symbol. The first
            // failure ends the check, so at most one message comes back.
            foreach (ICompuScale cs in descriptor.Value.CompuScales.Skip(1))
            {
                // check upper and lower limits of the text tables
                if (cs.LowerLimit.Value == null || !cs.LowerLimit.Value.CheckCalculate(null) || cs.UpperLimit.Value == null || !cs.UpperLimit.Value.CheckCalculate(null))
                {
                    return SoftwareSystemsMessages.TextCompuScaleInvalidLimitMessage(owner);
                }
                // check if there's a result symbol
                if (string.IsNullOrEmpty(cs.GetResultingSymbol()))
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
            // Returns null when the first scale has no coefficients set.
            return descriptor.Value.CompuScales.First().CompuRationalCoeffs.Value;
        }

        /// <summary>
        /// Checks two conversions for compatibility.
        /// Both rational and text parts must be compatible.
        /// </summary>
        public override bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver, IList<RawMessage> result, bool allowDegradation)
        {
            // Only another RationalAndTexttable can be compared. Any other receiver kind is
            // reported as a category mismatch.
            if (!(receiver is RationalAndTexttable other))
            {
                result?.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
                return false;
            }

            if (descriptor.Value == null)
            {
                if (other.descriptor.Value != null)
                {
                    result?.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right,
                        "0", other.descriptor.Value.CompuScales.Count.ToString()));
                    return false;
                }
                // Neither side has a compu. They are compatible unless the caller's list already
                // holds messages.
                return result == null || result.Count == 0;
            }

            if (other.descriptor.Value == null)
            {
                result?.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right,
                    descriptor.Value.CompuScales.Count.ToString(), "0"));
                return false;
            }
            // With degradation allowed, the scale counts may differ. Text scales are then matched
            // individually below.
            if (!allowDegradation && descriptor.Value.CompuScales.Count != other.descriptor.Value.CompuScales.Count)
            {
                result?.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right,
                    descriptor.Value.CompuScales.Count.ToString(), other.descriptor.Value.CompuScales.Count.ToString()));
                return false;
            }

            // The rational result is not returned directly; any problem it finds shows up as a
            // message in result, or ends the check at once when result is null.
            if (!RationalPart.CheckIsCompatible(left, right, other.RationalPart, result, allowDegradation) && result == null)
            {
                return false;
            }

            // rational function is included in the returned scales, so it can be skipped
            foreach (ICompuScale cm in descriptor.Value.CompuScales.Skip(1))
            {
                if (TexttableConversion.GetMatchingScale(cm, other.descriptor.Value.CompuScales.Skip(1)) == null)
                {
                    result?.Add(SoftwareSystemsMessages.NoMatchingTextScaleMessage(left, right));
                    return false;
                }

            }

            // With no message list, rational-part problems have already returned false, so true is
            // returned once the counts and text scales match.
            if (result != null)
            {
                return result.Count == 0;
            }
            return true;
        }
        public IRationalConversion RationalPart => rationalPart;

        public ITexttableConversion TextPart => textPart;

        public ICompuScale GetRationalScale()
        {
            return GetSpecialScale();
        }
        /// <summary>
        /// The special scale is the rational part's scale, i.e. the first entry of the scale list.
        /// </summary>
        public override ICompuScale GetSpecialScale()
        {
            return rationalPart.GetScale();
        }
    }
}
