/*
 * Validates and compares table conversions, whose scales each map a lower-to-upper limit range to
 * a constant value. CheckLimits evaluates every fully bounded scale, stops on limits that cannot
 * be calculated or are inverted, and then looks for overlapping ranges after sorting.
 * CheckCanBeComputed tests emptiness and structure first, then requires calculable limits and a
 * constant on every scale. CheckIsCompatible accepts only another TableConversion as receiver,
 * optionally records the reason for a mismatch in a message list, and uses GetMatchingScale to
 * pair scales by equal limits and constant.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using System;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// A conversion record for a table based conversion: "TAB_INTP", "TAB_VERB", "TAB_VERB_RANGE".
    /// </summary>
    public class TableConversion : MultiScaleConversion, ITableConversion
    {
        #region constructor

        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        /// <param name="descriptor">Descriptor of the property that holds the reference to the containing CompuMethod.</param>
        public TableConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
        }

        #endregion

        #region IConversionBase members

        /// <inheritdoc/>
        public override ConversionKind Kind()
        {
            return ConversionKind.Table;
        }

        /// <inheritdoc/>
        public override ElementCheckResult CheckStructure()
        {
            // Only the presence of the compu content is checked here; the scales themselves are
            // validated by CheckLimits and CheckCanBeComputed.
            if (descriptor.Value == null)
            {
                return ElementCheckResult.Empty;
            }
            return default(ElementCheckResult);
        }

        /// <inheritdoc/>
        public override ElementCheckResult CheckLimits()
        {
            // Holds the (lower, upper) pair of each scale that has both limits; a scale missing
            // either limit is skipped and takes no part in the overlap test.
            List<Tuple<double, double>> limits = new List<Tuple<double, double>>();
            foreach (ICompuScale scale in Scales)
            {
                if (scale.LowerLimit.Value != null && scale.UpperLimit.Value != null)
                {
                    double lowerValue = 0.0;
                    double upperValue = 0.0;
                    // A limit that cannot be calculated ends the whole check at once; the
                    // exception is only built later, through the delegate, if a caller asks for
                    // it.
                    if (scale.LowerLimit.Value.CheckCalculate() == true)
                    {
                        double? calculatedValue = scale.LowerLimit.Value.CalculatedValue();
                        // Relies on CalculatedValue yielding a value once CheckCalculate has
                        // succeeded, since .Value is read without a null test.
                        lowerValue = calculatedValue.Value;
                    }
                    else
                    {
                        return new ElementCheckResult(SoftwareSystemsMessages.UnsupportedLimitDefinitionMessage,
                            delegate () { return new UnsupportedLimitException(); });
                    }
                    if (scale.UpperLimit.Value.CheckCalculate() == true)
                    {
                        double? calculatedValue = scale.UpperLimit.Value.CalculatedValue();
                        upperValue = calculatedValue.Value;
                    }
                    else
                    {
                        return new ElementCheckResult(SoftwareSystemsMessages.UnsupportedLimitDefinitionMessage,
                            delegate () { return new UnsupportedLimitException(); });
                    }
                    // Equal limits are accepted, so [5, 5] is a valid single-point range; only
                    // lower > upper fails.
                    if (lowerValue > upperValue)
                    {
                        return new ElementCheckResult(SoftwareSystemsMessages.LimitUnsortedMessage,
                            delegate () { return new LimitUnsortedException(); });
                    }
                    limits.Add(new Tuple<double, double>(lowerValue, upperValue));
                }
            }
            // Tuples sort by Item1 and then by Item2, so each range only needs comparing with its
            // predecessor. For example, [0,10] followed by [5,20] overlaps because 10 > 5, while
            // [0,10] followed by [10,20] passes because touching bounds are allowed.
            limits.Sort();
            for (int i = 1; i < limits.Count; i++)
            {
                if (limits[i - 1].Item2 > limits[i].Item1)
                {
                    return new ElementCheckResult(SoftwareSystemsMessages.LimitsOverlapMessage,
                        delegate () { return new LimitsOverlapException(); });
                }
            }
            // Also reached when there are no scales, or when none has both limits.
            return ElementCheckResult.Empty;
        }

        /// <inheritdoc/>
        public override RawMessage CheckCanBeComputed(ICompuMethod owner)
        {
            // An empty conversion is reported with the owner's category before any structural or
            // per-scale test runs.
            if (IsEmpty())
            {
                return SoftwareSystemsMessages.ConversionEmptyMessage(owner, owner.Category.Value);
            }
            RawMessage error;
            ElementCheckResult result = CheckStructure();
            error = result.Message;
            if (error != null)
            {
                return error;
            }
            // The first failing scale decides the message, and limit problems on a scale are
            // reported before a missing constant on that scale.
            foreach (ICompuScale cs in descriptor.Value.CompuScales)
            {
                if (cs.LowerLimit.Value == null || cs.LowerLimit.Value.CheckCalculate() == false ||
                    cs.UpperLimit.Value == null || cs.UpperLimit.Value.CheckCalculate() == false)
                {
                    return SoftwareSystemsMessages.TextCompuScaleInvalidLimitMessage(owner);
                }
                if (!cs.GetConstValue().HasValue)
                {
                    return SoftwareSystemsMessages.TableCompuScaleValueMissingMessage(owner);
                }
            }
            return null;
        }

        /// <inheritdoc/>
        public override bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver,
            IList<RawMessage> result, bool allowDegradation)
        {
            // The message is only added when a result list is supplied, so callers can pass null
            // to get just the boolean.
            TableConversion cr = receiver as TableConversion;
            if (cr == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
                }
                return false;
            }
            // Two conversions without content are compatible; when only one side has content, the
            // count message gives "0" for the empty side.
            if (descriptor.Value == null)
            {
                if (cr.descriptor.Value != null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right, "0",
                            cr.descriptor.Value.CompuScales.Count.ToString()));
                    }
                    return false;
                }
                return true;
            }
            if (cr.descriptor.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right, descriptor.Value.CompuScales.Count.ToString(), "0"));
                }
                return false;
            }
            // With degradation allowed, differing counts are tolerated, but the loop below still
            // needs every scale here to exist in the receiver. For example, 3 scales against a
            // receiver with 5 pass if all 3 match.
            if (allowDegradation == false && descriptor.Value.CompuScales.Count != cr.descriptor.Value.CompuScales.Count)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.TableCompuScaleCountDiffersMessage(left, right,
                    descriptor.Value.CompuScales.Count.ToString(), cr.descriptor.Value.CompuScales.Count.ToString()));
                }
                return false;
            }
            // Matching runs in one direction and is not one-to-one, so several scales here may
            // match the same receiver scale.
            foreach (ICompuScale cm in descriptor.Value.CompuScales)
            {
                if (GetMatchingScale(cm, cr.descriptor.Value.CompuScales) == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.NoMatchingTableScaleMessage(left, right));
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the first candidate whose lower limit, upper limit and constant all equal those
        /// of scale, or null if there is none. Lifted double? equality treats two nulls as equal
        /// and null against a value as unequal, and it compares exactly, with no tolerance.
        /// </summary>
        private static ICompuScale GetMatchingScale(ICompuScale scale, IEnumerable<ICompuScale> rightEnum)
        {
            foreach (ICompuScale cm in rightEnum)
            {
                double? left, right;
                // LowerLimit.Value and UpperLimit.Value are dereferenced without a null test, so
                // both scale lists are expected to have their limits set, as CheckCanBeComputed
                // requires.
                left = cm.LowerLimit.Value.CalculatedValue();
                right = scale.LowerLimit.Value.CalculatedValue();
                if (left == right)
                {
                    right = cm.UpperLimit.Value.CalculatedValue();
                    left = scale.UpperLimit.Value.CalculatedValue();
                    if (left == right)
                    {
                        left = scale.GetConstValue();
                        right = cm.GetConstValue();
                        if (left == right)
                        {
                            return cm;
                        }
                    }
                }
            }
            return null;
        }

        #endregion
    }
}
