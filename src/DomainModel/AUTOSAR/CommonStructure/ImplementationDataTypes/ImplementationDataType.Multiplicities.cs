/*
 * Each property here returns the permitted multiplicity of one data-definition attribute of an
 * implementation data type, chosen from the type's Category string. A getter either switches over
 * the seven known category names itself or passes the category and two numbers to
 * SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity. Every call builds a new
 * SwDataDefPropsMultiplicity, so nothing is cached and a category change shows up at once.
 * DistanceToRange is separate from the table: it resolves the type, rejects it when its base type
 * or internal constraint bounds do not fit, and otherwise hands the range to
 * MeasureDistanceToBaseType.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.PersistencyKeyValueStorageInterfaceSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency.PersistencyKeyValuePairSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>Description of the class ImplementationDataType.
    /// </summary>
    public partial class ImplementationDataType : AbstractImplementationDataType, IImplementationDataType
    {
        #region Properties
        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                // The switch compares strings exactly, so a category in another letter case, or a
                // null Value, matches no case and falls to the default branch.
                switch (Category.Value)
                {
                    case "VALUE":
                    case "ARRAY":
                    case "TYPE_REFERENCE":
                        // VALUE, ARRAY and TYPE_REFERENCE get (0, 1); UNION, the two pointer
                        // categories and STRUCTURE get (0, 0). For example, a category of "ARRAY"
                        // yields (0, 1).
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "UNION":
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        // Any category outside the seven listed names gets (0, uint.MaxValue), the
                        // widest pair this file builds; the other switch getters end in the same
                        // default.
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                // Unlike the data-constraint table above, UNION and STRUCTURE get (0, 1) here,
                // while TYPE_REFERENCE gets (0, 0) together with the two pointer categories.
                switch (Category.Value)
                {
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "DATA_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                // This is the only table in the file whose first number is 1 for TYPE_REFERENCE,
                // giving (1, 1); every other listed category gets (0, 0).
                switch (Category.Value)
                {
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "DATA_REFERENCE":
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                // This table matches the data-constraint table except for STRUCTURE, which gets
                // (0, 1) here instead of (0, 0).
                switch (Category.Value)
                {
                    case "VALUE":
                    case "ARRAY":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "UNION":
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            get
            {
                // VALUE is the only listed category that gets (0, 1); the other six get (0, 0).
                switch (Category.Value)
                {
                    case "VALUE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "ARRAY":
                    case "UNION":
                    case "TYPE_REFERENCE":
                    case "DATA_REFERENCE":
                    case "STRUCTURE":
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                // The category and the pair (0, 1) go to the shared helper instead of a local
                // switch; the same call with (0, 1) appears for SwImplPolicyMultiplicity, and the
                // remaining helper calls pass (0, 0).
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 1);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                // Six categories get (0, 1) here and only TYPE_REFERENCE gets (0, 0), the reverse
                // of the ImplementationDataTypeMultiplicity table.
                switch (Category.Value)
                {
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "TYPE_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                // The helper is called with (0, 0), as it is for most of the other one-line
                // getters in this file.
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                // This table sets the two pointer categories to (0, 0) and the other five listed
                // categories to (0, 1), including TYPE_REFERENCE, which the refresh-timing table
                // sets to (0, 0).
                switch (Category.Value)
                {
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    case "TYPE_REFERENCE":
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                // Like SwAddrMethodMultiplicity, this getter passes (0, 1) to the helper rather
                // than (0, 0).
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 1);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                // Both pointer categories get (1, 1) here; the two properties below split this
                // case, so DATA_REFERENCE gets (1, 1) only for the data-definition child and
                // FUNCTION_REFERENCE only for the function signature child.
                switch (Category.Value)
                {
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "TYPE_REFERENCE":
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                // Only DATA_REFERENCE gets (1, 1); FUNCTION_REFERENCE falls among the (0, 0)
                // cases.
                switch (Category.Value)
                {
                    case "DATA_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "TYPE_REFERENCE":
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                // Only FUNCTION_REFERENCE gets (1, 1); DATA_REFERENCE is listed with the (0, 0)
                // cases.
                switch (Category.Value)
                {
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "DATA_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                // This table has the same grouping as the display-format table: VALUE, UNION,
                // ARRAY and STRUCTURE get (0, 1), and the three reference categories get (0, 0).
                switch (Category.Value)
                {
                    case "VALUE":
                    case "UNION":
                    case "ARRAY":
                    case "STRUCTURE":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "DATA_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "FUNCTION_REFERENCE":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// C++ Type:Multiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                // This getter is the last of the helper calls and passes (0, 0) like most of them.
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        /// <summary>
        /// Calculates the distance in bits to the given range
        /// 
        /// returns int.MaxValue if the datatype has no base type or its data constraints are not completely within the given range
        /// </summary>
        /// <param name="min">Range min value</param>
        /// <param name="max">Range max value</param>
        /// <param name="preferUnsigned">In case of an equal distance of BaseTypeSize to the range, prefer unsigned datatypes</param>
        /// <returns>Distance in bits to range (if datatype is outside this range it is not equal "preferUnsigned" is irrelevant)</returns>
        public int DistanceToRange(double min, double max, bool preferUnsigned)
        {
            // The direct cast lets a null result through, and that null is checked on the next
            // line; a non-null object of another type would throw here instead.
            IImplementationDataType ThisImplDataType = (IImplementationDataType)ResolveReference();
            // A type that does not resolve, or whose base type enum is UNDEFINED, gets
            // int.MaxValue, the largest possible distance.
            if (ThisImplDataType == null || ThisImplDataType.GetBaseTypeEnum() == BaseTypeEnum.UNDEFINED)
            {
                return int.MaxValue;
            }

            // The base type enum is read a second time here for the distance measurement after it
            // has passed the UNDEFINED check.
            BaseTypeEnum baseTypeEnum = ThisImplDataType.GetBaseTypeEnum();

            // Both bounds stay null when the type has no data constraint, and then neither check
            // below can reject the type.
            double? dataConstrMin = null;
            double? dataConstrMax = null;

            // GetDataConstr is called again for each bound instead of being stored; the two bounds
            // are the resulting strongest internal minimum and maximum.
            if (ThisImplDataType.GetDataConstr() != null)
            {
                dataConstrMin = ThisImplDataType.GetDataConstr().ResultingStrongestInternalMin();
                dataConstrMax = ThisImplDataType.GetDataConstr().ResultingStrongestInternalMax();
            }

            // Check for invalid values not in the actual range
            if ((dataConstrMin.HasValue && dataConstrMin > min) || (dataConstrMax.HasValue && dataConstrMax < max))
            {
                // Each bound is checked only when it has a value, and the type is rejected when
                // its constraint does not cover the whole requested range. Example: constraint [0,
                // 255] with range [0, 200] passes, since 0 > 0 and 255 < 200 are both false; range
                // [-10, 200] fails because 0 > -10; range [0, 300] fails because 255 < 300.
                return int.MaxValue;
            }

            // Only a resolved type with a defined base type and constraints that cover min to max
            // gets here, and preferUnsigned is passed on unchanged to decide ties in the measured
            // distance.
            return MeasureDistanceToBaseType(min, max, baseTypeEnum, preferUnsigned);
        }

        #endregion
    }
}
