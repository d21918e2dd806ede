/*
 * Adds unit lookup, reordering of sub-elements, checks for the variable-size-array linear profile,
 * propagation of SwDataDefProps into a container, and per-category multiplicity rules to the
 * implementation data type. The profile check runs in a fixed chain: CheckIsVsaLinearProfile calls
 * GetSizeIndicatorAndPayload to get the first and last sub-elements, passes them to CheckSizeField
 * (which calls CheckSizeRange) and then to CheckPayloadField. Each check takes an optional report
 * list. When the list is null, a check returns false at its first failure; when it is given, the
 * check adds a message and goes on. Some messages are only informational and never change the
 * returned value.
 */
using torneTec.ZalmeRa.Core.MetaModel;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    public partial class ImplementationDataType : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.AbstractImplementationDataType, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISupportsDependencyDeletion, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType.IClassicAutosarDataType, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IAutosarDataTypeCommonBase, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IHasSwDataDefProps, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IAbstractImplementationDataType, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IPackageableElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ICollectableElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IDerivedFromBlueprintRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes.ITypeTref, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSetSubtypes.IDataTypeRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.Persistency.PersistencyKeyValueDataTypeMappingSubtypes.ICurrentDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.Persistency.PersistencyKeyValueDataTypeMappingSubtypes.IPreviousDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprint, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprintable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpClassifier, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpType, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.ModeRequestTypeMapSubtypes.IImplementationDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentSubtypes.IImplementationDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.DataTypeMapSubtypes.IImplementationDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxySubtypes.IImplementationDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.PersistencyKeyValueStorageInterfaceSubtypes.IDataTypeForSerializationRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency.PersistencyKeyValuePairSubtypes.IValueDataTypeRef
    {
        #region Methods

        /// <summary>
        /// Gets the unit the implementation data type maps to. If a swBaseType is defined, this swBaseType must have a unit.
        /// If there is no swBaseType at all available or this swBaseType does not have a unit, this method returns <code>null</code>.
        /// </summary>
        /// <returns>The unit the implementation data type has, otherwise <code>null</code>.</returns>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit GetUnit()
        {
            // The unit is read from this type's own SwDataDefProps and not from a base type. The
            // null-conditional operator covers types that have no SwDataDefProps at all.
            ISwDataDefPropsContent swDataDefProps = GetSwDataDefProps();
            // Both a missing SwDataDefProps and an unset unit reference lead to the null returned
            // below, so callers cannot tell the two cases apart.
            if (swDataDefProps?.UnitRef.Value != null)
            {
                return swDataDefProps.UnitRef.Value;
            }

            return null;
        }

        /// <summary>
        /// Change the order of a sub element
        /// </summary>
        /// <param name="element">Element to be moved up</param>
        public void MoveUp(IImplementationDataTypeElement element)
        {
            // Only sub-elements owned by this type are moved. A null element, or one that belongs
            // to another type, is ignored silently and the call does nothing.
            if (element == null || element.Owner != this)
            {
                // Parent could be Deleted
                return;
            }
            int parentIndex = SubElements.IndexOf(element);
            // Example: an element at index 2 moves to index 1. For the first element the target
            // index is -1, so the guard below leaves the order unchanged.
            int tIndex = parentIndex - 1;
            if (tIndex >= 0)
            {
                SubElements.TryMove(element, tIndex);
            }
        }

        /// <summary>
        /// Change the order of a sub element
        /// </summary>
        /// <param name="element">Element to be moved down</param>
        public void MoveDown(IImplementationDataTypeElement element)
        {
            if (element == null || element.Owner != this)
            {
                // Parent could be Deleted
                return;
            }
            int parentIndex = SubElements.IndexOf(element);
            // Example: with three sub-elements, the element at index 1 moves to 2. The last
            // element (index 2) would need index 3, which equals Count, so it stays where it is.
            int tIndex = parentIndex + 1;
            if (tIndex < SubElements.Count)
            {
                SubElements.TryMove(element, tIndex);
            }
        }

        // Checks the payload field of a variable-size-array struct. Non-default semantics, size or
        // handling on the field itself only add messages. The returned value depends only on the
        // field's first sub-element. With compatibilityTest set and no dynamic array size profile,
        // that sub-element must be FIXED_SIZE; otherwise it must be VARIABLE_SIZE with
        // ALL_INDICES_SAME_ARRAY_SIZE.
        internal bool CheckPayloadField(IImplementationDataTypeElement field, IList<RawMessage> report, bool compatibilityTest)
        {
            // This is informational only: the message is added when a report is given, but the
            // result does not change. The same holds for the array size and handling messages that
            // follow.
            if(field.ArraySizeSemantics.Value != default(ArraySizeSemanticsEnum) && report != null)
                report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile1(this, field, field.ArraySizeSemantics.Value.ToString()));

            // check arraySize
            if (field.ArraySize.Value != null)
            {
                string expression = field.ArraySize.Value.ReadableContent();
                // An empty or null readable expression is replaced by a pair of quotes, so the
                // message shows a visible empty value instead of nothing.
                if(string.IsNullOrEmpty(expression)) expression = @"''";
                if (report != null) report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile2(this, field, expression));
            }

            if (field.ArraySizeHandling.Value != default(ArraySizeHandlingEnum) && report != null)
                report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile3(this, field, field.ArraySizeHandling.Value.ToString()));

            // Only the first sub-element of the payload field is checked. Any further sub-elements
            // are ignored here.
            var element = field.SubElements.FirstOrDefault();
            if (element == null)
            {
                // A payload without any sub-element always fails, whether or not a report is
                // given, because there is no element to check.
                if (report != null) report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile4(this, field));

                return false;
            }

            // A non-empty DynamicArraySizeProfile turns off the compatibility branch below, so the
            // strict VARIABLE_SIZE rules apply even when compatibilityTest is true.
            bool hasDynamicSizeProfile = !string.IsNullOrEmpty(DynamicArraySizeProfile.Value);
            bool result = true;
            // The compatibility branch applies only to the call with compatibilityTest set.
            // CheckIsVsaLinearProfile always passes false, so that call always takes the strict
            // path further down.
            if (compatibilityTest && !hasDynamicSizeProfile)
            {
                if (element.ArraySizeSemantics.Value != ArraySizeSemanticsEnum.FIXED_SIZE)
                {
                    // Without a report the method stops at the first failure. With a report it
                    // records the failure and keeps checking.
                    if (report == null) return false;
                    result = false;
                    report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile16(this, field, element, element.ArraySizeSemantics.Value.ToString()));
                }

                // In the compatibility branch a non-default size handling only adds a message and
                // does not affect the result.
                if (element.ArraySizeHandling.Value != default(ArraySizeHandlingEnum) && report != null)
                    report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile17(this, field, element, element.ArraySizeHandling.Value.ToString()));

                return result;
            }

            // The two checks that follow are independent. With a report, both can add a message in
            // the same call, and result becomes false if either fails.
            if (element.ArraySizeSemantics.Value != ArraySizeSemanticsEnum.VARIABLE_SIZE)
            {
                if (report == null) return false;
                result = false;
                report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile5(this, field, element, element.ArraySizeSemantics.Value.ToString()));
            }
            if (element.ArraySizeHandling.Value != ArraySizeHandlingEnum.ALL_INDICES_SAME_ARRAY_SIZE)
            {
                if (report == null) return false;
                result = false;
                report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile6(this, field, element, element.ArraySizeHandling.Value.ToString()));
            }
            return result;
        }

        // Checks the size indication field. Its own semantics, handling and array size only
        // produce messages. It then resolves the type the field refers to and requires the VALUE
        // category. It compares the payload's array size with that type's maximum value and
        // reports a non-integer base type.
        internal bool CheckSizeField(IImplementationDataTypeElement field, IImplementationDataTypeElement payload, IList<RawMessage> report)
        {
            if (field.ArraySizeSemantics.Value != default(ArraySizeSemanticsEnum) && report != null)
                report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile7(this, field, field.ArraySizeSemantics.Value.ToString()));

            if (field.ArraySizeHandling.Value != default(ArraySizeHandlingEnum) && report != null)
                report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile8(this, field, field.ArraySizeHandling.Value.ToString()));

            // check arraySize
            if (field.ArraySize.Value != null)
            {
                string expression = field.ArraySize.Value.ReadableContent();
                if (string.IsNullOrEmpty(expression)) expression = @"''";
                if (report != null) report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile9(this, field, expression));
            }

            // If the field resolves to no type, the size checks are skipped and the field counts
            // as valid.
            var sizeTargetType = field.ResolveReference();
            if(sizeTargetType == null) return true;   //VSA linear profile without a size indication field?

            bool result = true;
            // check category of referenced type
            if (sizeTargetType.Category.Value != CategoryNames.VALUE)
            {
                if (report == null) return false;
                result = false;
                string cat = sizeTargetType.Category.Value;
                // An empty category is shown as a pair of quotes in the message, as with the array
                // size expression above.
                if (string.IsNullOrEmpty(cat)) cat = @"''";
                // The message differs when the field resolves to itself rather than to another
                // type, so the report names the second type only when there is one.
                if (sizeTargetType == field)
                {
                    report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile18(this, field, cat));
                }
                else
                {
                    report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile10(this, field, sizeTargetType, cat));
                }
            }

            if (!CheckSizeRange(field, payload, sizeTargetType, report))
            {
                if (report == null) return false;
                result = false;
            }

            // Without a base type the integer check is skipped, and the result from the category
            // check is returned.
            torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes.ISwBaseType baseType = sizeTargetType.GetBaseType();
            if (baseType == null) return result;
            // A non-integer base type only adds a message. The returned value is not changed by
            // it.
            if (!baseType.IsInteger() && report != null)
                report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile11(this, field, baseType));

            return result;
        }

        // Compares the array size of the payload's first sub-element with the largest value the
        // size type's base type can hold. Example: a size of 300 with a maximum of 255 adds a
        // message that carries "255" and "300".
        internal bool CheckSizeRange(IImplementationDataTypeElement field, IImplementationDataTypeElement payload, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent content, IList<RawMessage> report)
        {
            var payloadElement = payload.SubElements.FirstOrDefault();
            // The size is the calculated value of the array size expression. It stays null when
            // the payload has no sub-element, when no array size is set, or when the expression
            // yields no value.
            uint? size = payloadElement?.ArraySize.Value?.CalculatedValue();
            if (size == null) return true;    //size indication field may also be a template reference, not necessarily to a VALUE type

            double? maxValue = content.GetBaseTypeMaxValue();
            if (maxValue == null) return true;  //datatype may be template reference, not neccesarrily VALUE type

            // Both numbers are formatted with the invariant culture, so the message text does not
            // depend on the user's locale. A size equal to the maximum is accepted.
            if (size > maxValue && report != null)
                report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile12(this, field, content, maxValue.Value.ToString(CultureInfo.InvariantCulture), size.Value.ToString(CultureInfo.InvariantCulture), payload));

            return true;
        }

        /// <summary>
        /// Check whether type conforms to the AUTOSAR-SWS for variable size arrays, linear profile.
        /// </summary>
        /// <param name="report">If <code>null</code>, checking is stopped and method returns <code>false</code> on any check error,
        /// otherwise all found check errors are collected, processing is not stopped on first error (may be slow!).</param>
        public bool CheckIsVsaLinearProfile(IList<RawMessage> report = null)
        {
            // result stays true unless the structure or size check fails while a report is collecting
            // messages. The size and payload checks still run in that case, and their messages are
            // added.
            bool result = true;

            // Both outputs stay null unless the structure check succeeds. After a successful check
            // they hold the first and last sub-elements.
            IImplementationDataTypeElement size = null;
            IImplementationDataTypeElement payload = null;
            if (!GetSizeIndicatorAndPayload(out size, out payload, report))
            {
                if (report == null || size == null || payload == null) return false;
                result = false;
            }

            // When messages are collected, a failing size check does not stop the payload check,
            // but its result is combined into the return value together with the structure result
            // and the payload result.
            if (!CheckSizeField(size, payload, report))
            {
                // Without a report, a failing size field ends the check before the payload is
                // examined.
                if (report == null) return false;
                result = false;
            }

            // CheckPayloadField is evaluated before result, so its messages are always collected
            // even when an earlier check has already failed.
            return CheckPayloadField(payload, report, false) && result;
        }

        /// <summary>
        /// Gets the first and last sub element of the struct, that are the size indication and the payload field respectively.
        /// </summary>
        /// <param name="sizeField">The size indication field.</param>
        /// <param name="payloadField">The payload field.</param>
        /// <param name="report">If <code>null</code>, method stops with <code>false</code> on first error, otherwise all found errors are collected.</param>
        public bool GetSizeIndicatorAndPayload(out IImplementationDataTypeElement sizeField, out IImplementationDataTypeElement payloadField, IList<RawMessage> report = null)
        {
            // The outputs are cleared first, so they are null on every path that returns false.
            sizeField = null;
            payloadField = null;
            bool error = false;
            // The category check and the sub-element count check both run before the method
            // returns, so a report can hold both messages from one call.
            if (Category.Value != CategoryNames.STRUCTURE)
            {
                if (report != null)
                {
                    // The message chosen depends on whether a dynamic array size profile is set.
                    // The second message also names that profile value.
                    if (string.IsNullOrEmpty(DynamicArraySizeProfile.Value))
                    {
                        report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile13(this, Category.Value));
                    }
                    else
                    {
                        report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile15(this, DynamicArraySizeProfile.Value, Category.Value));
                    }
                }
                error = true;
            }

            // The linear profile needs exactly two members: the size indicator and the payload.
            // Example: a struct with three sub-elements fails here, and its count "3" is passed to
            // the message.
            if (SubElements.Count != 2)
            {
                if (report != null)
                {
                    report.Add(SoftwareSystemsMessages.VariableSizeArrayLinearProfile14(this, SubElements.Count.ToString()));
                }
                error = true;
            }

            if (error) return false;

            // Because the count is exactly two, First and Last are always two different
            // sub-elements, in their declared order.
            sizeField = SubElements.First();
            payloadField = SubElements.Last();
            return true;
        }

        /// <summary>
        /// Adds this entity's values exported to the SwDataDefProps of the container, i.e. the baseType, the category,
        /// the swUnit etc.
        /// </summary>
        /// <param name="value">A helper class to improve access to the SwDataDefProps of the container.</param>
        public override void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
        {
            // Only one of the category branches below can match, because they compare the same
            // single category value. In every case the base implementation runs last, so values
            // from a referenced type are added before this type's own values.
            if (Category.Value == CategoryNames.TYPE_REFERENCE)
            {
                ISwDataDefPropsContent targetSwDataDefProps = GetSwDataDefProps();
                if (targetSwDataDefProps == null)
                    return;

                // A new visited set is created for each call, so IsCirculary starts from this type
                // only. It stops the recursion into the referenced type when the references loop
                // back.
                HashSet<IAutosarDataType> visited = new HashSet<IAutosarDataType>();
                if (targetSwDataDefProps.ImplementationDataTypeRef.Value != null && !IsCirculary(visited))
                {
                    targetSwDataDefProps.ImplementationDataTypeRef.Value.AddSwDataDefPropsToContainer(value);
                }
            }

            // For arrays, the container receives the values of the array element type.
            // GetArrayElement may return null, in which case nothing is added here.
            if (Category.Value == CategoryNames.ARRAY)
            {
                (GetArrayElement())?.AddSwDataDefPropsToContainer(value);
            }

            if (Category.Value == CategoryNames.DATA_REFERENCE)
            {
                // For pointers, the values come from the SwDataDefProps nested in the pointer
                // definition, and only when the pointer target is itself a TYPE_REFERENCE.
                var targetSwDataDefProps = GetSwDataPointerDefProps();
                if (targetSwDataDefProps != null)
                {
                    if (targetSwDataDefProps.TargetCategory.Value == CategoryNames.TYPE_REFERENCE)
                    {
                        var target = targetSwDataDefProps.GetSwDataDefProps();
                        if (target != null)
                        {
                            HashSet<IAutosarDataType> visited = new HashSet<IAutosarDataType>();
                            if (target.ImplementationDataTypeRef.Value != null && !IsCirculary(visited))
                            {
                                target.ImplementationDataTypeRef.Value.AddSwDataDefPropsToContainer(value);
                            }

                            // attributes of pointer types are relevant
                            value.AddValues(target, targetSwDataDefProps);
                        }
                    }
                }

            }
            base.AddSwDataDefPropsToContainer(value);
        }

        #endregion

        #region Properties

        /// <summary>Gets the additional native type qualifiers multiplicity.
        /// If this implementation data type has an array type category must return exactly one, and no native type qualifiers
        /// otherwise.
        /// </summary>
        /// <value>The additional native type qualifiers multiplicity.</value>
        public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                // The category and the two bounds are passed to the shared helper, which chooses
                // the multiplicity for this category.
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 1);
            }
        }

        /// <summary>Gets the annotation multiplicity.
        /// Any number of annotations.
        /// </summary>
        /// <value>The annotation multiplicity.</value>
        public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                // uint.MaxValue is used as the open upper bound, meaning any number of annotations
                // is allowed.
                return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>Gets the base type multiplicity.
        /// If this implementation data type has VALUE type category must return exactly one (none or one for platform types),
        /// none for structured and reference categories and any number otherwise.
        /// </summary>
        /// <value>The base type multiplicity.</value>
        public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                switch (Category.Value)
                {
                    case CategoryNames.VALUE:
                        // A VALUE type whose short name does not map to a platform type needs
                        // exactly one base type. A name that GetPlatformType recognises may omit
                        // it, giving a range of zero to one.
                        return GetPlatformType(ShortName.Value) == BaseTypeEnum.None ? new SwDataDefPropsMultiplicity(1, 1) : new SwDataDefPropsMultiplicity(0, 1);
                    case CategoryNames.ARRAY:
                    case CategoryNames.STRUCTURE:
                    case CategoryNames.UNION:
                    case CategoryNames.FUNCTION_REFERENCE:
                    case CategoryNames.DATA_REFERENCE:
                    case CategoryNames.TYPE_REFERENCE:
                        // Composite and reference categories take no base type at all. A base type
                        // for them comes from their elements or their targets.
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        // A category that is not listed, including an empty one, gets no limit:
                        // zero to uint.MaxValue.
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>Gets the compu method multiplicity.
        /// None or one for VALUE and TYPE_REFERENCE category, none for structured and other reference categories and any number otherwise.
        /// </summary>
        /// <value>The compu method multiplicity.</value>
        public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                switch (Category.Value)
                {
                    case CategoryNames.VALUE:
                    case CategoryNames.TYPE_REFERENCE:
                        // VALUE and TYPE_REFERENCE types may carry at most one compu method.
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case CategoryNames.ARRAY:
                    case CategoryNames.STRUCTURE:
                    case CategoryNames.UNION:
                    case CategoryNames.FUNCTION_REFERENCE:
                    case CategoryNames.DATA_REFERENCE:
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        // As with the base type, a category that is not listed gets no upper
                        // limit.
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }
        #endregion
    }
}
