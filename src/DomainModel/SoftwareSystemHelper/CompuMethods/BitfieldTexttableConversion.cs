/*
 * Validates and compares a bitfield text-table compu method, in which each scale carries a mask, a
 * lower and an upper limit, and a resulting symbol. CheckStructure rejects scales that hold a
 * constant, rational coefficients or an inverse value. CheckCanBeComputed runs that structure
 * check first and then requires calculable limits and a symbol on every scale. CheckIsCompatible
 * compares two such conversions, using GetMatchingScale to find a counterpart for each scale on
 * the left.
 */
using System;
using System.Collections.Generic;

using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Provides the base implementation of <see cref="IBitfieldTexttableConversion"/>.
    /// </summary>
    public class BitfieldTexttableConversion : MultiScaleConversion, IBitfieldTexttableConversion
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="BitfieldTexttableConversion"/> class.
        /// </summary>
        /// <param name="descriptor">The descriptor of the compu method.</param>
        public BitfieldTexttableConversion(ICreateablePropertyDescriptor<ICompu> descriptor) : base(descriptor)
		{
		}

		/// <inheritdoc />
		public override ConversionKind Kind()
		{
			return ConversionKind.BitTextTableConversion;
		}

		/// <inheritdoc />
		public override ElementCheckResult CheckStructure()
		{
			// With no compu entity there is nothing to inspect, so the result is Empty instead of
			// the default result returned after a successful scan.
			if (descriptor.Value == null)
			{
				return ElementCheckResult.Empty;
			}

			// Scales are checked in order, and the first offending scale ends the check. Within a
			// scale the constant is checked first, then rational coefficients, then the inverse
			// value.
			foreach (ICompuScale scale in descriptor.Value.CompuScales)
			{
				if (scale.CompuConst.Value != null)
				{
					double? value = scale.CompuConst.Value.V.Value;
					// A CompuConst element that exists but has neither a numeric V nor a Vf
					// passes. Only content inside it is rejected.
					if (value.HasValue || scale.CompuConst.Value.Vf.Value != null)
					{
                        return new ElementCheckResult(SoftwareSystemsMessages.TexttableCompuConstMessage, 
                            () => new CompuMethodException(SoftwareSystemsMessages.TexttableCompuConstMessage()));
					}
				}

				if (scale.CompuRationalCoeffs.Value != null)
				{
                    return new ElementCheckResult(SoftwareSystemsMessages.TexttableRationalCoeffsMessage, 
                        () => new CompuMethodException(SoftwareSystemsMessages.TexttableRationalCoeffsMessage()));
				}

				if (scale.CompuInverseValue.Value != null)
				{
                    return new ElementCheckResult(SoftwareSystemsMessages.BitfieldTexttableCompuInverseValueMessage, 
                        () => new CompuMethodException(SoftwareSystemsMessages.BitfieldTexttableCompuInverseValueMessage()));
				}
			}

			return default(ElementCheckResult);
		}

		/// <inheritdoc />
		public override ElementCheckResult CheckLimits()
		{
			foreach (ICompuScale scale in Scales)
			{
				// Scales missing either limit are skipped here; CheckCanBeComputed reports them
				// instead.
				if (scale.LowerLimit.Value != null && scale.UpperLimit.Value != null)
				{
					double lowerLimit = 0;
					double upperLimit = 0;

					// A limit that cannot be evaluated without context fails as unsupported before
					// any comparison. The lower limit is tested before the upper limit.
					if (scale.LowerLimit.Value.CheckCalculate(null))
					{
                        lowerLimit = scale.LowerLimit.Value.CalculatedValue(null, null).Value;
                    }
                    else
					{
                        return new ElementCheckResult(SoftwareSystemsMessages.UnsupportedLimitDefinitionMessage,
                            () => new UnsupportedLimitException());
                    }

					if (scale.UpperLimit.Value.CheckCalculate(null))
					{
                        upperLimit = scale.UpperLimit.Value.CalculatedValue(null, null).Value;
                    }
                    else
					{
                        return new ElementCheckResult(SoftwareSystemsMessages.UnsupportedLimitDefinitionMessage,
                            () => new UnsupportedLimitException());
                    }

					// Equal limits are accepted. For example, lower 4 and upper 2 yields the
					// unsorted result.
					if (lowerLimit > upperLimit)
					{
                        return new ElementCheckResult(SoftwareSystemsMessages.LimitUnsortedMessage,
                            () => new LimitUnsortedException());
                    }
				}
			}

			return ElementCheckResult.Empty;
		}

		/// <inheritdoc />
		public override RawMessage CheckCanBeComputed(ICompuMethod owner)
		{
			if (IsEmpty())
			{
				return SoftwareSystemsMessages.ConversionEmptyMessage(owner, owner.Category.Value);
			}

			// Structural errors take priority over the per-scale limit and symbol messages below.
			RawMessage message = CheckStructure().Message;
			if (message != null)
			{
				return message;
			}

			foreach (ICompuScale scale in descriptor.Value.CompuScales)
			{
				// Unlike CheckLimits, a missing limit is an error here, because every scale needs
				// both limits present and calculable.
				if (scale.LowerLimit.Value == null || !scale.LowerLimit.Value.CheckCalculate(null) ||
					scale.UpperLimit.Value == null || !scale.UpperLimit.Value.CheckCalculate(null))
                {
                    return SoftwareSystemsMessages.TextCompuScaleInvalidLimitMessage(owner);
				}

				if (string.IsNullOrEmpty(scale.GetResultingSymbol()))
				{
                    return SoftwareSystemsMessages.TextCompuScaleSymbolMissingMessage(owner);
				}
			}

			// A null message means the conversion can be computed.
			return null;
		}

		/// <inheritdoc />
		public override bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver, IList<RawMessage> result, bool allowDegradation)
		{
			// The receiver must be this concrete class; another conversion that implements the
			// same interface is reported as an incompatible category.
			BitfieldTexttableConversion textTableConversion = receiver as BitfieldTexttableConversion;
			if (textTableConversion == null)
			{
                result?.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
                return false;
			}

			if (descriptor.Value == null)
			{
				if (textTableConversion.descriptor.Value != null)
				{
                    result?.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right,
                        0.ToString(), textTableConversion.descriptor.Value.CompuScales.Count.ToString()));
					return false;
				}

				// When result is supplied, the outcome also depends on messages the caller already
				// placed in it: a non-empty list makes this return false.
				return result == null || result.Count == 0;
			}
			if (textTableConversion.descriptor.Value == null)
			{
                result?.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right,
                    descriptor.Value.CompuScales.Count.ToString(), 0.ToString()));
				return false;
			}
			else if (!allowDegradation && descriptor.Value.CompuScales.Count != textTableConversion.descriptor.Value.CompuScales.Count)
			{
                result?.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right,
                    descriptor.Value.CompuScales.Count.ToString(), textTableConversion.descriptor.Value.CompuScales.Count.ToString()));
				return false;
			}

			foreach (ICompuScale scale in descriptor.Value.CompuScales)
			{
				// Matches are not consumed, so several left scales may match the same right scale.
				if (GetMatchingScale(scale, textTableConversion.descriptor.Value.CompuScales) == null)
				{
                    result?.Add(SoftwareSystemsMessages.NoMatchingBitfieldTextScaleMessage(left, right));
                    return false;
				}
			}
            
			//all OK
			return result == null || result.Count == 0;
		}

		/// <summary>
		/// Returns the first scale in rightEnum whose calculated lower limit, calculated upper
		/// limit, mask and resulting symbol all equal those of scale, or null if none does. The
		/// checks stop at the first difference.
		/// </summary>
		internal static ICompuScale GetMatchingScale(ICompuScale scale, IEnumerable<ICompuScale> rightEnum)
		{
			ulong? leftMask;
            foreach (ICompuScale rightScale in rightEnum)
			{
                double? value = rightScale.LowerLimit.Value.CalculatedValue(null, null);
                double? limit = scale.LowerLimit.Value.CalculatedValue(null, null);
                // Nullable comparison: two null results count as equal, while a null against a
                // number does not.
                bool match = limit == value;
                if (match) 
                {
                    value = rightScale.UpperLimit.Value.CalculatedValue(null, null);
                    limit = scale.UpperLimit.Value.CalculatedValue(null, null);
                    match = limit == value;
                    if (match)
                    {
                            leftMask = scale.Mask.Value;
                            ulong? rightMask = rightScale.Mask.Value;
                            match = leftMask == rightMask;
                            if (match)
                            {
                                // String equality here is ordinal and case-sensitive. Two null
                                // symbols are equal.
                                match = scale.GetResultingSymbol() == rightScale.GetResultingSymbol();
                                if (match)
                                {
                                    return rightScale;
                                }
                        }
                    }
                }
            }

			return null;
		}

		/// <inheritdoc />
		public override ICompuScale AddNewScale()
		{
			ICompuScale added = base.AddNewScale();
			// Setting the mask to zero gives a new scale a defined mask. An unset mask would match
			// only another unset mask in GetMatchingScale.
			added.Mask.Set((ulong?)0x00);
			return added;
		}
	}
}
