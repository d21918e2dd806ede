/*
 * Models a linear computation method held as one scale of rational coefficients, where the
 * calibrated value is (n0 + n1 * raw) / d; Offset is read as n0 / d and Lsb as n1 / d.
 * CheckStructure checks the shape that the other members rely on, and the getters and check
 * methods call it before reading coefficients. The setters first build any missing scale,
 * numerator or denominator through CreateOrGetCoeffs and then write the numbers. TrySetLsb reads
 * the current Offset before it rewrites the denominator, so the offset is kept. Compute and
 * ComputeInverse apply Lsb and Offset, using decimal arithmetic where the input allows it.
 */
using System;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using MPC = torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;

    /// <summary>
    /// Wraps a computation method reached through the inherited descriptor, which holds null until
    /// it is created.
    /// </summary>
    internal class LinearConversion : ConversionBase, ILinearConversion
    {

        #region Constructor

        internal LinearConversion(ICreateablePropertyDescriptor<ICompu> descriptor) : base(descriptor)
        {

        }

        #endregion

        #region Check methods

        /// <summary>
        /// Reports the first rule the stored method breaks, testing the rules in a fixed order. A
        /// missing method passes with the empty result, which callers treat as success through its
        /// boolean conversion.
        /// </summary>
        public override ElementCheckResult CheckStructure()
        {
            if (descriptor.Value == null)
            {
                return ElementCheckResult.Empty;
            }

            // A linear conversion needs exactly one scale, so zero scales fail here as well as two
            // or more.
            if (descriptor.Value.CompuScales.Count != 1)
            {
                return new ElementCheckResult(
                    DomainModelMessage.LinearScaleScaleCountMessage,
                    () => new CompuMethodException(DomainModelMessage.LinearScaleScaleCountMessage()));
            }

            if (descriptor.Value.CompuDefaultValue.Value != null)
            {
                return new ElementCheckResult(
                    DomainModelMessage.LinearScaleDefaultValueMessage,
                    () => new CompuMethodException(DomainModelMessage.LinearScaleDefaultValueMessage()));
            }

            // Safe to take the first scale because the count was just checked to be one.
            var compuScale = descriptor.Value.CompuScales.First();

            if (compuScale.Mask.Value.HasValue)
            {
                return new ElementCheckResult(
                    DomainModelMessage.LinearScaleMaskMessage,
                    () => new CompuMethodException(DomainModelMessage.LinearScaleDefaultValueMessage()));
            }

            // A linear scale must carry no limits, no inverse value and no constant; any of them
            // set makes the check fail.
            if (compuScale.UpperLimit.Value != null || compuScale.LowerLimit.Value != null)
            {
                return new ElementCheckResult(
                    DomainModelMessage.LinearScaleLimitMessage,
                    () => new CompuMethodException(DomainModelMessage.LinearScaleDefaultValueMessage()));
            }

            if (compuScale.CompuInverseValue.Value != null)
            {
                return new ElementCheckResult(
                    DomainModelMessage.LinearScaleCompuInverseValueMessage,
                    () => new CompuMethodException(DomainModelMessage.LinearScaleDefaultValueMessage()));
            }

            if (compuScale.CompuConst.Value != null)
            {
                return new ElementCheckResult(
                    DomainModelMessage.LinearCompuConstMessage,
                    () => new CompuMethodException(DomainModelMessage.LinearScaleDefaultValueMessage()));
            }

            // Requires two numerator terms (offset, then lsb) and one denominator term. Later code
            // reads them with First and Last without further null checks.
            if (compuScale.CompuRationalCoeffs.Value == null
                || compuScale.CompuRationalCoeffs.Value.CompuNumerator.Value == null
                || compuScale.CompuRationalCoeffs.Value.CompuDenominator.Value == null
                || compuScale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Count != 2
                || compuScale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.Count != 1)
            {
                return new ElementCheckResult(
                    DomainModelMessage.LinearRationalCoeffsMessage,
                    () => new CompuMethodException(DomainModelMessage.LinearScaleDefaultValueMessage()));
            }

            return ElementCheckResult.Empty;
        }

        #endregion

        #region Offset

        /// <summary>
        /// Makes sure the scale has a numerator of at least two terms and a denominator of at least
        /// one, then returns the scale.
        /// </summary>
        private MPC.ICompuScale CreateOrGetCoeffs()
        {
            var scale = CreateOrGetScale();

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

            // index goes up after each use, so an empty numerator becomes [0, 1]. With the
            // denominator of 1 added below, a freshly built method has offset 0 and lsb 1, which
            // is the identity.
            var index = 0.0;
            while (scale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Count < 2)
            {
                scale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.AddNew().TrySetValue(index++);
            }

            if (scale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.Count < 1)
            {
                scale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.AddNew();
                scale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().TrySetValue(1);
            }

            return scale;
        }

        /// <summary>
        /// Creates the method and its first scale when they are missing, so callers can always read
        /// a scale from here.
        /// </summary>
        private MPC.ICompuScale CreateOrGetScale()
        {
            if (descriptor.Value == null)
            {
                descriptor.SetNew();
            }

            if (descriptor.Value.CompuScales.Count <= 0)
            {
                return descriptor.Value.CompuScales.AddNew();
            }

            return descriptor.Value.CompuScales.First();
        }

        /// <summary>
        /// Checks that the offset terms can be read: the structure, then the first numerator term
        /// and the denominator, then a denominator that is not zero. An empty conversion passes at
        /// once.
        /// </summary>
        public ElementCheckResult CheckOffset()
        {
            if (IsEmpty())
            {
                return ElementCheckResult.Empty;
            }

            var structureStatus = CheckStructure();

            if (!structureStatus)
            {
                return structureStatus;
            }

            // CheckStructure has passed, so this returns the existing single scale and adds
            // nothing.
            var coeffs = CreateOrGetScale();

            structureStatus = coeffs.CompuRationalCoeffs.Value.CompuNumerator.Value.V.First().CheckValue();

            if (!structureStatus)
            {
                return structureStatus;
            }

            structureStatus = coeffs.CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().CheckValue();

            if (!structureStatus)
            {
                return structureStatus;
            }

            if (coeffs.CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().CalculatedValue().Value == 0)
            {
                return new ElementCheckResult(
                    DomainModelMessage.DenominatorIsZeroMessage,
                    () =>
                    new CompuMethodException(DomainModelMessage.DenominatorIsZeroMessage()));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Returns n0 / d, or null when the method is empty, badly shaped, holds an unreadable term
        /// or has a zero denominator.
        /// </summary>
        public double? Offset
        {
            get
            {
                if (IsEmpty() || !CheckStructure())
                {
                    return null;
                }

                var offsetNumerator = CreateOrGetScale()
                    .CompuRationalCoeffs.Value.CompuNumerator.Value.V.First().CalculatedValue();
                var offsetDenominator = CreateOrGetScale()
                    .CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().CalculatedValue();

                if (offsetNumerator.HasValue && offsetDenominator.HasValue && offsetDenominator.Value != 0)
                {
                    // Both operands have values at this point, so the nullable division gives a
                    // value and the cast cannot fail.
                    var offset = (double)(offsetNumerator / offsetDenominator);
                    return offset;
                }

                return null;
            }
        }

        /// <summary>
        /// Stores the offset into the first numerator term, scaled by the current denominator so
        /// that n0 / d gives back the requested value.
        /// </summary>
        public ElementCheckResult TrySetOffset(double value)
        {
            var structureStatus = CheckStructure();

            if (!structureStatus)
            {
                return structureStatus;
            }

            // Unlike CheckOffset, this creates the method and its terms when they are missing.
            var coeffs = CreateOrGetCoeffs();

            var denominator = coeffs.CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().CalculatedValue();

            // Example: with d = 4 and a requested offset of 3, the stored n0 is 12, and 12 / 4
            // gives 3.
            if (denominator.HasValue && denominator.Value != 1)
            {
                value = value * denominator.Value;
            }

            coeffs.CompuRationalCoeffs.Value.CompuNumerator.Value.V.First().TrySetValue(value);

            return ElementCheckResult.Empty;
        }

        #endregion

        #region Lsb

        /// <summary>
        /// Follows the same steps as CheckOffset but checks the last numerator term. It also fails
        /// when n1 / d can be computed and is zero or negative.
        /// </summary>
        public ElementCheckResult CheckLsb()
        {
            if (IsEmpty())
            {
                return ElementCheckResult.Empty;
            }

            var structureStatus = CheckStructure();

            if (!structureStatus)
            {
                return structureStatus;
            }

            var coeffs = CreateOrGetScale();

            structureStatus = coeffs.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Last().CheckValue();

            if (!structureStatus)
            {
                return structureStatus;
            }

            structureStatus = coeffs.CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().CheckValue();

            if (!structureStatus)
            {
                return structureStatus;
            }

            var lsbDenominator = coeffs.CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().CalculatedValue();

            if (lsbDenominator.Value == 0)
            {
                return new ElementCheckResult(
                    DomainModelMessage.DenominatorIsZeroMessage,
                    () =>
                    new CompuMethodException(DomainModelMessage.DenominatorIsZeroMessage()));
            }

            var lsb = CalculateLsb();

            // A null lsb, from a term that cannot be read, is not reported here.
            if (lsb.GetValueOrDefault() <= 0 && lsb.HasValue)
            {
                return new ElementCheckResult(
                    DomainModelMessage.LsbNotPositiveMessage,
                    () =>
                    new CompuMethodException(DomainModelMessage.LsbNotPositiveMessage()));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Returns n1 / d only when CheckLsb passes; otherwise null, and Compute then falls back to
        /// 1.
        /// </summary>
        public double? Lsb
        {
            get
            {
                if (IsEmpty() || !CheckLsb())
                {
                    return null;
                }

                return CalculateLsb();
            }
        }

        /// <summary>
        /// Computes n1 / d without checking the structure, so callers must have checked it first.
        /// </summary>
        private double? CalculateLsb()
        {
            var scale = CreateOrGetScale();

            // first checking the values are ok
            if (!scale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Last().CheckValue()
                || !scale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().CheckValue())
            {
                return null;
            }

            var lsbNumorator = scale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Last().CalculatedValue();
            var lsbDenominator = scale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().CalculatedValue();

            if (!lsbNumorator.HasValue || !lsbDenominator.HasValue)
            {
                return null;
            }

            return (lsbNumorator / lsbDenominator);
        }

        /// <summary>
        /// Writes a positive lsb and keeps the offset the method had before. An lsb that is a
        /// negative power of two is stored as 1 over an integer denominator. Any other lsb goes
        /// into the numerator with a denominator of 1.
        /// </summary>
        public ElementCheckResult TrySetLsb(double lsb)
        {
            var structureStatus = CheckStructure();

            if (!structureStatus)
            {
                return structureStatus;
            }

            // try to get the values back the way they were
            // have to do this because we can't guarantee the order that the values are set
            var offset = Offset;

            // This test runs after Offset is read, so a rejected lsb leaves the method unchanged.
            if (lsb <= 0)
            {
                return new ElementCheckResult(
                    DomainModelMessage.LsbNotPositiveMessage,
                    () =>
                    new CompuMethodException(DomainModelMessage.LsbNotPositiveMessage()));
            }

            var coeffs = CreateOrGetCoeffs();

            var denominator = 1.0;

            // Example: an lsb of 0.25 gives a logTwo of -2, which is a whole number, so the branch
            // below is taken.
            var logTwo = (Math.Log(lsb, 2));
            var isLsb2 = Math.Round(logTwo) == logTwo;

            // we lose resolution if we can't put the lsb in the numerator
            if ((logTwo < 0) && isLsb2)
            {
                // we must have denominator as an integer, so convert using inverse        
                if (offset != null)
                {
                    // With d = 1 / lsb, dividing the offset by lsb gives the numerator term that
                    // keeps n0 / d equal. Example: an offset of 3 with an lsb of 0.25 gives n0 =
                    // 12, and with d = 4, 12 / 4 = 3.
                    offset = offset / lsb;
                }

                lsb = 1.0;
                // Example: -logTwo = 2, so d = 4 and the stored lsb is 1 / 4.
                denominator = Math.Pow(2, -logTwo);
            }

            // When there was no offset to read, the first numerator term is not rewritten.
            if (offset != null)
            {
                coeffs.CompuRationalCoeffs.Value.CompuNumerator.Value.V.First().TrySetValue(offset.Value);
            }

            coeffs.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Last().TrySetValue(lsb);
            coeffs.CompuRationalCoeffs.Value.CompuDenominator.Value.V.First().TrySetValue(denominator);

            return ElementCheckResult.Empty;
        }

        #endregion

        #region Conversion

        public override ConversionKind Kind()
        {
            return ConversionKind.Linear;
        }


        /// <summary>
        /// Runs the descriptor's own check, then clears the method and rebuilds it as the identity
        /// conversion, offset 0 and lsb 1.
        /// </summary>
        public override ElementCheckResult TrySetNew()
        {
            var result = descriptor.CheckSetNew();

            if (!result)
            {
                return result;
            }

            descriptor.Clear();

            CreateOrGetCoeffs();

            return result;
        }

        #endregion

        #region compute

        /// <summary>
        /// computes the conversion
        /// </summary>
        /// <param name="value">raw value</param>
        /// <returns>calibrated value</returns>
        public double Compute(double value)
        {
            // need to watch out for infinity values
            var lsb = (Lsb.HasValue) ? (Lsb.GetValueOrDefault()) : (1.0);
            // An lsb or offset that cannot be read falls back to the identity values, 1 and 0.
            var offset = (Offset.HasValue) ? (Offset.GetValueOrDefault()) : (0.0);

            // if of the values are fit for casting into a decimal, we do the conversion
            // using decimal arithmetic to get more precision and avoid rounding errors.
            // So if any value is not a number OR any value is infinity OR any value is max or min number, we don't use cast
            if ((Double.IsInfinity(value)
                || Double.IsNaN(value)
                || (value == Double.MinValue)
                || (value == Double.MaxValue)
                || (value == Single.MinValue)
                || (value == Single.MaxValue)))
            {
                // Casting NaN, infinity or these extreme values to decimal throws, because decimal
                // has no such values and a smaller range, so plain double arithmetic is used for
                // them.
                return (lsb * value + offset);
            }

            var rawValue = (decimal)value;
            var decOffset = (decimal)offset;
            var decLsb = (decimal)lsb;

            // Example: with lsb 0.5, offset 10 and a raw value of 4, the result is 0.5 * 4 + 10 =
            // 12.
            var calibratedValue = (double)(decLsb * rawValue + decOffset);

            return calibratedValue;
        }

        /// <summary>
        /// computes the inverse operation of the conversion
        /// </summary>
        /// <param name="value">calibrated value</param>
        /// <returns>raw value</returns>
        public double ComputeInverse(double value)
        {
            // need to watch out for infinity values
            var lsb = (Lsb.HasValue) ? (Lsb.GetValueOrDefault()) : (1.0);
            var offset = (Offset.HasValue) ? (Offset.GetValueOrDefault()) : (0.0);

            // Returns NaN instead of dividing by zero. Lsb never gives zero, because CheckLsb
            // rejects any lsb that is not positive.
            if (lsb == 0)
            {
                return Double.NaN;
            }

            // if of the values are fit for casting into a decimal, we do the conversion
            // using decimal arithmetic to get more precision and avoid rounding errors.
            // So if any value is not a number OR any value is infinity OR any value is max or min number, we don't use cast
            if ((Double.IsInfinity(value)
                || Double.IsNaN(value)
                || (value == Double.MinValue)
                || (value == Double.MaxValue)
                || (value == Single.MinValue)
                || (value == Single.MaxValue)))
            {
                return (value - offset) / lsb;
            }

            var calibratedValue = (decimal)value;
            var decOffset = (decimal)offset;
            var decLsb = (decimal)lsb;

            // Example: with lsb 0.5, offset 10 and a calibrated value of 12, this gives (12 - 10)
            // / 0.5 = 4, the reverse of the example in Compute.
            var rawValue = (double)((calibratedValue - decOffset) / decLsb);

            return rawValue;
        }

        #endregion
    }
}
