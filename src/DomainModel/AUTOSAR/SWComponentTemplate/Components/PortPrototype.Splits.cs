namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{   
    using System.Linq;

    public abstract partial class PortPrototype : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISupportsDependencyDeletion, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IObjectReferedObserver, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortPrototype, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IAbstractPrototype, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef
    {
        #region L3 ISplittable implementation.

        /// <summary>
        ///   Checks this instance for the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> <paramref name="target"/>.
        ///   </summary>
        ///   <remarks>
        ///   The method checks if this instance is a non splittable element (has <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable.CanMoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile)"/> = <see langword="true">true</see>) only.
        ///   If <paramref name="target"/> is <see langword="null"/>, false is always returned.
        ///   </remarks>
        ///   <param name="target">A <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> (eg <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AutosarProjectFileSubfiles.ISwComponentsFile" />).</param>
        ///   <returns>
        ///   A <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" />.
        ///   If <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult"/> is <see langword="false">false</see>, the element can not be moved."/>
        ///   </returns>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        ///   <suppression psid='a0' csid='f24'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) 
        {
            // Delegates to the shared Splittables logic. According to the summary, a null target
            // always yields false.
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        ///     Connects and adds the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> <paramref name="target" /> to the element. During that a copy of the element gets managed by <paramref name="target" />.<br />
        ///   Delivers an ArgumentException if <paramref name="target"/> already has a copy of that element.<br />
        ///   To be combined with <see cref="IPortPrototype.CanAddSplitToAutosarProjectFile(IAutosarProjectFile)"/> that should return ElementCheckResult.True.
        ///    </summary>
        ///    <param name="target">A <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> (eg <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AutosarProjectFileSubfiles.ISwComponentsFile" />).</param>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        ///   <suppression psid='62' csid='f24'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) 
        {
            // Delegates to Splittables with default and a fixed Guid as the extra arguments.
            // According to the summary, a target that already holds a copy leads to an
            // ArgumentException, so CanAddSplitToAutosarProjectFile should be checked first.
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target, default, new global::System.Guid("{00000000-0000-0000-0000-000000000000}"));
        }

        /// <summary>
        ///   Checks this instance for the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> <paramref name="target"/>.
        ///   </summary>
        ///   <remarks>
        ///   The method checks if the split location target determined by <paramref name="target"/> would get the only split for this instance (using <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable.CanMoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile)"/>),
        ///   or if such a location doesn't exist yet (<see cref="DoesNotHaveSplit(IAutosarProjectFile)"/> = <see langword="true">true</see>), while also returning its result <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult"/>.
        ///   If <paramref name="target"/> is <see langword="null"/>, false is always returned.
        ///   </remarks>
        ///   <param name="target">A <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> (eg <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AutosarProjectFileSubfiles.ISwComponentsFile" />).</param>
        ///   <returns>
        ///   A <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" />.
        ///   If <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult"/> is <see langword="false">false</see>, the element can not be moved."/>
        ///   </returns>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        ///   <suppression psid='9e' csid='f24'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanAddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) 
        {
            // Delegates to Splittables, which decides whether the target would become the only
            // split or holds no split yet.
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        ///     Returns a <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> <paramref name="target" /> that this element gets probably split to on creation by "copy" command, if it
        ///     - has no copy in any projectfile = element is in no <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable.AutosarProjectFileRefs"/>
        ///     - and references this element. Typically this is the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> of its "SplitOwner".
        ///     - if not present then <see langword="null" />
        ///</summary>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile GetAutosarProjectFileForNewSplittable() 
        {
            // Delegates to Splittables. Per the summary, the result can be null when no project
            // file applies.
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        ///   Gets itself if it is a <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier"/>, otherwise the owner.
        ///   (Useful f.e. for <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable.CanMoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile)"/> implementations.)
        ///   </summary>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier OwnerSplitCarrier 
        {
            get 
            {
                // Always returns the owner, cast to ISplitCarrier, and never this instance. The
                // result is null when there is no owner or when the owner is not a split carrier.
                return this.Owner as torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier;
            }
        }
        #endregion

        #region L3 ISplitCarrier implementation.

        /// <summary>
        ///   Sets the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />.
        ///   Shouldn't be used by clients; use <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable.AddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile)"/>.
        ///   </summary>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) 
        {
            // Adds to the reference collection directly. AddSplitToAutosarProjectFile is the
            // intended entry point.
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        ///   Removes the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> for the split carrier.
        ///   Shouldn't be used by clients.
        ///   </summary>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target) 
        {
            // Removes from the reference collection directly, without the split handling that
            // AddSplitToAutosarProjectFile goes through.
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        ///   Gets the containing <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />s. Local or properties are not evaluated.
        ///   Shouldn't be used by clients; use <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable.GetSplittedProperties"/>.
        ///   </summary>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() 
        {
            // Returns the reference collection itself, with no evaluation of local or property
            // splits.
            return this.AutosarProjectFileRefs;
        }

        #endregion

        #region GenerationGap-local.CS-GenAR Helpers (these are not part of any interface)

        /// <summary>
        ///   Init <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />.
        ///   Shouldn't be used by clients.
        ///   </summary>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent) 
        {
            // Initialisation is skipped entirely for a port that is not splittable, which includes
            // any port without an owner.
            if (this.IsSplitable)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>
        ///   Deletes the object and its references to other objects.
        ///   </summary>
        /// <remarks>
        ///   The <see cref="DoDeleteElement"/> handles all necessary operations for deleting an object. All references between the object and its owned elements are removed. If other objects refer to the object or its owned objects they will also be removed.
        ///   </remarks>
        ///   <example>
        ///   Usage within a client:
        ///   <code>
        ///   torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult checkResult;
        ///
        ///   checkResult = anElement.CanDelete() 
        ///   switch (checkResult)
        ///   {
        ///   case torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.True:
        ///   	break;
        ///   default:
        ///   	throw new torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ModelException(checkResult.GetReasonMessage());
        ///   }
        ///   anElement.DoDeleteElement();
        ///   </code>
        ///   </example>
        ///   <exception cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ModelException">
        ///   If <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.CanDelete"/> returns false, a ModelException is thrown.
        ///   </exception>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement() 
        {
            // Every project file holding a split of this port gets a Remove notification. This
            // happens before base.DeleteElement runs, while this element can still report its
            // project files.
            foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile proj in this.GetAutosarProjectFileRefs())
            {
                proj.InternalFireSplitAssignmentChanged(global::System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            // Base deletion runs after the notifications and removes the element and its
            // references.
            base.DeleteElement();
        }

        /// <summary>
        ///   Initialize created copy.
        ///   </summary>
        ///   <param name="copyProtocol">The <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol"/></param>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) 
        {
            // The base deep copy runs first, and only then are the project file references
            // dropped. A fresh copy therefore starts with no split assignment, even if the base
            // copied the original's references.
            base.InitializeAfterDeepCopy(copyProtocol);
            // With the references empty, GetAutosarProjectFileForNewSplittable can pick a project
            // file for the copy.
            this.AutosarProjectFileRefs.Clear();
        }
        #endregion

        #region L2 Movement methods

        /// <summary>
        ///   Sets the owner (<see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement" />).
        ///   </summary>
        /// <param name="value">The (new) owner element.</param>
        ///   <remarks>The owning element is able to deal with the new-added element properly in AfterAdd(BaseElement newValue) method.</remarks>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        ///   <suppression psid='62' csid='116'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetOwner(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement value) 
        {
            // Both conditions are read before base.TrySetOwner runs, so IsSplitable still reflects
            // the old owner. The split state is stored only when the port is leaving a splittable
            // owner. A first assignment from no owner stores nothing.
            if ( (null != this.Owner) && this.IsSplitable)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
            }
            
            // The owner is set only after StoreForMove has run, so the stored state belongs to the
            // previous owner.
            return base.TrySetOwner(value);
        }


        /// <summary>
        ///   Fires a structure changed notification to all <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />s of the carrier.
        ///   Shouldn't be used by clients.
        ///   </summary>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles() 
        {
            // Structure change notifications are sent only for splittable ports, so an unowned
            // port notifies no project file.
            if (this.IsSplitable)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion

        #region L1 Classmethods (private and protected)

        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='dd' csid='f24'/>
        ///   <suppression psid='12a' csid='f24'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        protected override void InternalDeleteNonSplitProperties(global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // The base class clears its own non-split properties first, and this override then
            // handles the port-specific ones. A property is cleared only when its descriptor is
            // missing from splitKeyList.
            base.InternalDeleteNonSplitProperties(splitKeyList);

            // Each property is checked on its own. Adding a descriptor to the split key set keeps
            // that property and still clears the rest.
            if (false == splitKeyList.Contains(this.ClientServerAnnotations))
            {
                 this.ClientServerAnnotations.Clear();
            }

            if (false == splitKeyList.Contains(this.DelegatedPortAnnotation))
            {
                // DelegatedPortAnnotation holds a single value, so Clear here resets that value
                // rather than emptying a list.
                this.DelegatedPortAnnotation.Clear();
            }

            if (false == splitKeyList.Contains(this.IoHwAbstractionServerAnnotations))
            {
                 this.IoHwAbstractionServerAnnotations.Clear();
            }

            if (false == splitKeyList.Contains(this.ModePortAnnotations))
            {
                 this.ModePortAnnotations.Clear();
            }

            if (false == splitKeyList.Contains(this.NvDataPortAnnotations))
            {
                 this.NvDataPortAnnotations.Clear();
            }

            if (false == splitKeyList.Contains(this.ParameterPortAnnotations))
            {
                 this.ParameterPortAnnotations.Clear();
            }

            if (false == splitKeyList.Contains(this.PortPrototypeProps))
            {
                // PortPrototypeProps also holds a single value, so Clear resets it.
                this.PortPrototypeProps.Clear();
            }

            if (false == splitKeyList.Contains(this.SenderReceiverAnnotations))
            {
                 this.SenderReceiverAnnotations.Clear();
            }

            if (false == splitKeyList.Contains(this.TriggerPortAnnotations))
            {
                 this.TriggerPortAnnotations.Clear();
            }

            if (false == splitKeyList.Contains(this.VariationPoint))
            {
                // This clear is reached only when VariationPoint is absent from the set, which is
                // never the case for a set filled by FillSplitKeyList.
                this.VariationPoint.Clear();
            }
        }
        
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='6b' csid='f24'/>
        ///   <suppression psid='5a' csid='f24'/>
        ///   <suppression psid='10c' csid='f24'/>
        ///   <suppression psid='19e' csid='f24'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        protected override bool HasNonSplits(global::System.Xml.Linq.XElement node, global::System.Collections.Generic.HashSet<string> splitKeyList)
        {
            // This method works on the serialized XML node rather than on the live properties. The
            // base result is checked first and short-circuits, so any non-split data it finds
            // makes the answer true without checking the port elements.
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            // "CLIENT-SERVER-ANNOTATIONS": CLIENT-SERVER-ANNOTATION
            if (false == splitKeyList.Contains("CLIENT-SERVER-ANNOTATIONS"))
            {
                // Child elements are looked up in the namespace of the node itself, so a child
                // written in another namespace is not found and does not count.
                var subNode = node.Element(node.Name.Namespace + "CLIENT-SERVER-ANNOTATIONS");
                // For list-valued elements, a missing child or one with no content at all (a
                // self-closing tag) does not count as non-split data. An open and close tag pair
                // with nothing between them is not IsEmpty, so it still counts.
                if ( subNode != null && false == subNode.IsEmpty)
                {
                    return true;
                }
            }

            // "DELEGATED-PORT-ANNOTATION": DELEGATED-PORT-ANNOTATION

            if (false == splitKeyList.Contains("DELEGATED-PORT-ANNOTATION"))
            {
                // For single-valued elements such as this one, mere presence counts, even if the
                // element has no content.
                if ( node.Element(node.Name.Namespace + "DELEGATED-PORT-ANNOTATION") != null)
                {
                    return true;
                }
            }

            // "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS": IO-HW-ABSTRACTION-SERVER-ANNOTATION
            if (false == splitKeyList.Contains("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS"))
            {
                var subNode = node.Element(node.Name.Namespace + "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
                if ( subNode != null && false == subNode.IsEmpty)
                {
                    return true;
                }
            }

            // "MODE-PORT-ANNOTATIONS": MODE-PORT-ANNOTATION
            if (false == splitKeyList.Contains("MODE-PORT-ANNOTATIONS"))
            {
                var subNode = node.Element(node.Name.Namespace + "MODE-PORT-ANNOTATIONS");
                if ( subNode != null && false == subNode.IsEmpty)
                {
                    return true;
                }
            }

            // "NV-DATA-PORT-ANNOTATIONS": NV-DATA-PORT-ANNOTATION
            if (false == splitKeyList.Contains("NV-DATA-PORT-ANNOTATIONS"))
            {
                var subNode = node.Element(node.Name.Namespace + "NV-DATA-PORT-ANNOTATIONS");
                if ( subNode != null && false == subNode.IsEmpty)
                {
                    return true;
                }
            }

            // "PARAMETER-PORT-ANNOTATIONS": PARAMETER-PORT-ANNOTATION
            if (false == splitKeyList.Contains("PARAMETER-PORT-ANNOTATIONS"))
            {
                var subNode = node.Element(node.Name.Namespace + "PARAMETER-PORT-ANNOTATIONS");
                if ( subNode != null && false == subNode.IsEmpty)
                {
                    return true;
                }
            }

            // "PORT-PROTOTYPE-PROPS": R-PORT-PROTOTYPE-PROPS | P-PORT-PROTOTYPE-PROPS | PROVIDE-PORT-PROTOTYPE-PROPS | PROVIDE-REQUIRE-PORT-PROTOTYPE-PROPS | REQUIRE-PORT-PROTOTYPE-PROPS

            if (false == splitKeyList.Contains("PORT-PROTOTYPE-PROPS"))
            {
                // PORT-PROTOTYPE-PROPS is treated like the list elements here, so an empty tag
                // does not count. The descriptor overload instead tests this property's Value.
                var subNode = node.Element(node.Name.Namespace + "PORT-PROTOTYPE-PROPS");
                if ( subNode != null && false == subNode.IsEmpty)
                {
                    return true;
                }
            }

            // "SENDER-RECEIVER-ANNOTATIONS": SENDER-RECEIVER-ANNOTATION
            if (false == splitKeyList.Contains("SENDER-RECEIVER-ANNOTATIONS"))
            {
                var subNode = node.Element(node.Name.Namespace + "SENDER-RECEIVER-ANNOTATIONS");
                if ( subNode != null && false == subNode.IsEmpty)
                {
                    return true;
                }
            }

            // "TRIGGER-PORT-ANNOTATIONS": TRIGGER-PORT-ANNOTATION
            if (false == splitKeyList.Contains("TRIGGER-PORT-ANNOTATIONS"))
            {
                var subNode = node.Element(node.Name.Namespace + "TRIGGER-PORT-ANNOTATIONS");
                if ( subNode != null && false == subNode.IsEmpty)
                {
                    return true;
                }
            }

            // "VARIATION-POINT": VARIATION-POINT

            if (false == splitKeyList.Contains("VARIATION-POINT"))
            {
                // VARIATION-POINT counts on presence alone. Reaching this check requires the key
                // to be missing from splitKeyList.
                if ( node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
                {
                    return true;
                }
            }

            // Returns false only when neither the base nor any port element outside the split keys
            // holds data.
            return false;
        }

        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='8b' csid='f24'/>
        ///   <suppression psid='2c' csid='f24'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        protected override bool HasNonSplits(global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // This overload mirrors the XML check but works on the in-memory properties. The base
            // is checked first and short-circuits here too.
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            // "CLIENT-SERVER-ANNOTATIONS": CLIENT-SERVER-ANNOTATION
            if (false == splitKeyList.Contains(this.ClientServerAnnotations))
            {
                // A list property counts only when it holds at least one entry, so an empty list
                // is treated as having no data.
                if ( this.ClientServerAnnotations.Any())
                {
                    return true;
                }
            }

            // "DELEGATED-PORT-ANNOTATION": DELEGATED-PORT-ANNOTATION

            if (false == splitKeyList.Contains(this.DelegatedPortAnnotation))
            {
                // A single-valued property counts only when its Value is set.
                if ( this.DelegatedPortAnnotation.Value != null)
                {
                    return true;
                }
            }

            // "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS": IO-HW-ABSTRACTION-SERVER-ANNOTATION
            if (false == splitKeyList.Contains(this.IoHwAbstractionServerAnnotations))
            {
                if ( this.IoHwAbstractionServerAnnotations.Any())
                {
                    return true;
                }
            }

            // "MODE-PORT-ANNOTATIONS": MODE-PORT-ANNOTATION
            if (false == splitKeyList.Contains(this.ModePortAnnotations))
            {
                if ( this.ModePortAnnotations.Any())
                {
                    return true;
                }
            }

            // "NV-DATA-PORT-ANNOTATIONS": NV-DATA-PORT-ANNOTATION
            if (false == splitKeyList.Contains(this.NvDataPortAnnotations))
            {
                if ( this.NvDataPortAnnotations.Any())
                {
                    return true;
                }
            }

            // "PARAMETER-PORT-ANNOTATIONS": PARAMETER-PORT-ANNOTATION
            if (false == splitKeyList.Contains(this.ParameterPortAnnotations))
            {
                if ( this.ParameterPortAnnotations.Any())
                {
                    return true;
                }
            }

            // "PORT-PROTOTYPE-PROPS": R-PORT-PROTOTYPE-PROPS | P-PORT-PROTOTYPE-PROPS | PROVIDE-PORT-PROTOTYPE-PROPS | PROVIDE-REQUIRE-PORT-PROTOTYPE-PROPS | REQUIRE-PORT-PROTOTYPE-PROPS

            if (false == splitKeyList.Contains(this.PortPrototypeProps))
            {
                if ( this.PortPrototypeProps.Value != null)
                {
                    return true;
                }
            }

            // "SENDER-RECEIVER-ANNOTATIONS": SENDER-RECEIVER-ANNOTATION
            if (false == splitKeyList.Contains(this.SenderReceiverAnnotations))
            {
                if ( this.SenderReceiverAnnotations.Any())
                {
                    return true;
                }
            }

            // "TRIGGER-PORT-ANNOTATIONS": TRIGGER-PORT-ANNOTATION
            if (false == splitKeyList.Contains(this.TriggerPortAnnotations))
            {
                if ( this.TriggerPortAnnotations.Any())
                {
                    return true;
                }
            }

            // "VARIATION-POINT": VARIATION-POINT

            if (false == splitKeyList.Contains(this.VariationPoint))
            {
                if ( this.VariationPoint.Value != null)
                {
                    return true;
                }
            }

            // Returns false only when every property outside the split keys is empty or unset.
            return false;
        }


        #endregion

        #region L2 Port methods

        /// <summary>
            /// 	<preliminary_content_warning>This feature is under development. Any classes, interfaces, and/or their properties or methods can change in appearance or cease to work in later versions of the TORNETECZalmeRaDomainModelExtensions.</preliminary_content_warning>
            /// 	<para>Gets a value indicating whether the element is splittable or not.</para>
            ///    <para/>
            ///    <para>If <see langword="false"/>,  <see cref="M:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.MoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile)"/> can succeed, while <see cref="M:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.AddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile)"/> fails.
            /// Else behavior is as oriented to <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable"/>.</para>   
            ///    <para/>
        ///<seealso cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable" />
        ///</summary>
        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='4' csid='11'/>
        ///   <suppression psid='62' csid='116'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        public override bool IsSplitable
        {
            get
            {
                // A port is splittable only while it has an owner and that owner is splittable, so
                // the split handling guarded by this property does nothing for a port that has not
                // been added to an owner yet. The owner's own IsSplitable value decides the
                // result.
                return (null != base.Owner) && ((base.Owner)).IsSplitable;
            }
        }
        #endregion

        #region L1 Splittable Helpers (these are not part of any interface)

        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='aa' csid='f24'/>
        ///   <suppression psid='6d' csid='11'/>
        ///   <suppression psid='104' csid='f24'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        protected override void FillSplitKeyList(global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // ShortName and VariationPoint are the properties that make up the split key for this
            // port. They are kept in every split part, while all other port data counts as
            // non-split.
            splitKeyList.Add(this.ShortName);

            // Because VariationPoint is in this set, InternalDeleteNonSplitProperties and
            // HasNonSplits skip it whenever they receive a set filled here.
            splitKeyList.Add(this.VariationPoint);
        }
        #endregion

        #region inner classes

        /// <pdbdoc>
        /// <spdoc xmlns='urn:ctd-spdoc-schema'>
        /// <suppressions>
        ///   <suppression psid='f6' csid='48'/>
        ///   <suppression psid='11b' csid='28'/>
        ///   <suppression psid='d0' csid='d4'/>
        /// </suppressions>
        /// </spdoc>
        ///</pdbdoc>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataContract]
        internal partial class SenderReceiverAnnotationsDescriptor : torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ISenderReceiverAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.SenderReceiverAnnotation>, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PortPrototypeDescriptors.ISenderReceiverAnnotationsDescriptor
        {
            /// <pdbdoc>
            /// <spdoc xmlns='urn:ctd-spdoc-schema'>
            /// <suppressions>
            ///   <suppression psid='ca' csid='48'/>
            ///   <suppression psid='b3' csid='80'/>
            ///   <suppression psid='17b' csid='28'/>
            ///   <suppression psid='f0' csid='d4'/>
            /// </suppressions>
            /// </spdoc>
            ///</pdbdoc>
            [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public override global::System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes
            {
                get
                {
                    // A sender-receiver annotation list offers two creatable types: the general
                    // annotation and the receiver variant.
                    yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.SenderReceiverAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ISenderReceiverAnnotation>();
                    // ReceiverAnnotation is offered here as well, so lists built from these
                    // descriptors can hold both types.
                    yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ReceiverAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IReceiverAnnotation >();
                }
            }
        
            /// <pdbdoc>
            /// <spdoc xmlns='urn:ctd-spdoc-schema'>
            /// <suppressions>
            ///   <suppression psid='118' csid='48'/>
            ///   <suppression psid='102' csid='28'/>
            ///   <suppression psid='104' csid='d4'/>
            ///   <suppression psid='a0' csid='116'/>
            /// </suppressions>
            /// </spdoc>
            ///</pdbdoc>
            [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IReceiverAnnotation AddNewReceiverAnnotation(bool configure = false)
            {
                // On failure EvaluateResultForException turns the check result into an exception,
                // so value is returned only after a successful add.
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewReceiverAnnotation( out torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IReceiverAnnotation value, configure));
                return value;
            }

            /// <pdbdoc>
            /// <spdoc xmlns='urn:ctd-spdoc-schema'>
            /// <suppressions>
            ///   <suppression psid='140' csid='48'/>
            ///   <suppression psid='128' csid='28'/>
            ///   <suppression psid='12c' csid='116'/>
            ///   <suppression psid='108' csid='d4'/>
            /// </suppressions>
            /// </spdoc>
            ///</pdbdoc>
            [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewReceiverAnnotation(out torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IReceiverAnnotation value, bool configure = false)
            {
                // The annotation is built through a lambda, so construction is left to
                // TryAddNewGeneric. The descriptor's Owner is cast to PortPrototype for the new
                // element, and the cast throws if Owner is of another type.
                return base.TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ReceiverAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IReceiverAnnotation>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ReceiverAnnotation((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PortPrototype)(Owner)), null, out value, configure);          
            }

            /// <pdbdoc>
            /// <spdoc xmlns='urn:ctd-spdoc-schema'>
            /// <suppressions>
            ///   <suppression psid='199' csid='48'/>
            ///   <suppression psid='187' csid='28'/>
            /// </suppressions>
            /// </spdoc>
            ///</pdbdoc>
            [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewReceiverAnnotation()
            {
                // Checks with null, the same second argument that TryAddNewReceiverAnnotation
                // passes, so this check matches the conditions of a real add.
                return base.CheckAddNewGeneric(null);
            }
        }
        #endregion
    }
}
