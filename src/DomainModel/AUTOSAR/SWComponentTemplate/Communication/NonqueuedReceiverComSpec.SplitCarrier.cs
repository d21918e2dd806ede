namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Xml.Linq;
    
    
    // This type contains the implementation of all entity operations.
    public partial class NonqueuedReceiverComSpec : ReceiverComSpec, INonqueuedReceiverComSpec, ISplitCarrier, ISplittable
    {
        #region operations for interface ISplitCarrier
        
        /// <summary>
        /// Checks, if the ARObject has a unique AutosarProjectFile reference.
        /// </summary>
        /// <returns>True, if the ARObject has a unique AutosarProjectFile reference.</returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }
        
        /// <summary>
        /// Checks, if the ARObject has a reference to a given AutosarProjectFile.
        /// </summary>
        /// <param name="file">AutosarProjectFile.</param>
        /// <returns>True, if the ARObject has a reference to a given AutosarProjectFile.</returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }
        
        /// <summary>
        /// Moves an ARObject from one AutosarProjectFile to another AutosarProjectFile.
        /// </summary>
        /// <param name="source">AutosarProjectFile, from which the ARObject is moved.</param>
        /// <param name="target">AutosarProjectFile, where the ARObject should move to.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        /// <summary>
        /// Checks, if an ARObject can be moved from one AutosarProjectFile to another AutosarProjectFile.
        /// </summary>
        /// <param name="source">AutosarProjectFile, from which the ARObject is to be moved.</param>
        /// <param name="target">AutosarProjectFile, where the ARObject should be moved to.</param>
        /// <returns>Result of the "can move"-check.</returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        
        /// <summary>
        /// Moves an ARObject only to a given AutosarProjectFile
        /// </summary>
        /// <param name="target">AutosarProjectFile, where the ARObject should be moved to.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <summary>
        /// Checks, if an ARObject can be moved only to a given AutosarProjectFile.
        /// </summary>
        /// <param name="target">AutosarProjectFile, where the ARObject should be moved to.</param>
        /// <returns>Result of the "can move"-check.</returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <summary>
        /// Adds a split to a given AutosarProjectFile.
        /// </summary>
        /// <param name="target">AutosarProjectFile where the split should be added.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            // No explicit extra data is passed: null and an empty Guid.
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default(System.Guid));
        }
        
        /// <summary>
        /// Checks, if a split can be set.
        /// </summary>
        /// <param name="target">AutosarProjectFile which should be added as split</param>
        /// <returns>Result of the "can set"-check.</returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        
        /// <summary>
        /// Returns the AutosarProjectFile which should be used when a new splittable element is created.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        
        /// <summary>
        /// Gets parent object, which implements ISplitCarrier, or null, if there is no such parent object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                // This is null when the owner does not implement ISplitCarrier or there is no
                // owner.
                return Owner as ISplitCarrier;
            }
        }
        
        /// <summary>
        /// Adds an AutosarProjectFile reference directly, without any checks and notifications.
        /// </summary>
        /// <param name="target">AutosarProjectFile which should be referenced.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            // This bypasses the checks and notifications that MoveToAutosarProjectFile and
            // AddSplitToAutosarProjectFile perform through Splittables.
            this.AutosarProjectFileRefs.Add(target);
        }
        
        /// <summary>
        /// Removes an AutosarProjectFile reference directly, without any checks and notifications.
        /// </summary>
        /// <param name="target">AutosarProjectFile which shouldn't be referenced.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }
        
        /// <summary>
        /// Gets the AutosarProject references directly without any checks.
        /// </summary>
        /// <returns>AutosarProjectFile references.</returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }
        
        /// <summary>
        /// Initializes autosar project file references.
        /// </summary>
        /// <param name="suppressEvent">If true, ARObject events are not fired.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // Non-splittable com specs get no project file initialisation.
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        
        /// <summary>
        /// Deletes split references before deleting the ARObject itself.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            // Each referencing project file is notified of the removal while the references are
            // still available. Deleting first would leave nothing to iterate.
            foreach (var file in GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        
        /// <summary>
        /// Ensures AutosarProjectFile references have been set, after the DeepCopy has finished.
        /// </summary>
        /// <param name="copyProtocol">protocol object, which holds information about the current deep copy process.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy starts with no project file references, so the base initialisation runs
            // first and the copied references are then cleared. This keeps a copy from claiming
            // the files of its source.
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }
        
        /// <summary>
        /// custom code which replaces the original Owner setter.
        /// </summary>
        /// <param name="value">The new value.</param>
        /// <returns>Error result.</returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // store own SplitKey in history
            if (Owner != null)
            {
                if (IsSplitable)
                {
                    Splittables.StoreForMove(this);
                }
            }
            // The key is stored before the owner changes, because IsSplitable and the split key
            // depend on the current owner.
            return base.TrySetOwner(value);
        }
        
        /// <summary>
        /// Fires the StructureChange event for this ARObject.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            // Structure changes are passed to project files only while the element is splittable.
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion
        
        /// <summary>
        /// Deletes non split properties.
        /// </summary>
        /// <param name="splitKeyList">SplitKeyList.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Every property except DataElementRef is reset unless it is listed as a split key.
            // The base class handles inherited properties first.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if(!splitKeyList.Contains(AliveTimeout))
            {
                this.AliveTimeout.Set(default(double?));
            }
            if(!splitKeyList.Contains(EnableUpdate))
            {
                this.EnableUpdate.Set(default(bool?));
            }
            if(!splitKeyList.Contains(Filter))
            {
                this.Filter.Clear();
            }
            if(!splitKeyList.Contains(HandleDataStatus))
            {
                this.HandleDataStatus.Set(default(bool?));
            }
            if(!splitKeyList.Contains(HandleNeverReceived))
            {
                this.HandleNeverReceived.Set(default(bool?));
            }
            if(!splitKeyList.Contains(HandleTimeoutType))
            {
                // HandleTimeoutType is reset to its default enum value, which HasNonSplits also
                // treats as unset.
                this.HandleTimeoutType.Set(default(HandleTimeoutEnum));
            }
            if(!splitKeyList.Contains(InitValue))
            {
                this.InitValue.Clear();
            }
            if(!splitKeyList.Contains(TimeoutSubstitutionValue))
            {
                this.TimeoutSubstitutionValue.Clear();
            }
        }
        
        /// <summary>
        /// Determines if all not splittable values are set.
        /// </summary>
        /// <param name="node">node</param>
        /// <param name="splitKeyList">SplitKeyList.</param>
        /// <returns>True, if all not splittable values are set.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if(base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            // The nested checks below return true as soon as any element that is not a split key
            // is present in the node. Only if every such element is either a split key or absent
            // does the result fall through to the last test.
            if(((splitKeyList.Contains("ALIVE-TIMEOUT")) 
                        || (node.Element((node.Name.Namespace + "ALIVE-TIMEOUT")) == null)))
            {
                if(((splitKeyList.Contains("ENABLE-UPDATE")) 
                            || (node.Element((node.Name.Namespace + "ENABLE-UPDATE")) == null)))
                {
                    if(((splitKeyList.Contains("FILTER")) 
                                || (node.Element((node.Name.Namespace + "FILTER")) == null)))
                    {
                        if(((splitKeyList.Contains("HANDLE-DATA-STATUS")) 
                                    || (node.Element((node.Name.Namespace + "HANDLE-DATA-STATUS")) == null)))
                        {
                            if(((splitKeyList.Contains("HANDLE-NEVER-RECEIVED")) 
                                        || (node.Element((node.Name.Namespace + "HANDLE-NEVER-RECEIVED")) == null)))
                            {
                                if(((splitKeyList.Contains("HANDLE-TIMEOUT-TYPE")) 
                                            || (node.Element((node.Name.Namespace + "HANDLE-TIMEOUT-TYPE")) == null)))
                                {
                                    if(((splitKeyList.Contains("INIT-VALUE")) 
                                                || (node.Element((node.Name.Namespace + "INIT-VALUE")) == null)))
                                    {
                                        // This is the last property in the chain. Here the result
                                        // is true only when TIMEOUT-SUBSTITUTION-VALUE is not a
                                        // split key and the node contains it; otherwise every
                                        // non-split element is missing and the method returns
                                        // false.
                                        return (!splitKeyList.Contains("TIMEOUT-SUBSTITUTION-VALUE") 
                                                    && (node.Element((node.Name.Namespace + "TIMEOUT-SUBSTITUTION-VALUE")) != null));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached when an earlier non-split element is present in the XML, so the node carries
            // at least one non-split value.
            return true;
        }
        
        /// <summary>
        /// Determines if all not splittable values are set.
        /// </summary>
        /// <param name="splitKeyList">SplitKeyList.</param>
        /// <returns>True, if all not splittable values are set.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if(base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            // This mirrors the XML overload, but it works on the in-memory descriptors. A property
            // counts as set when its value is non-null, and the order of the checks matches the
            // XML element order.
            if(((splitKeyList.Contains(AliveTimeout)) 
                        || (this.AliveTimeout.Value == null)))
            {
                if(((splitKeyList.Contains(EnableUpdate)) 
                            || (this.EnableUpdate.Value == null)))
                {
                    if(((splitKeyList.Contains(Filter)) 
                                || (this.Filter.Value == null)))
                    {
                        if(((splitKeyList.Contains(HandleDataStatus)) 
                                    || (this.HandleDataStatus.Value == null)))
                        {
                            if(((splitKeyList.Contains(HandleNeverReceived)) 
                                        || (this.HandleNeverReceived.Value == null)))
                            {
                                // HandleTimeoutType is an enum, not a nullable value, so "unset"
                                // here means its default value. A value that was explicitly set to
                                // the default is therefore treated as absent.
                                if(((splitKeyList.Contains(HandleTimeoutType)) 
                                            || (this.HandleTimeoutType.Value == default(HandleTimeoutEnum))))
                                {
                                    if(((splitKeyList.Contains(InitValue)) 
                                                || (this.InitValue.Value == null)))
                                    {
                                        // This is true only when TimeoutSubstitutionValue is
                                        // outside the split keys and holds a value. It is false
                                        // when every non-split property is empty.
                                        return (!splitKeyList.Contains(TimeoutSubstitutionValue) 
                                                    && (this.TimeoutSubstitutionValue.Value != null));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Some non-split property earlier in the chain holds a value.
            return true;
        }
        
        /// <summary>
        /// Checks, if AR-object is splitable.
        /// </summary>
        /// <value>True, if AR-object is splitable, else false.</value>
        public override bool IsSplitable
        {
            get
            {
                // Only a com spec owned by a required port prototype, whose owner is itself
                // splittable, takes part in splitting. With no owner, or any other owner type, the
                // result is false.
                return ((((Owner != null) 
                            && (Owner is IAbstractRequiredPortPrototype)) 
                            && ((BaseElement)Owner).IsSplitable));
            }
        }

        /// <summary>
        /// Fills SplitKey into given List.
        /// </summary>
        /// <param name="splitKeyList">List to be filled with SplitKeys.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // DataElementRef is the only split key, so the com specs of one port are distinguished
            // by the data element they refer to.
            splitKeyList.Add(DataElementRef);
        }
        
        /// <summary>
        /// Parses SplitKey from xml and returns it.
        /// </summary>
        /// <param name="owner">Owner of the entity.</param>
        /// <param name="node">XML node to be parsed.</param>
        /// <returns>Parsed SplitKey.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // This must yield the same string as SplitKey() for the same element. Otherwise a
            // parsed split would not match the in-memory object with the same DATA-ELEMENT-REF.
            return owner.ParseAbsoluteReferencePath(node.Element((node.Name.Namespace + "DATA-ELEMENT-REF")));
        }
        
        /// <summary>
        /// Computes SplitKey from properties.
        /// </summary>
        /// <returns>Built SplitKey.</returns>
        public override string SplitKey()
        {
            // The absolute path of the referenced data element is the key. This requires
            // DataElementRef to be set.
            return DataElementRef.AUTOSARReference.AbsolutePath();
        }
        
        #region Descriptor Reorder: InitValueDescriptor
        /// <summary>
        /// InitValue descriptor.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataContract()]
        internal partial class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, NonqueuedReceiverComSpecDescriptors.IInitValueDescriptor, IPropertyDescriptor<IValueSpecification>, IBaseDescriptor, global::System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Gets creatable types of InitValue Value.
            /// </summary>
            /// <value>The sequence of Factories.</value>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public override IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes
            {
                get
                {
                    // Only these five value specification kinds are offered as creatable initial
                    // values.
                    global::System.Type[] factoryTypes = new global::System.Type[] {
                            EntityFactoryType(typeof(ApplicationAssocMapValueSpecification)),
                            EntityFactoryType(typeof(ApplicationRuleBasedValueSpecification)),
                            EntityFactoryType(typeof(ApplicationValueSpecification)),
                            EntityFactoryType(typeof(ArrayValueSpecification)),
                            EntityFactoryType(typeof(CompositeRuleBasedValueSpecification))};
                    foreach (var factoryType in factoryTypes)
                    {
                        // A new delegate instance is created for each enumeration, so each pass
                        // over CreateableTypes yields fresh objects.
                        yield return Activator.CreateInstance(factoryType) as ICreationDelegate;
                    }
                }
            }
            
            /// <summary>
            /// create and set operation of new element of type "IApplicationAssocMapValueSpecification".
            /// </summary>
            /// <param name="configure">If true, force the configuration mechanism.</param>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
            {
                IApplicationAssocMapValueSpecification value;
                // This throws when the try variant reports a failed result; otherwise value holds
                // the created element.
                BaseElement.EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out value, configure));
                return value;
            }
            
            /// <summary>
            /// create and set operation of new element of type "IApplicationAssocMapValueSpecification".
            /// </summary>
            /// <param name="value">out parameter</param>
            /// <param name="configure">If true, force the configuration mechanism.</param>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                // The new specification is created with the owning com spec as its parent. This
                // assumes the descriptor's Owner is a NonqueuedReceiverComSpec, otherwise the cast
                // throws.
                return TrySetNewGeneric<ApplicationAssocMapValueSpecification, IApplicationAssocMapValueSpecification>(() => {return new ApplicationAssocMapValueSpecification((BaseElement)(NonqueuedReceiverComSpec)Owner);}, null, out value, configure);
            }
            
            /// <summary>
            /// CanSet check operation for element of type "IApplicationAssocMapValueSpecification".
            /// </summary>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                // This is the same generic check for every type, with no type-specific
                // restriction.
                return CheckSetNewGeneric(null);
            }
            
            /// <summary>
            /// create and set operation of new element of type "IApplicationRuleBasedValueSpecification".
            /// </summary>
            /// <param name="configure">If true, force the configuration mechanism.</param>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                IApplicationRuleBasedValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out value, configure));
                return value;
            }
            
            /// <summary>
            /// create and set operation of new element of type "IApplicationRuleBasedValueSpecification".
            /// </summary>
            /// <param name="value">out parameter</param>
            /// <param name="configure">If true, force the configuration mechanism.</param>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                // The owning com spec is the parent of the new element, as in the other creation
                // methods.
                return TrySetNewGeneric<ApplicationRuleBasedValueSpecification, IApplicationRuleBasedValueSpecification>(() => {return new ApplicationRuleBasedValueSpecification((BaseElement)(NonqueuedReceiverComSpec)Owner);}, null, out value, configure);
            }
            
            /// <summary>
            /// CanSet check operation for element of type "IApplicationRuleBasedValueSpecification".
            /// </summary>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            
            /// <summary>
            /// create and set operation of new element of type "IApplicationValueSpecification".
            /// </summary>
            /// <param name="configure">If true, force the configuration mechanism.</param>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                IApplicationValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out value, configure));
                return value;
            }
            
            /// <summary>
            /// create and set operation of new element of type "IApplicationValueSpecification".
            /// </summary>
            /// <param name="value">out parameter</param>
            /// <param name="configure">If true, force the configuration mechanism.</param>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
            {
                // The owning com spec is the parent of the new element, as in the other creation
                // methods.
                return TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(() => {return new ApplicationValueSpecification((BaseElement)(NonqueuedReceiverComSpec)Owner);}, null, out value, configure);
            }
            
            /// <summary>
            /// CanSet check operation for element of type "IApplicationValueSpecification".
            /// </summary>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            
            /// <summary>
            /// create and set operation of new element of type "IArrayValueSpecification".
            /// </summary>
            /// <param name="configure">If true, force the configuration mechanism.</param>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                IArrayValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out value, configure));
                return value;
            }
            
            /// <summary>
            /// create and set operation of new element of type "IArrayValueSpecification".
            /// </summary>
            /// <param name="value">out parameter</param>
            /// <param name="configure">If true, force the configuration mechanism.</param>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
            {
                // The owning com spec is the parent of the new element, as in the other creation
                // methods.
                return TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(() => {return new ArrayValueSpecification((BaseElement)(NonqueuedReceiverComSpec)Owner);}, null, out value, configure);
            }
            
            /// <summary>
            /// CanSet check operation for element of type "IArrayValueSpecification".
            /// </summary>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            
            /// <summary>
            /// create and set operation of new element of type "ICompositeRuleBasedValueSpecification".
            /// </summary>
            /// <param name="configure">If true, force the configuration mechanism.</param>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                ICompositeRuleBasedValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out value, configure));
                return value;
            }
            
            /// <summary>
            /// create and set operation of new element of type "ICompositeRuleBasedValueSpecification".
            /// </summary>
            /// <param name="value">out parameter</param>
            /// <param name="configure">If true, force the configuration mechanism.</param>
            /// <returns>Operation result.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                // The owning com spec is the parent of the new element, as in the other creation
                // methods.
                return TrySetNewGeneric<CompositeRuleBasedValueSpecification, ICompositeRuleBasedValueSpecification>(() => {return new CompositeRuleBasedValueSpecification((BaseElement)(NonqueuedReceiverComSpec)Owner);}, null, out value, configure);
            }
        }
        #endregion
    }
}
