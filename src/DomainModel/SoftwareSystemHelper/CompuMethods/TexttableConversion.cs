/*
 * Wraps a texttable compu-method descriptor, where each scale maps a numeric range to a text
 * symbol. CheckStructure rejects scales that carry a mask, a numeric constant or rational
 * coefficients. TrySetCompuDefaultTextValue and CheckCanBeComputed both run that check before they
 * go further. CheckLimits checks the ranges for order and overlap. CheckIsCompatible compares two
 * texttables scale by scale through GetMatchingScale. All members read the shared
 * descriptor.Value, where null means no compu exists yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{

    /// <summary>
    /// Wrapper for conversions of type Texttable
    /// </summary>
    public class TexttableConversion : MultiScaleConversion, ITexttableConversion
    {
        /// <summary>
        /// Keeps no state of its own; every member works through the descriptor passed to the base
        /// class.
        /// </summary>
        public TexttableConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        { }

        /// <summary>
        /// The kind of the compu-method.
        /// </summary>
        /// <returns>The kind of the compu-method.</returns>
        public override ConversionKind Kind()
        {
            return ConversionKind.Texttable;
        }

        /// <summary>
        /// Scans the scales in order and reports only the first violation, testing each scale for
        /// mask, then constant, then rational coefficients. With no compu at all the result is
        /// Empty.
        /// </summary>
        public override ElementCheckResult CheckStructure()
        {
            if (this.descriptor.Value == null)
            {
                return ElementCheckResult.Empty;
            }
            foreach (ICompuScale scale in descriptor.Value.CompuScales)
            {
                if (scale.Mask.Value != null)
                {
                    return new ElementCheckResult(SoftwareSystemsMessages.TexttableScaleMaskMessage, () => new CompuMethodException(SoftwareSystemsMessages.TexttableScaleMaskMessage()));
                }
                if (scale.CompuConst.Value != null)
                {
                    // A constant holding only text passes this check; only a numeric V or Vf makes
                    // the scale invalid for a texttable.
                    if ((scale.CompuConst.Value.V.Value != null) || (scale.CompuConst.Value.Vf.Value != null))
                    {
                        return new ElementCheckResult(SoftwareSystemsMessages.TexttableCompuConstMessage, () => new CompuMethodException(SoftwareSystemsMessages.TexttableCompuConstMessage()));
                    }
                }
                if (scale.CompuRationalCoeffs.Value != null)
                {
                    return new ElementCheckResult(SoftwareSystemsMessages.TexttableRationalCoeffsMessage, () => new CompuMethodException(SoftwareSystemsMessages.TexttableRationalCoeffsMessage()));
                }
            }
            return default(ElementCheckResult);
        }


        /// <summary>
        /// The new text scale.
        /// </summary>
        /// <value>The new text scale.</value>
        public virtual ICompuScale AddNewTextScale()
        {
            // Creates the compu on demand, so adding a scale also works on an empty conversion.
            if (this.descriptor.Value == null)
            {
                this.descriptor.SetNew(true);
            }
            // The new scale is cast to the concrete CompuScale type. Its limits are then
            // initialised against the collection, which already contains the new scale at that
            // point.
            CompuScale result = (CompuScale)this.descriptor.Value.CompuScales.AddNew(true);
            result.InitCompuScaleLimits(this.descriptor.Value.CompuScales);
            return result;
        }

        #region DefaultValueProvider Stuff
        /// <summary>
        /// Gets the default value of the <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompu" />.
        /// </summary>
        /// <value>
        /// The default value of the <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompu" />.
        /// </value>
        public string CompuDefaultTextValue
        {
            get
            {
                // Returns null when there is no compu or no default value. The returned Vt text
                // may itself be null.
                if ((this.descriptor.Value != null) && (this.descriptor.Value.CompuDefaultValue.Value != null))
                {
                    return this.descriptor.Value.CompuDefaultValue.Value.Vt.Value;
                }
                return null;
            }
        }


        /// <summary>
        /// Checks the compu default value.
        /// </summary>
        /// <returns>An <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" />.</returns>
        public ElementCheckResult CheckCompuDefaultTextValue()
        {
            // Always reports Empty and applies no rule to the default text.
            return ElementCheckResult.Empty;
        }


        /// <summary>
        /// Sets the compu default value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public ElementCheckResult TrySetCompuDefaultTextValue(String value)
        {
            // Precondition: the compu must already exist. This method never creates it and asks
            // the caller to do so first.
            if (IsEmpty())
            {
                return new ElementCheckResult(SoftwareSystemsMessages.CallTrySetNewForConversionMessage, () => new CompuMethodException(SoftwareSystemsMessages.CallTrySetNewForConversionMessage()));
            }
            // Joins the writeability check with the structure check, so a read-only compu or a
            // malformed table both stop the write. The failing result is handed back unchanged.
            ElementCheckResult checkResult = ((IBaseElement)descriptor.Value).CheckIsWriteable() & CheckStructure();
            if (!checkResult)
            {
                return checkResult;
            }
            // Creates the default-value element on first use; later calls reuse it.
            if (this.descriptor.Value.CompuDefaultValue.Value == null)
            {
                this.descriptor.Value.CompuDefaultValue.SetNew(true);
            }
            // The numeric parts are reset so the default holds only the text: V and Vf are
            // cleared before Vt is written.
            this.descriptor.Value.CompuDefaultValue.Value.V.Set(null);
            this.descriptor.Value.CompuDefaultValue.Value.Vf.Clear();
            this.descriptor.Value.CompuDefaultValue.Value.Vt.Set(value);
            return ElementCheckResult.Empty;
        }

        #endregion DefaultValueProvider Stuff


        /// <summary>
        /// Checks the scale limits.
        /// </summary>
        /// <returns>An ElementCheckResult.</returns>
        public override ElementCheckResult CheckLimits()
        {
            // Collects one (lower, upper) pair for each scale whose two limits are both present. A
            // scale missing either limit is skipped here and is not reported.
            List<Tuple<double, double>> scales = new List<Tuple<double, double>>();
            foreach (ICompuScale scale in this.Scales)
            {
                if ((scale.LowerLimit.Value != null) && (scale.UpperLimit.Value != null))
                {
                    double lowerLimitValue = 0;
                    double upperLimitValue = 0;
                    // A limit that cannot be calculated stops the whole check with an
                    // unsupported-limit result, before any ordering is tested.
                    if (scale.LowerLimit.Value.CheckCalculate())
                    {
                        lowerLimitValue = (double)scale.LowerLimit.Value.CalculatedValue();
                    }
                    else
                    {
                        return new ElementCheckResult(SoftwareSystemsMessages.UnsupportedLimitDefinitionMessage, () => new UnsupportedLimitException());
                    }
                    if (scale.UpperLimit.Value.CheckCalculate())
                    {
                        upperLimitValue = (double)scale.UpperLimit.Value.CalculatedValue();
                    }
                    else
                    {
                        return new ElementCheckResult(SoftwareSystemsMessages.UnsupportedLimitDefinitionMessage, () => new UnsupportedLimitException());
                    }
                    // Equal limits are accepted, so a scale may cover a single value, for example
                    // [3,3].
                    if (lowerLimitValue > upperLimitValue)
                    {
                        return new ElementCheckResult(SoftwareSystemsMessages.LimitUnsortedMessage, () => new LimitUnsortedException());
                    }
                    scales.Add(new Tuple<double, double>(lowerLimitValue, upperLimitValue));
                }
            }

            // Sort ASC by values of lower limit
            scales.Sort();

            // Compares each range with the one before it. Touching ranges pass: [0,2] then [2,5]
            // is fine because 2 > 2 is false. [0,3] then [2,5] is reported as overlapping because
            // 3 > 2.
            for (int i = 1; i < scales.Count; i++)
            {
                if (scales[i - 1].Item2 > scales[i].Item1 /* lower... */ )
                {
                    return new ElementCheckResult(SoftwareSystemsMessages.LimitsOverlapMessage, () => new LimitsOverlapException());
                }
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Returns null when the table can be computed, otherwise the first message found. The
        /// checks run in this order: empty compu, structure errors, then per-scale limit and symbol
        /// problems.
        /// </summary>
        public override RawMessage CheckCanBeComputed(ICompuMethod owner)
        {
            if (IsEmpty())
            {
                return SoftwareSystemsMessages.ConversionEmptyMessage(owner, owner.Category.Value);
            }

            RawMessage message = this.CheckStructure().Message;
            if (message != null)
            {
                return message;
            }

            foreach (ICompuScale scale in this.descriptor.Value.CompuScales)
            {
                // Unlike CheckLimits, a missing or uncalculable limit on any scale makes the table
                // non-computable.
                if (scale.LowerLimit.Value == null || !scale.LowerLimit.Value.CheckCalculate() || scale.UpperLimit.Value == null || !scale.UpperLimit.Value.CheckCalculate())
                {
                    return SoftwareSystemsMessages.TextCompuScaleInvalidLimitMessage(owner);
                }
                // Every scale must resolve to a non-empty symbol, since the symbol is the text the
                // conversion produces.
                if (string.IsNullOrEmpty(scale.GetResultingSymbol()))
                {
                    return SoftwareSystemsMessages.TextCompuScaleSymbolMissingMessage(owner);
                }
            }
            return null;
        }

        /// <summary>
        /// The result list may be null; messages are added only when a list is given. The method
        /// returns at the first incompatibility, so at most one message is added per call.
        /// </summary>
        public override bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver, IList<RawMessage> result, bool allowDegradation)
        {
            // Any receiver that is not a texttable fails with a category mismatch.
            TexttableConversion conv_top = receiver as TexttableConversion;
            if (conv_top == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
                }
                return (false);
            }
            // Two empty conversions are compatible. If only one side is empty, the mismatch is
            // reported as a scale-count difference with "0" for the empty side.
            if (this.descriptor.Value == null)
            {
                if (conv_top.descriptor.Value != null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right, "0", conv_top.descriptor.Value.CompuScales.Count.ToString()));
                    }
                    return (false);
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (conv_top.descriptor.Value == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right, this.descriptor.Value.CompuScales.Count.ToString(), "0"));
                    }
                    return (false);
                }
            }
            // Without degradation, both sides must have the same number of scales. For example, 2
            // scales against 3 fails here, but with allowDegradation the same pair can pass if
            // both scales on this side find a match.
            if (!allowDegradation && (this.descriptor.Value.CompuScales.Count != conv_top.descriptor.Value.CompuScales.Count))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right, this.descriptor.Value.CompuScales.Count.ToString(), conv_top.descriptor.Value.CompuScales.Count.ToString()));
                }
                return (false);
            }
            // Compare Scales. Right can have more scales than the left
            foreach (ICompuScale scale in this.descriptor.Value.CompuScales)
            {
                ICompuScale scaleDegradated = GetMatchingScale(scale, conv_top.descriptor.Value.CompuScales);
                if (scaleDegradated == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.NoMatchingTextScaleMessage(left, right));
                    }
                    return (false);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the first scale in rightEnum whose calculated lower and upper limits and
        /// resulting symbol all equal those of the given scale, or null if none does. Limits are
        /// compared as exact doubles with no tolerance. Two null calculated values count as equal
        /// under lifted nullable equality. Symbols are compared case-sensitively.
        /// </summary>
        internal static ICompuScale GetMatchingScale(ICompuScale scale, IEnumerable<ICompuScale> rightEnum)
        {
            foreach (ICompuScale scale2 in rightEnum)
            {
                double? tempValue = scale2.LowerLimit.Value.CalculatedValue();
                double? tempValue2 = scale.LowerLimit.Value.CalculatedValue();
                // The upper limits and symbols are only computed when the lower limits already
                // agree.
                if (tempValue == tempValue2)
                {
                    tempValue = scale2.UpperLimit.Value.CalculatedValue();
                    tempValue2 = scale.UpperLimit.Value.CalculatedValue();
                    if ((tempValue == tempValue2) && (String.Equals(scale.GetResultingSymbol(), scale2.GetResultingSymbol())))
                    {
                        return scale2;
                    }
                }
            }
            return null;
        }
    }
}
