/*
 * Makes an access count entry splittable across project files. It keeps its own list of assigned
 * files and references to its main and active split carriers, and it defines which of its parts
 * form the split key. Most file operations hand this entry to the Splittables helpers. The split
 * key is the variation point's short label: FillSplitKeyList, SplitKey and ParseSplitKey all rely
 * on VariationPoint. The access point reference and the value are non-split parts, which
 * HasNonSplits detects and InternalDeleteNonSplitProperties clears. Splittability follows the
 * owner, so an entry without an owner is not splittable.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount
{
    public partial class AccessCount : global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
        /// <summary>
        /// The entry's own list of assigned project files. When a splittable entry has an empty
        /// list, GetAutosarProjectFileRefs falls back to the base result instead.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>
        /// Backing field for ActiveSplitCarrierRef. It is built lazily and bound with a checkSet
        /// hook.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <summary>
        /// Backing field for MainSplitCarrierRef. WriteToXml compares its value with the target
        /// file to decide whether non-split parts are written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Marked transient and has no DataMember attribute, so the DataContract serializer leaves
        /// it out. The ReadableSplitKey getter rebuilds it on first read.
        /// </summary>
        [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// Also transient and not serialized. The UniqueAutosarProjectFileAssignment getter
        /// rebuilds it on demand.
        /// </summary>
        [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        public override bool IsSplitable
        {
            get
            {
                // Splittability is taken from the owner. With a null owner the entry is never
                // splittable, which turns off every Splittables call guarded by IsSplitable below.
                return base.Owner != null && ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement)base.Owner).IsSplitable;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORListDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                // Created on first read and reused afterwards, the same lazy pattern as the part
                // descriptors.
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                // A list-shaped static descriptor, cached in AccessCountStatic under the name
                // "AutosarProjectFileRefs".
                return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.AutosarProjectFileRefs ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.AutosarProjectFileRefs=new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> ActiveSplitCarrierRef
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    // Passes CheckSetActiveSplitCarrierRef to the descriptor as its checkSet hook,
                    // unlike the part descriptors, which are initialized without one.
                    this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, checkSet: this.CheckSetActiveSplitCarrierRef);
                }
                return this.activeSplitCarrierRefDescriptor;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.ActiveSplitCarrierRef ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.ActiveSplitCarrierRef=new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    // Also bound with a checkSet hook, here CheckSetMainSplitCarrierRef.
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, checkSet: this.CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.MainSplitCarrierRef ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.MainSplitCarrierRef=new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string>();
                
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                {
                    // Passes the key text source and the list of descriptors that affect it as
                    // method groups, not as values. The descriptor is given functions to call
                    // rather than a key fixed at initialization time.
                    this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
                }
                return this.readableSplitKeyDescriptor;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.ReadableSplitKey ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.ReadableSplitKey=new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool>();
                
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    // Binds to the static descriptor declared on CollectableElement, not one
                    // cached in AccessCountStatic. HasUniqueAutosarProjectFile is passed as the
                    // value source.
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic, this.HasUniqueAutosarProjectFile);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                // Reads and fills the cache field in CollectableElementStatic rather than one in
                // AccessCountStatic.
                return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment=new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // Own assignments are returned when there are any, and also when the entry is not
            // splittable, even if the list is empty. Example: a splittable entry right after a
            // deep copy has an empty list, so it reports base.GetAutosarProjectFileRefs().
            if (global::System.Linq.Enumerable.Any(this.AutosarProjectFileRefs) || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            // Looks only at the entry's own list, not at the fallback. An entry whose files come
            // from the base result is therefore judged on an empty list.
            return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile file)
        {
            // Uses the effective list, including the fallback. Membership can be true even when
            // the entry's own list is empty.
            return global::System.Linq.Enumerable.Contains(this.GetAutosarProjectFileRefs(), file);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            // Each Move or Add operation here has a Can counterpart that returns an
            // ElementCheckResult from the matching Splittables helper. Callers can use it to ask
            // before changing assignments.
            global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToAutosarProjectFile(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToThisAutosarProjectFileOnly(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            // Passes null and an empty Guid for the helper's two trailing arguments.
            global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target, null, default(global::System.Guid));
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanAddSplitToAutosarProjectFile(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            // The Splittables helper chooses the file, given this entry.
            return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier OwnerSplitCarrier
        {
            [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
            get
            {
                // Null when there is no owner or when the owner is not a split carrier.
                return this.Owner as global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            // Bypasses the Splittables helpers and edits the own list directly.
            this.AutosarProjectFileRefs.Add(target);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            // Direct removal from the own list, the counterpart of
            // BareInternalSetAutosarProjectFileRef.
            this.AutosarProjectFileRefs.Remove(target);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::System.Collections.Generic.IEnumerable<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            // Returns the own list only. Unlike GetAutosarProjectFileRefs, it does not fall back
            // to the base result.
            return this.AutosarProjectFileRefs;
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                // File assignment is set up only for splittable entries. Otherwise the own list
                // stays as it is.
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            // Every file in the effective list, fallback ones included, gets a Remove
            // notification. This happens before base deletion, while the entry is still intact.
            foreach (global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile apf in this.GetAutosarProjectFileRefs())
            {
                apf.InternalFireSplitAssignmentChanged(global::System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            // Clears the copied file assignments after base initialization, so the copy starts
            // unassigned. If it is splittable, it reports the base fallback until it is assigned.
            this.AutosarProjectFileRefs.Clear();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetOwner(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement value)
        {
            // IsSplitable depends on the current owner, so state is stored before base.TrySetOwner
            // replaces that owner. An entry without an owner stores nothing.
            if (base.Owner != null && this.IsSplitable)
            {
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
            }
            // The base call makes the change and produces the result, whether or not state was
            // stored above.
            return base.TrySetOwner(value);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                // Structure-change notifications reach project files only for splittable entries;
                // for others this does nothing.
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        protected override void InternalDeleteNonSplitProperties(global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // Base non-split properties are removed first. Then each part missing from
            // splitKeyList is cleared. Example: with only VariationPoint in the list,
            // AccessPointRef and Value are cleared and the variation point is kept.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(AccessPointRef))
            {
                this.AccessPointRef.Clear();
            }
            if (!splitKeyList.Contains(Value))
            {
                this.Value.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }
        protected override bool HasNonSplits(global::System.Xml.Linq.XElement node, global::System.Collections.Generic.HashSet<string> splitKeyList)
        {
            // The base check runs first and returns true as soon as the base finds non-split
            // content.
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            // Works on XML element names as strings. It is true when any of the three elements is
            // present but its name is not in the list. Example: a node with VALUE, checked against
            // {"VARIATION-POINT"}, returns true.
            if ((!splitKeyList.Contains("ACCESS-POINT-REF") && node.Element((node.Name.Namespace + "ACCESS-POINT-REF")) != null) 
                || (!splitKeyList.Contains("VALUE") && node.Element((node.Name.Namespace + "VALUE")) != null) 
                || (!splitKeyList.Contains("VARIATION-POINT") && node.Element((node.Name.Namespace + "VARIATION-POINT")) != null))
            {
                return true;
            }
            // Reached only when neither the base content nor any of the three elements counts as
            // non-split.
            return false;
        }
        protected override bool HasNonSplits(global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            // Object-side version of the same test. It compares descriptors and checks for set
            // values instead of looking for XML elements.
            if ((!splitKeyList.Contains(AccessPointRef) && this.AccessPointRef.Value != null) 
                || (!splitKeyList.Contains(Value) && this.Value.Value != null) 
                || (!splitKeyList.Contains(VariationPoint) && this.VariationPoint.Value != null))
            {
                return true;
            }
            return false;
        }
        protected override void FillSplitKeyList(global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // Adds only VariationPoint and does not call the base method. In WriteToXml, which
            // passes a fresh set, the list therefore holds this one descriptor.
            splitKeyList.Add(this.VariationPoint);
        }
        public static string ParseSplitKey(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, global::System.Xml.Linq.XElement node)
        {
            // Reads the key straight from XML. It returns null when VARIATION-POINT or its
            // SHORT-LABEL is missing. Both lookups use the outer node's namespace.
            return node.Element((node.Name.Namespace + "VARIATION-POINT"))?.Element((node.Name.Namespace + "SHORT-LABEL"))?.Value;
        }
        public override string SplitKey()
        {
            // Object-side counterpart of ParseSplitKey. It is null when there is no variation
            // point.
            return this.VariationPoint.Value?.ShortLabel.Value;
        }
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            // Extends non-split cleanup into the variation point. The variation point itself is
            // kept as the split key, but its own non-split content is trimmed as well.
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }
        protected override global::System.Collections.Generic.IEnumerable<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // Casts the base result to HashSet, so it relies on the base returning that type. The
            // short label is added only if a variation point exists when this runs, so one created
            // later is not in the returned set.
            global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> descriptors = (global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
    }
}
