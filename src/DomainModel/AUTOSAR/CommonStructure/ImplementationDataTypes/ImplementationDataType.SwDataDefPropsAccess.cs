/*
 * Reads and changes the settings of an implementation data type that live in its SwDataDefProps or
 * in its array sub-element. The category string drives most of the logic: "TYPE_REFERENCE" types
 * are followed through their type reference, "ARRAY" types take their size, semantics, constraint
 * and CompuMethod from their first sub-element, and other categories use their own props. Setting
 * a type reference is checked for cycles by a depth-first walk (CanReachType) over type references
 * and sub-elements. Reference chains are resolved with a visited set, so a loop yields null
 * instead of endless recursion. Getters fall back to null, an empty string or a fixed enum default
 * when no SwDataDefProps exist.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// class implements <see cref="IImplementationDataType"/>
    /// </summary>
    public partial class ImplementationDataType : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.AbstractImplementationDataType, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISupportsDependencyDeletion, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType.IClassicAutosarDataType, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IAutosarDataTypeCommonBase, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IHasSwDataDefProps, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IAbstractImplementationDataType, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IPackageableElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ICollectableElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IDerivedFromBlueprintRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes.ITypeTref, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSetSubtypes.IDataTypeRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.Persistency.PersistencyKeyValueDataTypeMappingSubtypes.ICurrentDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.Persistency.PersistencyKeyValueDataTypeMappingSubtypes.IPreviousDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprint, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprintable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpClassifier, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpType, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.ModeRequestTypeMapSubtypes.IImplementationDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentSubtypes.IImplementationDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.DataTypeMapSubtypes.IImplementationDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxySubtypes.IImplementationDataTypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.PersistencyKeyValueStorageInterfaceSubtypes.IDataTypeForSerializationRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency.PersistencyKeyValuePairSubtypes.IValueDataTypeRef
    {
        
        /// <summary>
        /// <para>Checks if a certain type can be assigned to the swDataDefProps reference. The type data is not changed, just checked. Returns a failure result if the type can not be assigned.</para>
        /// </summary>
        /// <param name="value">Reference to type data that is checked.</param>
        /// <returns>A failure result indicates that the reference is not allowed or would be circular.</returns>
        public virtual torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetTypeReference(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType value)
        {
            // Writability is checked first, so a read-only type reports that reason even when the
            // multiplicity or a cycle would also fail.
            if (!this.IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            // A multiplicity maximum below 1 (for example 0) means this type may not hold
            // swDataDefProps at all, so any value, including null, is refused.
            if ((this.ImplementationDataTypeMultiplicity.Max < 1))
            {
                return new torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage, () => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException());
            }
            // A null value clears the reference and cannot create a cycle, so it goes straight to
            // the successful Empty result.
            if ((value != null))
            {
                // One dictionary is shared by the whole recursive walk, so each type is expanded
                // at most once; only its keys are read, the bool values are never looked at.
                System.Collections.Generic.Dictionary<AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType, bool> visited = new();
                // The walk starts at the candidate, not at this type: if the candidate already
                // reaches this type, pointing this type at it closes a loop. Example: A references
                // B and B.CheckSetTypeReference(A) is called; A.CanReachType(B) follows A's
                // reference to B, finds B == toReach and reports the cycle. The direct cast
                // requires value to be the concrete ImplementationDataType class, otherwise an
                // InvalidCastException is thrown.
                if (((ImplementationDataType)value).CanReachType(this, visited)) // circular?
                {
                    return new torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.CircularIdtMessage, () => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.ImplementationDataTypeException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.CircularIdtMessage()));
                }
            }
            // Empty is the success result, returned when no rule above rejected the value.
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Empty;
        }

        // Depth-first search that returns true as soon as toReach is met along this type's own
        // type reference or any sub-element's type reference, and false once every branch is
        // exhausted.
        internal bool CanReachType(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType toReach, System.Collections.Generic.Dictionary<AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType, bool> visited)
        {
            // Tested before the visited lookup, so the target is recognised even on a path that
            // would otherwise be cut short; the target itself is never added to visited because
            // this returns first.
            if (this == toReach)
            {
                return true;
            }
            // A type already in visited has either been explored without success or is on the
            // current path; expanding it again cannot find anything new and, for a loop already
            // present in the model, would recurse without end.
            if (visited.ContainsKey(this))  // visited already and no success
            {
                return false;
            }
            // Marking happens before any recursion, which is what stops loops among types other
            // than the target.
            visited.Add(this, true);
            // The null test short-circuits before the cast, so a type without a reference is
            // simply skipped; a non-null reference must be the concrete ImplementationDataType
            // class.
            if (this.GetTypeReference() != null && ((ImplementationDataType)this.GetTypeReference()).CanReachType(toReach, visited))
            {
                return true;
            }
            // Sub-elements receive the same visited dictionary, so a type already seen through one
            // branch is not expanded again from another.
            foreach (ImplementationDataTypeElement subElement in this.SubElements)
            {
                if (subElement.GetTypeReference() != null && subElement.CanReachType(toReach, visited))
                {
                    return true;
                }
            }
            // Reached only when neither the own reference nor any sub-element led to the target.
            return false;
        }
        
        /// <summary>
        /// Checks whether the data type referenced in the attribute <c>BaseTypeRef</c> exists. Is used for polymorphic implementationDataType.
        /// </summary>
        /// <returns> Failure ElementCheckResult if type does not exist.</returns>
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckTypeReference()
        {
            // The existence check is delegated to the SwDataDefProps content; without props there
            // is no reference to verify, so the result is Empty.
            torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataProps = this.GetSwDataDefProps();
            if ((swDataProps != null))
            {
                return swDataProps.CheckImplementationDataTypeRef();
            }
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Empty;
        }

        // A non-reference type resolves to itself. For a reference type the chain is followed to
        // the first type whose category is not "TYPE_REFERENCE", or null if the chain breaks or
        // loops. This type is put in visited up front so a chain that comes back here stops: with
        // A -> B -> A, visited holds A, B is added, then B finds A already visited and returns
        // null.
        public torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent ResolveReference()
        {
            if (this.Category.Value == "TYPE_REFERENCE")
            {
                System.Collections.Generic.HashSet<AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType> visited = new();
                visited.Add(this);
                return this.ResolveReferenceImpl(visited);
            }
            else
            {
                return this;
            }
        }

        // Recursive step of ResolveReference; the caller must already have added this type to
        // visited.
        internal torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType ResolveReferenceImpl(System.Collections.Generic.HashSet<AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType> visited)
        {
            if (this.Category.Value == "TYPE_REFERENCE")
            {
                // The cast requires the referenced type to be the concrete ImplementationDataType
                // class.
                ImplementationDataType nextReference = (ImplementationDataType)this.GetTypeReference();
                // A missing reference and a repeated type are treated alike: both end resolution
                // with null instead of throwing.
                if (nextReference != null && !visited.Contains(nextReference))
                {
                    visited.Add(nextReference);
                    return nextReference.ResolveReferenceImpl(visited);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // The first type in the chain that is not a type reference is the resolved result.
                return this;
            }
        }

        
        /// <summary>
        /// Returns the CompuMethod for the physical value.
        /// </summary>
        /// <returns>The CompuMethod or null.</returns>
        public override torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod GetCompuMethod()
        {
            // This type's own CompuMethod takes precedence over anything in its array element.
            torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataProps = this.GetSwDataDefProps();
            if (((swDataProps == null) 
                        || (swDataProps.CompuMethodRef.Value == null)))
            {
                // Special logic in case of array
                if (((this.Category.Value == "ARRAY") 
                            && (this.SubElements.Count == 1)))
                {
                    // Fallback used only when the own props lack a CompuMethod and the category is
                    // "ARRAY" with exactly one sub-element; arrays with zero or several
                    // sub-elements get no fallback, and First cannot fail here because the count
                    // is 1.
                    IImplementationDataTypeElement element = System.Linq.Enumerable.First(this.SubElements);
                    swDataProps = element.GetSwDataDefProps();
                }
            }
            // After the fallback, swDataProps may belong to the array element; null is returned
            // when neither level sets a CompuMethod.
            if (((swDataProps != null) 
                        && (swDataProps.CompuMethodRef.Value != null)))
            {
                return swDataProps.CompuMethodRef.Value;
            }
            else
            {
                return null;
            }
        }
        
        // Unlike GetCompuMethod, this follows type references and array elements recursively to
        // find the CompuMethod that finally applies. Without own SwDataDefProps it returns null
        // even for an array or reference type, because the category is never examined.
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod GetResultingCompuMethod()
        {
            torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataProps = this.GetSwDataDefProps();
            if ((swDataProps == null))
            {
                return null;
            }
            switch (this.Category.Value)
            {
                case "VALUE":
                    {
                        // Elementary values use only their own reference, which may itself be
                        // null.
                        return swDataProps.CompuMethodRef.Value;
                    }
                case "TYPE_REFERENCE":
                    {
                        // A CompuMethod set directly on a reference type overrides the one of the
                        // referenced type.
                        if ((swDataProps.CompuMethodRef.Value != null))
                        {
                            return swDataProps.CompuMethodRef.Value;
                        }
                        // The as-cast yields null when the referenced target is not an
                        // IImplementationDataType, which ends this case with null.
                        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType baseType = swDataProps.ImplementationDataTypeRef.Value as torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType;
                        if ((baseType != null))
                        {
                            System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType> visited = new();
                            // The recursion into the base type happens only when IsCirculary,
                            // given a fresh visited set, returns false; otherwise the case breaks
                            // and the method returns null.
                            if (!this.IsCirculary(visited))
                            {
                                return baseType.GetResultingCompuMethod();
                            }
                        }
                        break;
                    }
                case "ARRAY":
                    {
                        // Arrays delegate to the element's own GetResultingCompuMethod; an array
                        // without sub-elements breaks and returns null.
                        if ((this.GetArrayElement() != null))
                        {
                            return this.GetArrayElement().GetResultingCompuMethod();
                        }
                        break;
                    }
                // Every category other than the three handled above yields null, even when the own
                // props carry a CompuMethod.
                default: return null; // elementary types, etc.
            }
            // Reached only through the break statements of the "TYPE_REFERENCE" and "ARRAY" cases.
            return null;
        }

        
        /// <summary>
        /// Checks the inheritance of <c>CompuMethod</c> attributes.
        /// </summary>
        /// <returns>Inheritance status.</returns>
        public DataDictionary.PropertyInheritanceInfo GetCompuMethodInheritance()
        {
            // Records whether this type sets its own CompuMethod, to be compared later with the
            // array element's.
            bool myCompuMethodSet = false;
            
            torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDefProps = this.GetSwDataDefProps();
            if (((swDefProps != null) 
                        && (swDefProps.CompuMethodRef.Value != null)))
            {
                myCompuMethodSet = true;
            }
            // Special logic in case of array
            if (((this.Category.Value == "ARRAY") 
                        && (this.SubElements.Count == 1)))
            {
                // For an "ARRAY" with exactly one sub-element, the element's CompuMethod decides
                // the answer: if both the type and the element set one, it is Redefinition; if
                // only the element does, Inherited. For example, an array whose element sets a
                // CompuMethod while the array itself sets none reports Inherited.
                IImplementationDataTypeElement element = System.Linq.Enumerable.First(this.SubElements);
                swDefProps = element.GetSwDataDefProps();
                if (((swDefProps != null) 
                            && (swDefProps.CompuMethodRef.Value != null)))
                {
                    if (myCompuMethodSet)
                    {
                        return new DataDictionary.PropertyInheritanceInfo(DataDictionary.PropertyInheritanceEnum.Redefinition, torneTec.ZalmeRa.DomainModel.Properties.Resources.IdtCompuMethodRedefinition);
                    }
                    return new DataDictionary.PropertyInheritanceInfo(DataDictionary.PropertyInheritanceEnum.Inherited, torneTec.ZalmeRa.DomainModel.Properties.Resources.IdtCompuMethdoInheritance);
                }
            }
            // None covers a CompuMethod only on this type, none on either level, and any type that
            // is not a single-element array.
            return DataDictionary.PropertyInheritanceInfo.None;
        }
        
        /// <summary>
        /// Returns the DataConstr for the physical value.
        /// </summary>
        /// <returns>DataConstr.</returns>
        public override torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints.IDataConstr GetDataConstr()
        {
            // For arrays only the element's DataConstr counts; the array's own props are not
            // consulted.
            if ((this.Category.Value == "ARRAY"))
            {
                // An array without sub-elements skips this block and ends with null below.
                if (this.GetArrayElement() != null)
                {
                    if ( this.GetArrayElement().GetSwDataDefProps() != null )
                    {
                        return this.GetArrayElement().GetSwDataDefProps().DataConstrRef.Value;
                    } else
                    {
                        return null;
                    }
                }
            } else
            {
                // Non-array types use their own props, or null if they have none.
                if (this.GetSwDataDefProps() != null)
                {
                    return this.GetSwDataDefProps().DataConstrRef.Value;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Returns the array element of an array implementation data type.
        /// </summary>
        /// <returns>null if is no array implementation data type or if it has no sub elements.</returns>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement GetArrayElement()
        {
            // FirstOrDefault returns null for an array without sub-elements; with several
            // sub-elements only the first is used.
            if ((this.Category.Value == "ARRAY"))
            {
                return System.Linq.Enumerable.FirstOrDefault(this.SubElements);
            }
            return null;
        }
        
        /// <summary>
        /// Sets the array size.
        /// </summary>
        /// <param name="value">Array size.</param>
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetEffectiveArraySize(string value)
        {
            // Checks run in order: writability, "ARRAY" category, exactly one sub-element; the
            // first failing check's result is returned.
            if (!this.IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            if ((this.Category.Value != "ARRAY"))
            {
                return new torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage, () => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.ArraySizeOnlyArrayCategoryException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage()));
            }
            // Zero or several sub-elements are rejected; unlike TrySetEffectiveArraySizeSemantics,
            // no element is created here. The message is built inside lambdas so it is only
            // produced when the result is read.
            if ((this.SubElements.Count != 1))
            {
                return new torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ImplementationDataTypeStructureMessage(this, this.Category.Value), () => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.ImplementationDataTypeException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ImplementationDataTypeStructureMessage(this, this.Category.Value)));
            }
            // The raw string is passed to the element's ArraySizeProxy, and its check result
            // becomes this method's result.
            return System.Linq.Enumerable.First(this.SubElements).ArraySizeProxy.TrySetReadableContent(value);
        }

        /// <summary>
        /// <para>Gets the <c>ArraySize</c> attribute of the first implementation data type element.</para>
        /// </summary>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint GetEffectiveArraySize()
        {
            // No category check is made: any type with sub-elements returns the first one's
            // ArraySize, while GetArraySize returns null for types that are not "ARRAY".
            if ((this.SubElements.Count > 0))
            {
                return System.Linq.Enumerable.First(this.SubElements).ArraySize.Value;
            }
            return null;
        }

        /// <summary>
        /// <para>Tests if <c>ArraySize</c> attribute set is applicable. Returns failure message when not applicable.</para>
        /// </summary>
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckEffectiveArraySize()
        {
            // Only the category is tested; writability and the number of sub-elements are not part
            // of this check.
            if ((this.Category.Value != "ARRAY"))
            {
                return new torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage, () => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.ArraySizeOnlyArrayCategoryException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage()));
            }
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Empty;
        }

        /// <summary>
        /// <para>Gets the <c>arraySizeSemantics</c> attribute of the subelement.</para>
        /// </summary>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum GetEffectiveArraySizeSemantics()
        {
            // FIXEDSIZE is the default both for types that are not arrays and for arrays without
            // sub-elements.
            if ((this.GetArrayElement() != null))
            {
                return this.GetArrayElement().ArraySizeSemantics.Value;
            }
            return ArraySizeSemanticsEnum.FIXEDSIZE;
        }

        /// <summary>
        /// Sets the <c>arraySizeSemantics</c> of subelement.
        /// </summary>
        /// <param name="value">array size semantics</param>
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetEffectiveArraySizeSemantics(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum value)
        {
            // Writability and category are checked before any change, so a rejected call never
            // adds a sub-element.
            if (!this.IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            if ((this.Category.Value != "ARRAY"))
            {
                return new torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage, () => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.ArraySizeOnlyArrayCategoryException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage()));
            }
            if ((this.SubElements.Count == 0))
            {
                // An array with no sub-element gets one created here and given category "VALUE",
                // so the semantics have an element to be stored on.
                AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable sub = (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)this.SubElements.AddNew(true);
                sub.TrySetCategory("VALUE");
            }
            // With several sub-elements only the first one is changed.
            return System.Linq.Enumerable.First(this.SubElements).ArraySizeSemantics.TrySet(value);
        }
        
        /// <summary>
        /// <para>Equivalent to GetEffectiveArraySize</para>
        /// </summary>
        internal torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint GetArraySize()
        {
            // Goes through GetArrayElement, so non-array types return null even when they have
            // sub-elements.
            if ((this.GetArrayElement() != null))
            {
                return this.GetArrayElement().ArraySize.Value;
            }
            return null;
        }

        /// <summary>
        /// <para>Equivalent to GetEffectiveArraySizeSemantics</para>
        /// </summary>
        internal torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum GetArraySizeSemantics()
        {
            // Same lookup and FIXEDSIZE default as GetEffectiveArraySizeSemantics.
            if ((this.GetArrayElement() != null))
            {
                return this.GetArrayElement().ArraySizeSemantics.Value;
            }
            return ArraySizeSemanticsEnum.FIXEDSIZE;
        }
        
        /// <summary>
        /// <para>Returns the display format of this implementation data type.</para>
        /// </summary>
        /// <returns>Not null if data type has display format tag</returns>
        public string GetDisplayFormat()
        {
            // Returns an empty string, never null, when props or the display format are missing,
            // so callers should test for emptiness rather than null.
            torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataProps = this.GetSwDataDefProps();
            if (((swDataProps != null) 
                        && (swDataProps.DisplayFormat.Value != null)))
            {
                return swDataProps.DisplayFormat.Value;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// <para>Gets the <c>SwAddrMethod</c> of this data type</para>
        /// </summary>
        /// <returns>The <c>SwAddrMethod</c></returns>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwAddrMethod GetSwAddrMethod()
        {
            // Null when there are no props or no SwAddrMethod reference.
            torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataProps = this.GetSwDataDefProps();
                
            if (swDataProps != null && swDataProps.SwAddrMethodRef.Value != null)
            {
                return swDataProps.SwAddrMethodRef.Value;
            }
                
            return null;
        }

        /// <summary>
        /// <para>Gets the <c>SwAlignment</c> of this data type</para>
        /// </summary>
        /// <returns>The <c>SwAlignment</c></returns>
        public uint? GetSwAlignment()
        {
            // Null both when props are missing and when the alignment has no value.
            torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataProps = this.GetSwDataDefProps();
                
            if (swDataProps != null && swDataProps.SwAlignment.Value.HasValue)
            {
                return swDataProps.SwAlignment.Value;
            }
                
            return null;
        }

        /// <summary>
        /// <para>Gets the <c>SwCalibrationAccess</c> of this data type</para>
        /// </summary>
        /// <returns>The <c>SwCalibrationAccess</c></returns>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwCalibrationAccessEnum GetSwCalibrationAccess()
        {
            // Without props the result is UNDEFINED; with props the stored value is returned as
            // is.
            torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataProps = this.GetSwDataDefProps();
                
            if (swDataProps != null)
            {
                return swDataProps.SwCalibrationAccess.Value;
            }
                
            return torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwCalibrationAccessEnum.UNDEFINED;
        }

        /// <summary>
        /// <para>Gets the <c>SwImplPolicy</c> of this data type</para>
        /// </summary>
        /// <returns>The <c>SwImplPolicy</c></returns>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum GetSwImplPolicy()
        {
            // Without props the result is STANDARD; with props the stored value is returned as is.
            torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataProps = this.GetSwDataDefProps();
                
            if (swDataProps != null)
            {
                return swDataProps.SwImplPolicy.Value;
            }
                
            return torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum.STANDARD;
        }

        /// <summary>
        /// <para>Gets the <c>SwRecordLayout</c> of this data type</para>
        /// </summary>
        /// <returns>The <c>SwRecordLayout</c></returns>
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwRecordLayout GetSwRecordLayout()
        {
            // Null when there are no props or no record layout reference.
            torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataProps = this.GetSwDataDefProps();
                
            if (swDataProps != null && swDataProps.SwRecordLayoutRef.Value != null)
            {
                return swDataProps.SwRecordLayoutRef.Value;
            }
                
            return null;
        }
    }
}
