/*
 * Models a linear conversion as a compu scale whose rational coeffs hold two numerator terms
 * (offset first, factor last) and one denominator term, so a raw value x maps to (n0 + n1 * x) /
 * d0. Subclasses supply GetScale, which may return null and never creates anything, and
 * CreateOrGetScale, which builds the scale on demand. Getters such as Offset and Lsb read through
 * GetCoeffs and validate the structure with CheckCoeffs before evaluating terms. Setters pass
 * descriptor.CheckSetNew and then CreateOrGetCoeffs, which fills in missing parts with defaults.
 * Compute and ComputeInverse evaluate the formula and its inverse, and CheckIsCompatible compares
 * derived Lsb and Offset values according to the receiver's kind.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Base component class for linear conversions
    /// </summary>
    public abstract class LinearConversionBase : ConversionWithDefaultValue, ILinearConversion
    {
        #region Class Management

        /// <summary>
        /// The descriptor is handed to the base class; TrySetOffset and TrySetLsb consult it
        /// through descriptor.CheckSetNew before changing anything.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerStepThrough]
        protected LinearConversionBase(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the basic compu conversion information
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerStepThrough]
        protected internal abstract ICompuScale CreateOrGetScale();

        /// <summary>
        /// The compu scale of the conversion
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerStepThrough]
        protected internal abstract ICompuScale GetScale();

        /// <summary>
        /// Checks if a compu scale is valid for a linear conversion: no default value and no label nor symbol 
        /// </summary>
        /// <returns>The validity check result</returns>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal static ElementCheckResult CheckCompuScale(ICompuScale scale)
        {
            // Checks run in a fixed order and stop at the first failure, so a scale with both a
            // mask and a symbol reports only the mask; mask, short label, symbol, inverse value
            // and constant must all be absent.
            if (scale.Mask.Value != null)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.LinearScaleMaskMessage, () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleDefaultValueMessage()));
            }
            if (scale.ShortLabel.Value != null)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.LinearScaleShortLabelMessage, () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleShortLabelMessage()));
            }
            if (scale.Symbol.Value != null)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.LinearScaleSymbolMessage, () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleSymbolMessage()));
            }
            if (scale.CompuInverseValue.Value != null)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.LinearScaleCompuInverseValueMessage, () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleDefaultValueMessage()));
            }
            if (scale.CompuConst.Value != null)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.LinearCompuConstMessage, () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleDefaultValueMessage()));
            }
            // Structural rule for a linear scale: coeffs present, exactly two numerator terms and
            // exactly one denominator term, e.g. [0, 1] over [1] passes, [0] or three terms fail;
            // the short-circuit order keeps the Count accesses from reaching a null value.
            if (scale.CompuRationalCoeffs.Value == null || scale.CompuRationalCoeffs.Value.CompuNumerator.Value == null || scale.CompuRationalCoeffs.Value.CompuDenominator.Value == null || scale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Count != 2 || scale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.Count != 1)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.LinearRationalCoeffsMessage, () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleDefaultValueMessage()));
            }
            return ElementCheckResult.Empty;
        }

        public override ElementCheckResult CheckLimits()
        {
            // NO check is possible with linear conversion, limits ... are not handled
            return ElementCheckResult.Empty;
        }

        public override RawMessage CheckCanBeComputed(ICompuMethod owner)
        {
            // An empty conversion is reported with the owner and its category before anything
            // else, and the coefficient formulas are evaluated only when the structure check
            // yields no message.
            if (IsEmpty())
            {
                return SoftwareSystemsMessages.ConversionEmptyMessage(owner, owner.Category.Value);
            }
            var message = CheckStructure().Message;
            if (message != null)
            {
                return message;
            }
            return CanComputeLinear(GetCoeffs());
        }

        /// <summary>
        /// Checks the validity of a linear conversion
        /// </summary>
        /// <param name="rationalCoeffs">The rational coeffs element to check</param>
        /// <returns>The validity check result</returns>
        internal static RawMessage CanComputeLinear(ICompuRationalCoeffs rationalCoeffs)
        {
            // Numerator terms are checked before denominator terms and the first failing message
            // is returned; null means every term can be calculated, and numerator and denominator
            // must be non-null since they are dereferenced directly.
            foreach (var variationPoint in rationalCoeffs.CompuNumerator.Value.V)
            {
                var message = ((IFormulaExpression)variationPoint).CheckCalculate().Message;
                if (message != null)
                {
                    return message;
                }
            }
            foreach (var variationPoint in rationalCoeffs.CompuDenominator.Value.V)
            {
                var message = ((IFormulaExpression)variationPoint).CheckCalculate().Message;
                if (message != null)
                {
                    return message;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the rational coeffs element
        /// </summary>
        /// <returns>The rational coeffs element</returns>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerStepThrough]
        protected internal ICompuRationalCoeffs GetCoeffs()
        {
            // Null comes back both when no scale exists and when the scale has no coeffs, so
            // callers must handle null either way.
            ICompuScale scale = GetScale();
            if (scale == null)
            {
                return null;
            }
            return scale.CompuRationalCoeffs.Value;
        }

        /// <summary>
        /// Creates a rational coeffs element
        /// </summary>
        /// <returns>The rational coeffs element</returns>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerStepThrough]
        protected internal ICompuRationalCoeffs CreateOrGetCoeffs()
        {
            // Missing pieces are created from the outside in and existing terms are never
            // overwritten, so calling this on a valid conversion leaves it unchanged.
            ICompuScale scale = CreateOrGetScale();
            if (scale.CompuRationalCoeffs.Value == null)
            {
                scale.CompuRationalCoeffs.SetNew();
            }
            if (scale.CompuRationalCoeffs.Value.CompuDenominator.Value == null)
            {
                scale.CompuRationalCoeffs.Value.CompuDenominator.SetNew();
            }
            if (scale.CompuRationalCoeffs.Value.CompuNumerator.Value == null)
            {
                scale.CompuRationalCoeffs.Value.CompuNumerator.SetNew();
            }
            var numeratorEntries = scale.CompuRationalCoeffs.Value.CompuNumerator.Value.V;
            // i supplies the value of each appended numerator term: an empty list gets 0 then 1,
            // giving offset 0 and factor 1, while a list with one term gets only a second term set
            // to 0.
            double i = 0;
            while (numeratorEntries.Count < 2)
            {
                numeratorEntries.AddNew().TrySetValue(i++);
            }
            var denominatorEntries = scale.CompuRationalCoeffs.Value.CompuDenominator.Value.V;
            if (denominatorEntries.Count < 1)
            {
                // A new denominator defaults to 1, so a freshly created conversion is (0 + 1 * x)
                // / 1, the identity.
                denominatorEntries.AddNew();
                denominatorEntries.First().TrySetValue(1);
            }
            return scale.CompuRationalCoeffs.Value;
        }

        /// <summary>
        /// Applies the same structural rule as CheckCompuScale, then requires the first numerator
        /// and denominator terms to calculate and the denominator to differ from 0; a failing
        /// ElementCheckResult counts as false when used as a condition.
        /// </summary>
        private ElementCheckResult CheckCoeffs()
        {
            ICompuRationalCoeffs coeffs = GetCoeffs();
            if (coeffs == null
                || coeffs.CompuNumerator.Value == null
                || coeffs.CompuDenominator.Value == null
                || coeffs.CompuNumerator.Value.V.Count != 2
                || coeffs.CompuDenominator.Value.V.Count != 1)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.LinearRationalCoeffsMessage, () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleDefaultValueMessage()));
            }
            var message = coeffs.CompuNumerator.Value.V.First().CheckCalculate();
            if (!message)
            {
                return message;
            }
            message = coeffs.CompuDenominator.Value.V.First().CheckCalculate();
            if (!message)
            {
                return message;
            }
            // A denominator that calculates to null passes here, because a null double? never
            // equals 0; only an exact 0 is rejected.
            double? value = coeffs.CompuDenominator.Value.V.First().CalculatedValue();
            if (value == 0)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.DenominatorIsZeroMessage, () => new CompuMethodException(SoftwareSystemsMessages.DenominatorIsZeroMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// An empty conversion fails this check, unlike CheckLsb, which lets an empty conversion
        /// pass.
        /// </summary>
        public virtual ElementCheckResult CheckOffset()
        {
            if (IsEmpty())
            {
                return new ElementCheckResult(SoftwareSystemsMessages.ConversionEmptyMessage1, () => new CompuMethodException(SoftwareSystemsMessages.ConversionEmptyMessage1()));
            }
            return CheckCoeffs();
        }

        #endregion

        #region ILinearConversion Members

        public double? Offset
        {
            get
            {
                // Offset is n0 / d0, e.g. numerator [5, 2] over denominator [10] gives 0.5; null
                // when coeffs are missing, the check fails or a term does not calculate.
                ICompuRationalCoeffs coeffs = GetCoeffs();
                if (coeffs == null
                    || !CheckOffset())
                {
                    return null;
                }
                double? numerator = coeffs.CompuNumerator.Value.V.First().CalculatedValue();
                double? denominator = coeffs.CompuDenominator.Value.V.First().CalculatedValue();
                if (numerator != null && denominator != null && denominator != 0)
                {
                    return numerator / denominator;
                }
                return null;
            }
        }

        public ElementCheckResult TrySetOffset(double? value)
        {
            // The descriptor must allow setting before CreateOrGetCoeffs may create the scale and
            // its terms.
            ElementCheckResult check = descriptor.CheckSetNew();
            if (!check)
            {
                return check;
            }
            ICompuRationalCoeffs coeffs = CreateOrGetCoeffs();
            // Null clears only the content of the offset term, so the term itself stays and the
            // numerator keeps its two entries.
            if (value == null)
            {
                coeffs.CompuNumerator.Value.V.First().MixedContent.Clear();
                return check;
            }
            // Because Offset reads back as n0 / d0, the value is scaled by the denominator: offset
            // 0.5 with denominator 4 stores n0 = 2; a null denominator leaves the value unscaled.
            double? denValue = coeffs.CompuDenominator.Value.V.First().CalculatedValue();
            if (denValue != null && denValue != 1)
            {
                value = value * denValue;
            }
            check = coeffs.CompuNumerator.Value.V.First().TrySetValue(value.Value);
            return check;
        }

        /// <summary>
        /// Order: an empty conversion passes, then structure, then calculability of the factor and
        /// denominator terms, and finally LSB must be positive.
        /// </summary>
        public ElementCheckResult CheckLsb()
        {
            if (IsEmpty())
            {
                return ElementCheckResult.Empty;
            }
            ElementCheckResult check = CheckCoeffs();
            if (!check)
            {
                return check;
            }
            ICompuScale scale = GetScale();
            check = scale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Last().CheckCalculate();
            if (!check)
            {
                return check;
            }
            check = scale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().CheckCalculate();
            if (!check)
            {
                return check;
            }
            // An LSB that does not calculate is null, and null <= 0 is false, so it does not fail
            // this test.
            double? lsb = CalculateLsb();
            if (lsb <= 0)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.LsbNotPositiveMessage, () => new CompuMethodException(SoftwareSystemsMessages.LsbNotPositiveMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Calculates the LSB value of a linear conversion
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerStepThrough]
        protected internal double? CalculateLsb()
        {
            // Coeffs and terms are dereferenced without null checks, so this relies on the
            // structure having passed CheckCoeffs, as it has in CheckLsb; LSB is n1 / d0, e.g. [0,
            // 1] over [8] gives 0.125.
            ICompuRationalCoeffs coeffs = GetCoeffs();
            if (!coeffs.CompuNumerator.Value.V.Last().CheckCalculate() || !coeffs.CompuDenominator.Value.V.First().CheckCalculate())
            {
                return null;
            }
            double? numerator = coeffs.CompuNumerator.Value.V.Last().CalculatedValue();
            double? denominator = coeffs.CompuDenominator.Value.V.First().CalculatedValue();
            if (!numerator.HasValue || !denominator.HasValue)
            {
                return null;
            }
            return numerator.Value / denominator.Value;
        }

        public double? Lsb
        {
            get
            {
                // The getter returns null for an empty conversion or any failed LSB check,
                // otherwise the computed n1 / d0.
                if (IsEmpty() || !CheckLsb())
                {
                    return null;
                }
                return CalculateLsb();
            }
        }

        public ElementCheckResult TrySetLsb(double? lsb)
        {
            // check is new
            ElementCheckResult check = descriptor.CheckSetNew();
            if (!check)
            {
                return check;
            }
            // check lsb
            double? offset = Offset;
            // Offset is captured before the coeffs change because its value depends on the
            // denominator that this method may rewrite; a null lsb passes this test since null <=
            // 0 is false.
            if (lsb <= 0)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.LsbNotPositiveMessage, () => new CompuMethodException(SoftwareSystemsMessages.LsbNotPositiveMessage()));
            }
            // initialize structure
            ICompuRationalCoeffs coeffs = CreateOrGetCoeffs();
            if (lsb == null)
            {
                // Null clears only the factor term's content, leaving the offset term and
                // denominator untouched.
                coeffs.CompuNumerator.Value.V.Last().MixedContent.Clear();
                return check;
            }
            // set 
            double den = 1;
            // For a negative power of two the LSB moves into the denominator: lsb 0.125 gives log2
            // -3, offset 0.5 becomes 4, lsb 1 and den 8, so [4, 1] over [8] reads back offset 0.5
            // and LSB 0.125. Other values keep den 1, e.g. lsb 0.3 stores [offset, 0.3] over [1].
            // Rounding the exponent absorbs floating error from Math.Log.
            double logValue = Math.Log(lsb.Value, 2);
            bool isPowerOfTwo = CompuMethodInfo.SecureIsPowerOfTwo(lsb.Value);
            if (logValue < 0 && isPowerOfTwo)
            {
                if (offset != null)
                {
                    offset = offset / lsb;
                }
                lsb = 1;
                den = Math.Pow(2, Math.Round(-logValue));
            }
            // Writing the captured offset over the new denominator preserves the physical offset;
            // when Offset was null, the first numerator term keeps whatever value it already has.
            if (offset != null)
            {
                coeffs.CompuNumerator.Value.V.First().TrySetValue(offset.Value);
            }
            coeffs.CompuNumerator.Value.V.Last().TrySetValue(lsb.Value);
            coeffs.CompuDenominator.Value.V.First().TrySetValue(den);
            return check;
        }

        public double? LowerLimit
        {
            get
            {
                if (IsEmpty())
                {
                    return null;
                }
                // The limits are read straight from the scale; the null-conditional yields null
                // when the limit is absent.
                return GetScale().LowerLimit.Value?.CalculatedValue();
            }
        }

        public ElementCheckResult TrySetLowerLimit(double? value)
        {
            // The scale is created even when clearing; a non-null value is stored as a string
            // converted by AutosarValueConversion.DoubleToString, and null clears the limit and
            // returns Empty.
            ICompuScale scale = CreateOrGetScale();
            if (value != null)
            {
                return scale.TrySetLowerLimit(AutosarValueConversion.DoubleToString(value.Value));
            }
            scale.LowerLimit.Clear();
            return ElementCheckResult.Empty;
        }

        public double? UpperLimit
        {
            get
            {
                if (IsEmpty())
                {
                    return null;
                }
                return GetScale().UpperLimit.Value?.CalculatedValue();
            }
        }

        /// <summary>
        /// Same pattern as TrySetLowerLimit, applied to the upper limit.
        /// </summary>
        public ElementCheckResult TrySetUpperLimit(double? value)
        {
            ICompuScale scale = CreateOrGetScale();
            if (value != null)
            {
                return scale.TrySetUpperLimit(AutosarValueConversion.DoubleToString(value.Value));
            }
            scale.UpperLimit.Clear();
            return ElementCheckResult.Empty;
        }
        #endregion

        #region Internal Methods and Properties

        public override ConversionKind Kind()
        {
            return ConversionKind.Linear;
        }

        /// <summary>
        /// Compute a value in the conversion
        /// </summary>
        /// <param name="value">The value to compute</param>
        /// <returns>The computed value, NaN if there was a mathematical exception (division by zero)</returns>
        public double Compute(double value)
        {
            // Evaluates (n0 + n1 * x) / d0 with fallbacks: no coeffs returns x unchanged, a
            // missing or incalculable term drops its part of the formula, and only the first two
            // numerator terms are read; e.g. [5, 2] over [10] with x = 20 gives (5 + 40) / 10 =
            // 4.5.
            ICompuRationalCoeffs coeffs = GetCoeffs();
            if (coeffs == null)
            {
                return value;
            }
            double ret = 0;
            ICompuNominatorDenominator numerator = coeffs.CompuNumerator.Value;
            if (numerator.V.Count > 0)
            {
                double? i = numerator.V.First().CalculatedValue();
                if (i != null)
                {
                    ret = i.Value;
                }
            }
            if (numerator.V.Count > 1)
            {
                double? i = numerator.V.Skip(1).First().CalculatedValue();
                if (i != null)
                {
                    ret = ret + (i.Value * value);
                }
            }
            ICompuNominatorDenominator denominator = coeffs.CompuDenominator.Value;
            if (denominator.V.Count > 0)
            {
                double? i = denominator.V.First().CalculatedValue();
                if (i != null)
                {
                    // A zero denominator returns NaN, not the infinity that plain double division
                    // would produce.
                    if (i.Value == 0)
                    {
                        return double.NaN;
                    }
                    ret /= i.Value;
                }
            }
            return ret;
        }

        /// <summary>
        /// Compute the inverse of a value in the conversion
        /// </summary>
        /// <param name="value">The value to compute</param>
        /// <returns>The computed inverse value, NaN if there was a mathematical exception (division by zero)</returns>
        public double ComputeInverse(double value)
        {
            // Solves the same formula for x as (d0 * y - n0) / n1; e.g. [5, 2] over [10] with y =
            // 4.5 gives (45 - 5) / 2 = 20, undoing Compute.
            ICompuRationalCoeffs coeffs = GetCoeffs();
            if (coeffs == null)
            {
                return value;
            }
            double ret = 0;
            ICompuNominatorDenominator numerator = coeffs.CompuNumerator.Value;
            if (numerator.V.Count > 0)
            {
                double? i = numerator.V.First().CalculatedValue();
                if (i != null)
                {
                    ret = -i.Value;
                }
            }
            ICompuNominatorDenominator denominator = coeffs.CompuDenominator.Value;
            if (denominator.V.Count > 0)
            {
                double? i = denominator.V.First().CalculatedValue();
                if (i != null)
                {
                    ret = ret + (i.Value * value);
                }
            }
            // Without a calculable factor, or with a zero factor, the formula cannot be inverted,
            // so NaN is returned.
            if (numerator.V.Count > 1)
            {
                double? i = numerator.V.Skip(1).First().CalculatedValue();
                if (i != null)
                {
                    if (i.Value == 0)
                    {
                        return double.NaN;
                    }
                    return ret / i.Value;
                }
            }
            return double.NaN;
        }

        public override bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver, IList<RawMessage> result, bool allowDegradation)
        {
            // The linear test comes first, so a receiver that is both linear and rational is
            // compared as linear; rational receivers get this conversion passed to their own
            // CheckLinearIsCompatible, and any other receiver adds a category mismatch when a
            // result list is given.
            ILinearConversion linear = receiver as ILinearConversion;
            if (linear != null)
            {
                return CheckLinearIsCompatible(left, right, linear, result);
            }
            RationalConversionBase rational = receiver as RationalConversionBase;
            if (rational != null)
            {
                return rational.CheckLinearIsCompatible(left, right, this, result);
            }
            if (receiver is IdenticalConversion)
            {
                return CheckIdenticalIsCompatible(left, right, result);
            }
            if (result != null)
            {
                result.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
            }
            return false;
        }

        internal bool CheckIdenticalIsCompatible(ICompuMethod left, ICompuMethod right, IList<RawMessage> result)
        {
            // Compatible with identity only when Lsb is exactly 1 and Offset exactly 0; a null Lsb
            // or Offset fails, since null differs from 1 and 0.
            if (Lsb != 1 || Offset != 0)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
                }
                return false;
            }
            // Success also requires the result list to be null or empty, so messages already in
            // the list make the result false.
            return result == null || result.Count == 0;
        }

        private bool CheckLinearIsCompatible(ICompuMethod left, ICompuMethod right, ILinearConversion lin, IList<RawMessage> result)
        {
            // Derived values are compared with exact equality, so [0, 1] over [8] and [0, 0.125]
            // over [1] match (both LSB 0.125), and two nulls compare as equal.
            if (Lsb != lin.Lsb || Offset != lin.Offset)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.LinearConversionIncompatibleMessage(left, right));
                }
                return false;
            }
            return result == null || result.Count == 0;
        }
        #endregion

    }
}
