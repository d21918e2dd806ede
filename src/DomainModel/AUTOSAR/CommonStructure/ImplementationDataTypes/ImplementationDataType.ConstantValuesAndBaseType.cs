using System;
using System.Linq;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CppImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.Persistency;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.ModeRequestTypeMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.DataTypeMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxySubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.PersistencyKeyValueStorageInterfaceSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.Persistency.PersistencyKeyValueDataTypeMappingSubtypes;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContent;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency.PersistencyKeyValuePairSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// AUTOSAR ImplementationDataType.
    /// </summary>
    public partial class ImplementationDataType : AbstractImplementationDataType, ISupportsDependencyDeletion
    {
        /// <summary>
        /// Gets the maximum value of the ImplementationDataType or IDataConstr with the strongest internal constraints.
        /// </summary>
        /// <remarks>IImplementationDataTypeContent (Extention Method) for AUTOSAR 4.1 and StandardizationTemplate (Extention Method) for AUTOSAR 4.0 and higher.</remarks>
        /// <returns>Maximum value.</returns>
        internal static double? ResultingMaxValue(IImplementationDataTypeContent this_, IDataConstr dataConstr, ICompuMethod compuMethod)
        {
            // Only the VALUE category has a numeric range. ARRAY, STRUCTURE and any other category
            // fall through and yield null.
            if (this_.Category.Value == "VALUE")
            {
                double? dataConstrValue = null;
                if (dataConstr != null)
                {
                    // The constraint value is null when there is no constraint or when the
                    // constraint gives no maximum. In that case the base type alone decides.
                    dataConstrValue = dataConstr.ResultingStrongestInternalMax(compuMethod);
                }
                double? baseTypeValue = this_.GetBaseTypeMaxValue();
                if (baseTypeValue.HasValue)
                {
                    // The result is the tighter of the two limits, which is the smaller maximum.
                    // For example, with a base type maximum of 255 and a constraint maximum of
                    // 100, the result is 100. With a constraint maximum of 300, the result stays
                    // 255, because a constraint cannot widen the base type's range.
                    if (dataConstrValue.HasValue && (dataConstrValue.Value < baseTypeValue.Value))
                    {
                        return dataConstrValue;
                    }
                    return baseTypeValue;
                }
                else
                {
                    // Without a base type maximum the constraint value is returned unchanged, and
                    // it may be null.
                    return dataConstrValue;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the minimum value of the ImplementationDataType or IDataConstr with the strongest internal constraints.
        /// </summary>
        /// <remarks>IImplementationDataTypeContent (Extention Method) for AUTOSAR 4.1 and StandardizationTemplate (Extention Method) for AUTOSAR 4.0 and higher.</remarks>
        /// <returns>Minimum value.</returns>
        private double? ResultingMinValue(IDataConstr dataConstr, ICompuMethod compuMethod)
        {
            // The instance overload forwards to the static one so the same rule also serves other
            // IImplementationDataTypeContent implementations.
            return ResultingMinValue(this, dataConstr, compuMethod);
        }

        internal static double? ResultingMinValue(IImplementationDataTypeContent this_, IDataConstr dataConstr, ICompuMethod compuMethod)
        {
            // This mirrors ResultingMaxValue. Only VALUE types have a minimum, and every other
            // category yields null.
            if (this_.Category.Value == "VALUE")
            {
                double? dataConstrValue = null;
                if (dataConstr != null)
                {
                    dataConstrValue = dataConstr.ResultingStrongestInternalMin(compuMethod);
                }
                double? baseTypeValue = this_.GetBaseTypeMinValue();
                if (baseTypeValue.HasValue)
                {
                    // The tighter limit here is the larger minimum. For example, with a base type
                    // minimum of -128 and a constraint minimum of 0, the result is 0. With a
                    // constraint minimum of -200, the result stays -128.
                    if (dataConstrValue.HasValue && (dataConstrValue.Value > baseTypeValue.Value))
                    {
                        return dataConstrValue;
                    }
                    return baseTypeValue;
                }
                else
                {
                    return dataConstrValue;
                }
            }
            return null;
        }

        public override void BuildConstantValueStructure(IValueSpecification value)
        {
            // Nothing is built unless the category and the element structure pass their check.
            if (!CheckCategoryAndStructure())
            {
                return;
            }
            string category = Category.Value;
            // A VALUE type has no inner structure to build, so the value is left untouched.
            if (category != "VALUE")
            {
                if (category != "ARRAY")
                {
                    if (category == "STRUCTURE")
                    {
                        // A value whose kind does not match the category is silently ignored. For
                        // example, an array value given to a STRUCTURE type is left as it is.
                        IRecordValueSpecification recordValueSpecification = value as IRecordValueSpecification;
                        if (recordValueSpecification != null)
                        {
                            BuildRecordConstantValue(recordValueSpecification);
                        }
                    }
                    return;
                }
                else
                {
                    IArrayValueSpecification arrayValueSpecification = value as IArrayValueSpecification;
                    if (arrayValueSpecification != null)
                    {
                        BuildArrayConstantValue(arrayValueSpecification);
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Determines whether neither this ImplementationDataType nor any of its
        /// sub elements refers to a C++ implementation data type.
        /// </summary>
        public override bool IsClassicDataType
        {
            get
            {
                // An element that is no longer alive is reported as classic so callers do not act
                // on it.
                if (!CheckIsAlive())
                {
                    return true; // element is not alive. Do nothing here.
                }
                // The set gathers the whole element tree, at every depth, without duplicates.
                var elements = new HashSet<IImplementationDataTypeElement>();
                foreach (IImplementationDataTypeElement implementationDataTypeElement in SubElements)
                {
                    elements.Add(implementationDataTypeElement);
                    GetAllSubElements(elements, implementationDataTypeElement);
                }
                // Only the first SwDataDefProps variant of each element is inspected. Elements
                // without props or without a variant contribute null.
                var dataDefTypes = from e in elements
                                   let swDataDefProps = e.SwDataDefProps.Value
                                   select swDataDefProps?.SwDataDefPropsVariants.FirstOrDefault()?.ImplementationDataTypeRef.Value;
                // The type's own reference is added to the element references. OfType drops the
                // null entries, so a type with no references at all counts as classic.
                return !dataDefTypes.Union(new[] { SwDataDefProps.Value?.SwDataDefPropsVariants.FirstOrDefault()?.ImplementationDataTypeRef.Value }).OfType<ICppImplementationDataType>().Any();
            }
        }

        private static void GetAllSubElements(ISet<IImplementationDataTypeElement> elements, IImplementationDataTypeElement implementationDataTypeElement)
        {
            // Elements already in the set are skipped. This keeps an element that is reachable
            // twice from being walked again and stops the recursion from looping.
            foreach (IImplementationDataTypeElement implementationDataTypeElement1 in implementationDataTypeElement.SubElements.Except(elements))
            {
                elements.Add(implementationDataTypeElement1);
                GetAllSubElements(elements, implementationDataTypeElement1);
            }
        }

        public ElementCheckResult BuildRecordConstantValue(IRecordValueSpecification value)
        {
            // The short label is set even when there are no sub elements. An empty structure still
            // gets its label, and its existing fields are kept.
            value.ShortLabel.Set(ShortName.Value);
            if (SubElements.Count == 0)
            {
                return ElementCheckResult.Empty;
            }
            // Existing fields are removed before rebuilding, so repeated calls do not pile up
            // entries.
            value.Fields.Clear();
            foreach (IImplementationDataTypeElement implementationDataTypeElement in SubElements)
            {
                // Each pass asks the proxy for an entry for one sub element, in sub element order.
                // The entry is labelled with that element's short name.
                var cvh = (ConstantValueHelper)value.GetElementsProxy(null);
                cvh.TryCreateForImplDataType(implementationDataTypeElement);
                cvh.TrySetShortLabel(implementationDataTypeElement.ShortName.Value);
            }
            return ElementCheckResult.Empty;
        }

        public ElementCheckResult BuildArrayConstantValue(IArrayValueSpecification value)
        {
            // An ARRAY type carries exactly one element, which describes the array item. First()
            // throws if SubElements is empty.
            IImplementationDataTypeElement implementationDataTypeElement = SubElements.First(); // SubElements contains exactly one element!
            uint? size = implementationDataTypeElement.ArraySizeProxy.CalculatedValue; // MinCount == MaxCount
            // if ArraySizeProxy is fixed (e.g. "expr" => "10"), size is not null.

            value.Elements.Clear();
            // When the array size cannot be calculated, the cleared array is left empty.
            if (size != null)
            {
                // The entries are labelled ArrayElement0 up to ArrayElement(size-1). For example,
                // a size of 3 gives ArrayElement0, ArrayElement1 and ArrayElement2.
                for (int i = 0; i < size; i++)
                {
                    var cvh = (ConstantValueHelper)value.GetElementsProxy(null);
                    cvh.TryCreateForImplDataType(implementationDataTypeElement);
                    cvh.TrySetShortLabel($"ArrayElement{i}");
                }
            }
            return ElementCheckResult.Empty;
        }

        public PropertyInheritanceInfo GetDataConstrInheritance()
        {
            return PropertyInheritanceInfo.None;
        }

        /// <summary>
        /// Returns an enumeration indicating the data type the IImplementationDataType
        /// is based on.
        /// </summary>
        /// <remarks>StandardizationTemplate or IImplementationDataTypeContent.</remarks>
        /// <returns>BaseTypeEnum.</returns>
        public BaseTypeEnum GetBaseTypeEnum()
        {
            // A recognised platform type name takes priority over the referenced base type. A type
            // named "uint16" reports UINT16 whatever its base type reference says.
            BaseTypeEnum result = GetPlatformType(ShortName.Value);
            if (result != BaseTypeEnum.NONE)
            {
                return result;
            }
            if (GetBaseType() != null)
            {
                return GetBaseType().GetBaseType();
            }
            return BaseTypeEnum.NONE;
        }

        internal static BaseTypeEnum GetPlatformType(string name)
        {
            // The match is exact and case sensitive. "char", "short" and "int" map to SINT8,
            // SINT16 and SINT32, and "Std_ReturnType" maps to UINT8. Any other name gives NONE.
            switch (name)
            {
                case "boolean":
                    return BaseTypeEnum.BOOLEAN;
                case "uint8":
                case "uint8_least":
                case "Std_ReturnType":
                    return BaseTypeEnum.UINT8;
                case "uint16":
                case "uint16_least":
                    return BaseTypeEnum.UINT16;
                case "uint32":
                case "uint32_least":
                    return BaseTypeEnum.UINT32;
                case "uint64":
                case "uint64_least":
                    return BaseTypeEnum.UINT64;
                case "sint8":
                case "sint8_least":
                case "char":
                    return BaseTypeEnum.SINT8;
                case "short":
                case "sint16":
                case "sint16_least":
                    return BaseTypeEnum.SINT16;
                case "sint32":
                case "sint32_least":
                case "int":
                    return BaseTypeEnum.SINT32;
                case "sint64":
                case "sint64_least":
                    return BaseTypeEnum.SINT64;
                case "float32":
                    return BaseTypeEnum.FLOAT32;
                case "float64":
                    return BaseTypeEnum.FLOAT64;
                default:
                    return BaseTypeEnum.NONE;
            }
        }

        /// <summary>
        /// Returns the ISwBaseType the ImplementationDataType is based on.
        /// </summary>
        /// <returns>SwBaseType.</returns>
        public ISwBaseType GetBaseType()
        {
            ISwDataDefPropsContent containerSwDataDefProps = GetSwDataDefProps();
            if (containerSwDataDefProps != null)
            {
                // This returns null when the props exist but hold no base type reference.
                return containerSwDataDefProps.BaseTypeRef.Value;
            }
            else
            {
                return null;
            }
        }

        public ElementCheckResult CheckBaseType()
        {
            ISwDataDefPropsContent containerSwDataDefProps = GetSwDataDefProps();
            if (containerSwDataDefProps != null)
            {
                // The check is delegated to the props. A type without props has nothing to check
                // and passes.
                return containerSwDataDefProps.CheckBaseTypeRef();
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks whether the AUTOSAR ISwBaseType can be set for the ImplementationDataType.
        /// </summary>
        /// <param name="value">AUTOSAR base type object.</param>
        /// <returns>Result of the check.</returns>
        public ElementCheckResult CheckSetBaseType(ISwBaseType value)
        {
            // Clearing the base type only requires the element to be writeable.
            if (value == null)
            {
                return CheckIsWriteable();
            }
            // A maximum multiplicity below 1 means this type may not carry a base type at all.
            if (BaseTypeMultiplicity.Max < 1)
            {
                return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
            }
            // The base type must belong to a suitable AUTOSAR root for this element.
            return ARObject.AreAutosarRootsSuitable(this, value);
        }

        /// <summary>
        /// Establishes a reference to the AUTOSAR ISwBaseType for the ImplementationDataType.
        /// The target object is the SWDataDefProperty swBaseType of the container
        /// (SwDataDefProps or SwDataDefPropsVariant) to which the containerSwDataDefProps is refers.
        /// </summary>
        /// <param name="value">AUTOSAR base type object.</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetBaseType(ISwBaseType value)
        {
            if (!IsWriteable)
            {
                return CheckIsWriteable();
            }
            // The SwDataDefProps are created on demand, and only after the writeable check has
            // passed.
            return CreateOrGetSwDataDefProps().TrySetBaseTypeRef(value);
        }

        /// <summary>
        /// Returns the size of implementing IImplementationDataTypes.
        /// </summary>
        /// <remarks>IImplementationDataTypeContent (Extention Method) for AUTOSAR 4.1 and Type (Extention Method) for AUTOSAR 4.0 and higher.</remarks>
        /// <returns>8, 16, 32, 64 or null.</returns>
        public int? GetImplementingDataTypeSize()
        {
            // BOOLEAN counts as 8 bits. Types whose enum is NONE, such as arrays and structures,
            // give null.
            switch (GetBaseTypeEnum())
            {
                case BaseTypeEnum.FLOAT64:
                case BaseTypeEnum.SINT64:
                case BaseTypeEnum.UINT64:
                    return 64;
                case BaseTypeEnum.FLOAT32:
                case BaseTypeEnum.SINT32:
                case BaseTypeEnum.UINT32:
                    return 32;
                case BaseTypeEnum.SINT16:
                case BaseTypeEnum.UINT16:
                    return 16;
                case BaseTypeEnum.BOOLEAN:
                case BaseTypeEnum.SINT8:
                case BaseTypeEnum.UINT8:
                    return 8;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the minimum value for a specific baseType.
        /// </summary>
        /// <remarks>StandardizationTemplate or IImplementationDataTypeContent.</remarks>
        /// <returns>Minimum value.</returns>
        public double? GetBaseTypeMinValue()
        {
            // Here a referenced base type takes priority over the platform name, which is the
            // opposite order to GetBaseTypeEnum. With no reference, the limit comes from the enum,
            // for example 0 for "uint8".
            if (GetBaseType() != null)
            {
                return GetBaseType().GetBaseTypeMinValue();
            }
            return SwBaseType.GetBaseTypeMinValue(GetBaseTypeEnum());
        }

        /// <summary>
        /// Returns the maximum value for a specific baseType.
        /// </summary>
        /// <remarks>StandardizationTemplate or IImplementationDataTypeContent.</remarks>
        /// <returns>Maximum value.</returns>
        public double? GetBaseTypeMaxValue()
        {
            // This follows the same order as GetBaseTypeMinValue. With no reference, a name like
            // "uint8" gives 255 through the enum.
            if (GetBaseType() != null)
            {
                return GetBaseType().GetBaseTypeMaxValue();
            }
            return SwBaseType.GetBaseTypeMaxValue(GetBaseTypeEnum());
        }

        /// <summary>
        /// Returns reference to an IImplementationDataType given as the target for
        /// the ImplementationDataType used for the implementation of the array or
        /// structure (container implementationDataType). For other categories null is returned.
        /// Please note that this function will only work, if this IImplementationDataType
        /// is "installed" inside a SystemModel correctly , i.e. only instances stored in
        /// the SystemModel will return a valid result.
        /// </summary>
        /// <returns>IImplementationDataType reference or null.</returns>
        public IImplementationDataType GetTypeReference()
        {
            // A reference to an abstract type that is not an IImplementationDataType yields null.
            return GetAbstractTypeReference() as IImplementationDataType;
        }

        /// <summary>
        /// Returns reference to an IImplementationDataType given as the target for
        /// the ImplementationDataType used for the implementation of the array or
        /// structure (container implementationDataType). For other categories null is returned.
        /// Please note that this function will only work, if this IImplementationDataType
        /// is "installed" inside a SystemModel correctly , i.e. only instances stored in
        /// the SystemModel will return a valid result.
        /// </summary>
        /// <returns>AbstractImplementationDataType reference or null.</returns>
        public IAbstractImplementationDataType GetAbstractTypeReference()
        {
            ISwDataDefPropsContent containerSwDataDefProps = GetSwDataDefProps();
            if (containerSwDataDefProps != null)
            {
                // This returns null when the props exist but hold no type reference.
                return containerSwDataDefProps.ImplementationDataTypeRef.Value;
            }
            return null;
        }

        /// <summary>
        /// Establishes a reference to an IImplementationDataType for the
        /// IImplementationDataType.
        /// </summary>
        /// <param name="value">Reference to an IImplementationDataType</param>
        /// <returns>Result of the operation.</returns>
        public ElementCheckResult TrySetTypeReference(IImplementationDataType value)
        {
            // The check runs first, so a rejected value never causes SwDataDefProps to be created.
            ElementCheckResult result = CheckSetTypeReference(value);
            if (!result)
            {
                return result;
            }
            return CreateOrGetSwDataDefProps().TrySetImplementationDataTypeRef(value);
        }
    }
}
