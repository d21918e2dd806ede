/*
 * Lets callers read and replace the physical values of an application value specification's
 * SwValueCont as one flat array, checked against the product of its array sizes. The constructor
 * looks up the SwValuesPhys and SwArraysize containers once and keeps them, and every later read
 * or write goes through those two references. Reads walk nested value groups depth-first. Writes
 * clear the mixed content and then append plain V entries. Count mismatches are not thrown; they
 * come back as an ElementCheckResult that holds a message and an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants
{
    /// <inheritdoc cref="IValueContHelper"/>
    public class ValueContHelper : IValueContHelper
    {


        /// <summary>
        /// Physical values container: it is read through its MixedContent and written by appending
        /// to V after clearing.
        /// </summary>
        private readonly ISwValues valuesPhys;

        /// <summary>
        /// Its V entries are the dimensions, and their product is the number of values a read or a
        /// plain write expects.
        /// </summary>
        private readonly IValueList arraySizes;



        internal ValueContHelper(IApplicationValueSpecification valueSpecification)
        {
            if (valueSpecification == null)
            {
                throw new ArgumentNullException("valueSpecification");
            }
            ISwValueCont swValueCont = valueSpecification.SwValueCont.Value ?? throw new ArgumentException("The IValueSpecification has no SwValueCont.");
            valuesPhys = swValueCont.SwValuesPhys.Value ?? throw new ArgumentException("The ISwValueCont has no SwValuesPhys.");
            arraySizes = swValueCont.SwArraysize.Value ?? throw new ArgumentException("The ISwValueCont has no SwArraysize.");
            // Rejecting an empty size list here keeps GetExpectedValueCount from failing later,
            // because Aggregate without a seed throws on an empty sequence.
            if (arraySizes.V.Count == 0)
            {
                throw new ArgumentException("The ISwValueCont.SwArraysize contains no V elements.");
            }
        }



        /// <inheritdoc cref="IValueContHelper.TryGetValues(out double[])"/>
        public ElementCheckResult TryGetValues(out double[] values)
        {
            // The values are collected before the count check, so that on a mismatch the out
            // parameter can be reset to null instead of being left partly filled.
            values = EnumerateValues().ToArray();
            int expectedValueCount = GetExpectedValueCount();
            int actualValueCount = values.Length;
            if (actualValueCount != expectedValueCount)
            {
                RawMessage message = SoftwareSystemsMessages.GetValueContWrongArraySizeMessage(expectedValueCount, actualValueCount);
                SoftwareSystemsException exception = new(message);
                values = null;
                return new ElementCheckResult(() => message, () => exception);
            }
            return ElementCheckResult.Empty;
        }


        /// <inheritdoc cref="IValueContHelper.TrySetValues(double[])"/>
        public ElementCheckResult TrySetValues(double[] values)
        {
            int expectedValueCount = GetExpectedValueCount();
            int actualValueCount = values.Length;
            if (actualValueCount != expectedValueCount)
            {
                // Nothing is written on a mismatch; for example, sizes 2 and 3 expect exactly 6
                // values.
                return CreateFailedResult(SoftwareSystemsMessages.SetValueContWrongArraySizeMessage(expectedValueCount, actualValueCount));
            }
            SetValuesPhys(values);
            return ElementCheckResult.Empty;
        }


        /// <inheritdoc cref="IValueContHelper.TrySetValues(int[], double[])"/>
        public ElementCheckResult TrySetValues(int[] dimensions, double[] values)
        {
            // These checks run before Aggregate, which would throw on an empty array, and a zero
            // dimension would make the expected count 0.
            if (dimensions.Length == 0)
            {
                return CreateFailedResult(SoftwareSystemsMessages.SetValueContMissingDimensionsMessage());
            }
            if (dimensions.Any(d => d == 0))
            {
                return CreateFailedResult(SoftwareSystemsMessages.SetValueContZeroDimensionMessage());
            }
            // For example, dimensions {2, 3, 4} give 2*3 = 6, then 6*4 = 24 values, and a mismatch
            // message shows them as "2*3*4".
            int expectedValueCount = CalculateValueCountFromDimensions(dimensions);
            if (values.Length != expectedValueCount)
            {
                return CreateFailedResult(SoftwareSystemsMessages.SetValueContValuesDontMatchDimensionsMessage(values.Length, string.Join("*", dimensions)));
            }
            // Both containers are changed only after every check has passed, so a rejected call
            // leaves the stored sizes and values as they were.
            SetArraySizes(dimensions);
            SetValuesPhys(values);
            return ElementCheckResult.Empty;
        }


        private int GetExpectedValueCount()
        {
            return CalculateValueCountFromDimensions(GetDimensions());
        }

        private int CalculateValueCountFromDimensions(IEnumerable<int> dimensions)
        {
            // Unseeded product: a single dimension {5} returns 5 unchanged.
            return dimensions.Aggregate((runningProduct, arraySize) => runningProduct * arraySize);
        }

        private IEnumerable<double> EnumerateValues()
        {
            return EnumerateValues(valuesPhys.MixedContent);
        }

        /// <summary>
        /// Plain doubles are yielded in document order, and each value group is expanded in place
        /// by recursion. A group without SwValues adds nothing, and content of any other type is
        /// skipped.
        /// </summary>
        private IEnumerable<double> EnumerateValues(IMixedContentDescriptor mixedContent)
        {
            foreach (object content in mixedContent.Content)
            {
                switch (content)
                {
                    case double value:
                        yield return value;

                        break;
                    case IValueGroup valueGroup:
                        ISwValues? innerSwValues = valueGroup.SwValues.Value;
                        if (innerSwValues != null)
                        {
                            foreach (double value in EnumerateValues(innerSwValues.MixedContent))
                            {
                                yield return value;
                            }
                        }

                        break;
                }
            }
        }

        private void SetArraySizes(int[] dimensions)
        {
            // The mixed content is cleared first so that the appended dimensions replace the
            // previous entries.
            arraySizes.MixedContent.Clear();
            foreach (int dimension in dimensions)
            {
                arraySizes.V.Add(dimension);
            }
        }

        private void SetValuesPhys(double[] values)
        {
            valuesPhys.MixedContent.Clear();
            foreach (double value in values)
            {
                valuesPhys.V.Add(value);
            }
        }

        private ElementCheckResult CreateFailedResult(RawMessage message)
        {
            SoftwareSystemsException exception = new(message);
            return new ElementCheckResult(() => message, () => exception);
        }


        /// <inheritdoc cref="IValueContHelper.GetDimensions"/>
        public int[] GetDimensions()
        {
            // The result is a new array, so changing it does not change the stored array sizes.
            return arraySizes.V.Select(v => (int)v).ToArray();
        }
    }
}
