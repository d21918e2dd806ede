/*
 * Classifies implementation data types by their category strings and works out how many bits, or
 * which integer base type, a value range needs. Queries that meet a TYPE_REFERENCE follow it
 * through ResolveReference, and GetCompositionKind first calls IsCirculary so that self-referring
 * types end in NotSet instead of recursing forever. GetMinBitCount checks CanCalculateMinBitCount,
 * handles floating point and boolean types directly, and otherwise takes the resulting min and max
 * from the data constraint and computation method and passes them to CalculateMinBitCount.
 * MeasureDistanceToBaseType is a separate scoring helper that rates how well one base type fits a
 * range.
 */
using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using CompositionKind = torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.CompositionKind;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// Represents a concrete implementation of an ImplementationDataType.
    /// </summary>
    public partial class ImplementationDataType :
        AbstractImplementationDataType,
        IImplementationDataType,
        IImplementationDataTypeContent
    {
        #region Methods

            #region Types

                /// <summary>
                /// Scores how well baseType fits the range from min to max, where a lower score is
                /// a better fit and int.MaxValue means it does not fit. Integer scores run from 0
                /// to 7, Float always scores 9 and Double 8, so either one ranks behind every
                /// integer type that fits. Boolean scores -1, ahead of everything, but only when
                /// min is NaN and max is exactly 1.
                /// </summary>
                internal static int MeasureDistanceToBaseType(double min, double max, BaseTypeEnum baseType, bool preferUnsigned)
                {
                    if (baseType == BaseTypeEnum.NotSet)
                        return int.MaxValue;
                    if (baseType == BaseTypeEnum.Boolean)
                    {
                        if ((double.IsNaN(min) && max == 1))
                            return -1;
                        return int.MaxValue;
                    }
                    if (baseType == BaseTypeEnum.Float)
                        return 9;
                    if (baseType == BaseTypeEnum.Double)
                        return 8;
                    // For a non-negative min, the first band whose upper limit is at least max
                    // picks the switch. Narrower types score lower, and preferUnsigned decides
                    // which of the two types of one width gets the even score. Example: min 0, max
                    // 100 and preferUnsigned true give Uint8 0, Sint8 1, Uint16 2, Sint16 3.
                    if (min >= 0)
                    {
                        if (max <= byte.MaxValue >> 1)
                        {
                            switch (baseType)
                            {
                                case BaseTypeEnum.Uint8:
                                    return preferUnsigned ? 0 : 1;
                                case BaseTypeEnum.Sint8:
                                    return preferUnsigned ? 1 : 0;
                                case BaseTypeEnum.Uint16:
                                    return preferUnsigned ? 2 : 3;
                                case BaseTypeEnum.Sint16:
                                    return preferUnsigned ? 3 : 2;
                                case BaseTypeEnum.Uint32:
                                    return preferUnsigned ? 4 : 5;
                                case BaseTypeEnum.Sint32:
                                    return preferUnsigned ? 5 : 4;
                                case BaseTypeEnum.UInt64:
                                    return preferUnsigned ? 6 : 7;
                                case BaseTypeEnum.SInt64:
                                    return preferUnsigned ? 7 : 6;
                                default:
                                    return int.MaxValue;
                            }
                        }
                        else if (max <= byte.MaxValue)
                        {
                            switch (baseType)
                            {
                                case BaseTypeEnum.Uint8:
                                    return 0;
                                case BaseTypeEnum.Uint16:
                                    return preferUnsigned ? 2 : 3;
                                case BaseTypeEnum.Sint16:
                                    return preferUnsigned ? 3 : 2;
                                case BaseTypeEnum.Uint32:
                                    return preferUnsigned ? 4 : 5;
                                case BaseTypeEnum.Sint32:
                                    return preferUnsigned ? 5 : 4;
                                case BaseTypeEnum.UInt64:
                                    return preferUnsigned ? 6 : 7;
                                case BaseTypeEnum.SInt64:
                                    return preferUnsigned ? 7 : 6;
                                default:
                                    return int.MaxValue;
                            }
                        }
                        else if (max <= short.MaxValue)
                        {
                            switch (baseType)
                            {
                                case BaseTypeEnum.Uint16:
                                    return preferUnsigned ? 0 : 1;
                                case BaseTypeEnum.Sint16:
                                    return preferUnsigned ? 1 : 0;
                                case BaseTypeEnum.Uint32:
                                    return preferUnsigned ? 2 : 3;
                                case BaseTypeEnum.Sint32:
                                    return preferUnsigned ? 3 : 2;
                                case BaseTypeEnum.UInt64:
                                    return preferUnsigned ? 4 : 5;
                                case BaseTypeEnum.SInt64:
                                    return preferUnsigned ? 5 : 4;
                                default:
                                    return int.MaxValue;
                            }
                        }
                        else if (max <= ushort.MaxValue >> 0)
                        {
                            switch (baseType)
                            {
                                case BaseTypeEnum.Uint16:
                                    return preferUnsigned ? 0 : 1;
                                case BaseTypeEnum.Uint32:
                                    return preferUnsigned ? 2 : 3;
                                case BaseTypeEnum.Sint32:
                                    return preferUnsigned ? 3 : 2;
                                case BaseTypeEnum.UInt64:
                                    return preferUnsigned ? 4 : 5;
                                case BaseTypeEnum.SInt64:
                                    return preferUnsigned ? 5 : 4;
                                default:
                                    return int.MaxValue;
                            }
                        }
                        else if (max <= int.MaxValue)
                        {
                            switch (baseType)
                            {
                                case BaseTypeEnum.Uint32:
                                    return preferUnsigned ? 0 : 1;
                                case BaseTypeEnum.Sint32:
                                    return preferUnsigned ? 1 : 0;
                                case BaseTypeEnum.UInt64:
                                    return preferUnsigned ? 2 : 3;
                                case BaseTypeEnum.SInt64:
                                    return preferUnsigned ? 3 : 2;
                                default:
                                    return int.MaxValue;
                            }
                        }
                        else if (max <= uint.MaxValue)
                        {
                            switch (baseType)
                            {
                                case BaseTypeEnum.Uint32:
                                    return preferUnsigned ? 0 : 1;
                                case BaseTypeEnum.UInt64:
                                    return preferUnsigned ? 2 : 3;
                                case BaseTypeEnum.SInt64:
                                    return preferUnsigned ? 3 : 2;
                                default:
                                    return int.MaxValue;
                            }
                        }
                        else if (max <= long.MaxValue >> 0)
                        {
                            switch (baseType)
                            {
                                case BaseTypeEnum.UInt64:
                                    return preferUnsigned ? 0 : 1;
                                case BaseTypeEnum.SInt64:
                                    return preferUnsigned ? 1 : 0;
                                default:
                                    return int.MaxValue;
                            }
                        }
                    }
                    else
                    {
                        // With a negative min, only the signed types qualify, and the band must hold
                        // both min and max.
                        if (max <= byte.MaxValue >> 1 && min >= sbyte.MinValue)
                        {
                            switch (baseType)
                            {
                                case BaseTypeEnum.Sint8:
                                    return 0;
                                case BaseTypeEnum.Sint16:
                                    return 2;
                                case BaseTypeEnum.Sint32:
                                    return 4;
                                case BaseTypeEnum.SInt64:
                                    return 6;
                                default:
                                    return int.MaxValue;
                            }
                        }
                        else if (max <= short.MaxValue && min >= short.MinValue)
                        {
                            switch (baseType)
                            {
                                case BaseTypeEnum.Sint16:
                                    return 0;
                                case BaseTypeEnum.Sint32:
                                    return 2;
                                case BaseTypeEnum.SInt64:
                                    return 4;
                                default:
                                    return int.MaxValue;
                            }
                        }
                        else if (max <= int.MaxValue && min >= int.MinValue)
                        {
                            switch (baseType)
                            {
                                case BaseTypeEnum.Sint32:
                                    return 0;
                                case BaseTypeEnum.SInt64:
                                    return 2;
                                default:
                                    return int.MaxValue;
                            }
                        }
                        else if (max <= long.MaxValue && min >= long.MinValue)
                        {
                            if (baseType == BaseTypeEnum.SInt64)
                                return 0;
                            return int.MaxValue;
                        }
                    }
                    // This is reached when max lies above every band, for example beyond
                    // long.MaxValue or NaN. No integer type then fits.
                    return int.MaxValue;
                }

            #endregion

            #region Queries
        /// <inheritdoc />
        public override bool IsUInt8Array()
        {
            // A type reference answers for the type it points to. An unresolvable reference counts
            // as not a uint8 array.
            if (Category.Value == "TYPE_REFERENCE")
            {
                var dataType = ResolveReference();
                return dataType != null && dataType.IsUInt8Array();
            }
            if (Category.Value != "ARRAY")
                return false;

            IImplementationDataTypeContent innerDataType = GetArrayElement();
            if (innerDataType == null)
                return false;

            // When the array element is itself a reference, a target whose short name is uint8 is
            // accepted by name alone. Any other target must still pass the VALUE and base type
            // checks below.
            if (innerDataType.Category.Value == "TYPE_REFERENCE")
            {
                innerDataType = innerDataType.ResolveReference();
                if (innerDataType == null)
                    return false;
                if (innerDataType.ShortName.Value == "uint8")
                    return true;
            }

            if (innerDataType.Category.Value != "VALUE")
                return false;

            var baseType = innerDataType.GetBaseType();
            return baseType != null && baseType.GetBaseType() == BaseTypeEnum.Uint8;
        }

        /// <inheritdoc />
        public override bool IsVariableSizeArray()
        {
            // References recurse into their target like IsUInt8Array. For this type itself, only
            // the STRUCTURE category with a non-empty DynamicArraySizeProfile counts.
            if (Category.Value == "TYPE_REFERENCE")
            {
                var typeres = ResolveReference();
                return typeres != null && typeres.IsVariableSizeArray();
            }

            if (Category.Value != "STRUCTURE")
                return false;

            return !string.IsNullOrEmpty(DynamicArraySizeProfile.Value);
        }

        /// <inheritdoc />
        public override bool IsPrimitive()
        {
            // The category check runs on whatever ResolveReference returns, not on this type's own
            // category, and a null result gives false.
            var dataType = ResolveReference();

            if (dataType == null)
                return false;

            return dataType.Category.Value == "VALUE" ||
                   dataType.Category.Value == "DATA_REFERENCE" ||
                   dataType.Category.Value == "FUNCTION_REFERENCE";
        }

        /// <inheritdoc />
        public override bool IsComposite()
        {
            // Same resolution as IsPrimitive. UNION counts as composite here, although
            // GetCompositionKind maps UNION to NotSet.
            var dataType = ResolveReference();

            if (dataType == null)
                return false;

            return dataType.Category.Value == "ARRAY" ||
                   dataType.Category.Value == "STRUCTURE" ||
                   dataType.Category.Value == "UNION";
        }

        /// <inheritdoc />
        public override CompositionKind GetCompositionKind()
        {
            return GetCompositionKind(this);
        }
        /// <summary>
        /// Maps the category string to a CompositionKind. VALUE, ARRAY and STRUCTURE map directly,
        /// TYPE_REFERENCE follows its target recursively, and a null argument or any other category
        /// gives NotSet.
        /// </summary>
        internal static CompositionKind GetCompositionKind(IImplementationDataTypeContent idt)
        {
            if (idt == null)
                return CompositionKind.NotSet;
            if (idt.Category.Value == "VALUE")
            {
                return CompositionKind.Simple;
            }
            if (idt.Category.Value == "ARRAY")
            {
                return CompositionKind.Array;
            }
            if (idt.Category.Value == "STRUCTURE")
            {
                return CompositionKind.Structure;
            }
            if (idt.Category.Value == "TYPE_REFERENCE")
            {
                // Each call starts the cycle check with a new empty set, so a reference that leads
                // back to itself ends in NotSet instead of recursing into GetCompositionKind
                // without end.
                if (!idt.IsCirculary(new HashSet<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType>())) // to avoid endless recusions when implementation data types refer themselves
                    return GetCompositionKind(idt.ResolveReference());
            }

            return CompositionKind.NotSet;
        }

        /// <inheritdoc />
        public int? GetMinBitCount(IDataConstr dataConstr, ICompuMethod compuMethod)
        {
            // Null means no bit count can be given, either because the type is not a primitive
            // with a concrete base type or because its range is unknown.
            if (!CanCalculateMinBitCount(this))
                return null;

            if (GetBaseTypeEnum() == BaseTypeEnum.Float)
                return 32;
            if (GetBaseTypeEnum() == BaseTypeEnum.Double)
                return 64;
            // A boolean needs one bit unless an internal invalid value exists, in which case the
            // range stretches from zero to that value. Example: invalid value 255 on an unsigned
            // type gives CalculateMinBitCount(0, 255, false), which returns 8.
            if (GetBaseTypeEnum() == BaseTypeEnum.Boolean)
            {
                double? invalidValue = GetResultingInternalInvalidValue();
                if (invalidValue.HasValue)
                    return invalidValue.Value < 0 ? (int)CalculateMinBitCount(invalidValue.Value, 0, IsSignedInteger()) : (int)CalculateMinBitCount(0, invalidValue.Value, IsSignedInteger());
                return 1;
            }

            // Min and max come from the data constraint and computation method given by the
            // caller. If either one is missing, the method gives up with null rather than guessing
            // a bound.
            var min = this.ResultingMinValue(dataConstr, compuMethod);
            var max = this.ResultingMaxValue(dataConstr, compuMethod);

            if (!min.HasValue || !max.HasValue)
                return null;

            return (int)CalculateMinBitCount(min.Value, max.Value, IsSignedInteger());
        }

        /// <summary>
        /// A type qualifies only when its own category is VALUE and its base type enum is concrete,
        /// so DerivedFromBase, NotSet and Void are all rejected. References are not resolved here.
        /// </summary>
        internal static bool CanCalculateMinBitCount(IImplementationDataTypeContent idt)
        {
            var baseType = idt.GetBaseTypeEnum();
            return idt.Category.Value == "VALUE" && // primitve type
                   baseType != BaseTypeEnum.DerivedFromBase &&
                   baseType != BaseTypeEnum.NotSet &&
                   baseType != BaseTypeEnum.Void;
        }

        /// <summary>
        /// Calculates the minimum number of bits necessary to encode the given range [<paramref name="min"/>, <paramref name="max"/>].
        /// The range will be increased as necessary to include zero if it does not already.
        /// </summary>
        /// <param name="min">The smallest value to be included in the searched encoding range.</param>
        /// <param name="max">The greatest value to be included in the searched encoding range.</param>
        /// <param name="signed"><c>True</c> if a sign bit is required, else <c>false</c>.</param>
        /// <returns>The minimum bit count.</returns>
        public static int CalculateMinBitCount(double min, double max, bool signed)
        {
            // After the swap, min is never above max, so the logarithm steps below can treat min
            // as the lower bound and max as the upper bound.
            if (min > max) // ensure correct order
            {
                var swap = min;
                min = max;
                max = swap;
            }
            // Raising max by one makes it an exclusive limit, so the logarithm is taken of the
            // count of values up to max. Example: max 255 becomes 256, and log2 256 is 8, giving 8
            // bits. Max 256 becomes 257, and log2 257 is about 8.006, which rounds up to 9 bits.
            max++;

            // calculate required sign bit (1 or 0)
            int signBit;
            // A negative min forces a sign bit even when signed is false.
            if (signed || (min < 0))
                signBit = 1;
            else
                signBit = 0;

            // The new decimal(double) conversion throws for NaN or infinity, for example when min
            // is NaN. The catch turns that case into a result of
            // 0.
            try
            {
                // find first power of two greater than min value
                decimal minDec = 0;
                // For a negative min, the ceiling of log2 of |min| gives the magnitude bits, and
                // the sign bit is added later. Example: min -128 gives 7, plus the sign bit makes
                // 8. Min -129 gives log2 about 7.01, which rounds up to 8, for 9 bits in total.
                if (min != 0)
                    minDec = Math.Ceiling(new decimal(Math.Log(Math.Abs(min), 2)));

                // find first power of two greater or equal to max value
                decimal maxDec = 0;
                // A max of zero or less after the increment leaves maxDec at 0, so the width then
                // comes from min alone. Example: min -8 and max -1 give max 0, minDec 3 and a
                // result of 4 bits.
                if (max > 0)
                    maxDec = decimal.ToInt32(Math.Ceiling(new decimal(Math.Log(max, 2))));

                // the greater number determines how much bits are needed
                int minBits = decimal.ToInt32(Math.Max(minDec, maxDec));
                return minBits + signBit;
            }
            catch (Exception)
            {
            }
            // if an exception occurs
            return 0;
        }

            #endregion

        #region Commands

        /// <inheritdoc />
        public override bool IsCirculary(HashSet<IAutosarDataType> visited)
        {
            // The caller's set is changed, because this type is added to it. A type that is
            // already in the set means the current path of references has come back to it.
            if (visited.Contains(this))
                return true; // this ImplementationDataType is already visited, thus it is a recursion
            visited.Add(this);

            if (GetTypeReference() != null)
            {
                // Each branch gets its own copy of the visited set. A type reached along two
                // separate branches is therefore not taken as a cycle; only a repeat on one path
                // is.
                var newVisited = new HashSet<IAutosarDataType>(visited);
                // The cast requires the referenced type to be an ImplementationDataType, otherwise
                // it throws InvalidCastException.
                if (((ImplementationDataType)GetTypeReference()).IsCirculary(newVisited)) // check from this type reference
                    return true;
            }
            // Sub-elements are checked one after another, each with a fresh copy of the set, and
            // the first one that reports a cycle ends the search with true.
            foreach (ImplementationDataTypeElement element in SubElements) // check from this element type references
            {
                var newVisited = new HashSet<IAutosarDataType>(visited);
                if (element.IsCirculary(newVisited))
                    return true;
            }
            return false;
        }

        /// <inheritdoc />
        public override IList<Tuple<IReferrable, uint?>> GetChildElements()
        {
            // Delegates to the static overload with this instance, so the same child list can be
            // built from any IImplementationDataTypeContent.
            return GetChildElements(this);
        }

            #endregion

        #endregion
    }
}
