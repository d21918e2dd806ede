#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;


    /// <summary>
    /// ApplicationRecordElement
    /// </summary>
    public partial class ApplicationRecordElement
    {

        /// <summary>
        /// initialize fields
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>
        /// initialize fields
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <summary>
        /// initialize fields
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// initialize fields
        /// </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// initialize fields
        /// </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;


        /// <summary>
        /// Descriptor which points to the AutosarProjectFileRefs property
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();

                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(
                        this,
                        ApplicationRecordElement.AutosarProjectFileRefsStatic,
                        true,
                        null,
                        null,
                        null
                    );
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor static which points to the AutosarProjectFileRefs property
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return ApplicationRecordElementStatic.AutosarProjectFileRefs ??
                       (ApplicationRecordElementStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }
        /// <summary>
        /// Gets the collection for property ActiveSplitCarrierRef. 
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return ApplicationRecordElementStatic.ActiveSplitCarrierRef ??
                       (ApplicationRecordElementStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }

        /// <summary>
        /// Descriptor which points to the MainSplitCarrierRef property
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();

                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(
                        this,
                        ApplicationRecordElement.MainSplitCarrierRefStatic,
                        false, // notNull
                        false, // setBeforeNested
                        null, // checkSet
                        (value) => CheckSetMainSplitCarrierRef(value) // checkSetBeforeNested
                    );
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }
        /// <summary>
        /// Descriptor static which points to the MainSplitCarrierRef property
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return ApplicationRecordElementStatic.MainSplitCarrierRef ??
                       (ApplicationRecordElementStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }
        /// <summary>
        /// Gets the collection for property ReadableSplitKey. 
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return ApplicationRecordElementStatic.ReadableSplitKey ??
                       (ApplicationRecordElementStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }
        /// <summary>
        /// Descriptor which points to the UniqueAutosarProjectFileAssignment property
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();

                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
                        this,
                        GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                        () => HasUniqueAutosarProjectFile(),
                        false, // notNull
                        null // dependent descriptors
                    );
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        /// <summary>
        /// Descriptor static which points to the UniqueAutosarProjectFileAssignment property
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public new static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ??
                       (GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
        }


        /// <summary>
        /// Gets the AutosarProjectFile-References this ARObject belongs to
        /// </summary>
        /// <returns>
        /// The referenced AutosarProjectFiles
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }

            return base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// Check if ARObject exist only one instance in all AutosarProjectFile-References this ARObject belongs to 
        /// </summary>
        /// <returns>
        /// True or false	
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        /// <summary>
        /// Check if ARObject belongs to a specified AutosarProjectFile
        /// </summary>
        /// <param name="file">
        /// Specified AutosarProjectFile
        /// </param>
        /// <returns>
        /// True if ARObject belongs to the AutosarProjectFile
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// <para>Moves an element or its split from one file to another.</para>
        /// <para>Source and target can be identical.</para>
        /// <para>An element, that is split to several files, can only be moved from one file to another,
        /// if the element does not exist in the target file. You can move an element, that is split to
        /// several files, to one of its assigned files only. This splits the element into one file and
        /// the content, that was only contained in the old files of this element, will be deleted.</para>
        /// <para>Moving "child-elements" of an element, that is split to several files, and which does
        /// not exist in all files, will move the elements in the old file and set the new file for all
        /// other files, because this element does not exist in the new file. This is also valid for multi
        /// layered elements.</para>
        /// </summary>
        /// <param name="source">Source-AutosarProjectFile</param>
        /// <param name="target">Target-AutosarProjectFile</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Check, whether an element can be moved from its source to the target AutosarProjectFile.
        /// </summary>
        /// <param name="source">Source AutosarProjectFile.</param>
        /// <param name="target">Target AutosarProjectFile.</param>
        /// <returns>True if the element can be moved in the AutosarProjectFile.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// <para>Moves an element to a new AutosarProjectFile. The element can have several splits
        /// (which are all moved). Notice that it is only possible to move an element onto another element
        /// in which the moved element does not already exist.</para>
        /// <para>Moving "child-elements" of an element, that is split to several files, and which does
        /// not exist in all files, will move the elements to the old file and set the new file for all
        /// other files, because this element does not exist in the new file and whereby is not split.
        /// This is done recursive for multi layered elements.</para>
        /// </summary>
        /// <param name="target">Target-AutosarProjectFile</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Check, whether an element can be moved to a given AutosarProjectFile.
        /// </summary>
        /// <param name="target">Target-AutosarProjectFile.</param>
        /// <returns>True if the element can be moved in the AutosarProjectFile.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// If the element or one of its owners (if not suppressed) is not split and not on the top-level,
        /// the target file is assigned to it.
        /// Otherwise the method moves the element top-down and adds a split on to this element to the target
        /// file.
        /// This method does not support the move of an element between files.
        /// </summary>
        /// <param name="target">Target-AutosarProjectFile</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Check whether the split to the given AutosarProjectFile can be added instead of whether
        /// it already exists.
        /// </summary>
        /// <param name="target">Target-AutosarProjectFile.</param>
        /// <returns>Success if the split can be added, otherwise an error hint.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// This Method Retrieves or produces the <see cref="IAutosarProjectFile"/> that should be assigned to a new Element created underneath this element.
        /// This retrieves the first assigned <see cref="IAutosarProjectFile"/> 
        /// in case this element is split at all. Otherwise the assigned <see cref="IAutosarProjectFile"/> of owner is returned.
        /// </summary>
        /// <returns>The <see cref="IAutosarProjectFile"/> to return.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// Gets the direct owner cast as ISplitCarrier.
        /// </summary>
        /// <returns>
        /// Split carrier.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }

        /// <summary>
        /// Internal Set.
        /// </summary>
        /// <param name="target">
        /// The target of the reference to set.
        /// </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// Internal Removal.
        /// </summary>
        /// <param name="target">
        /// The target of the reference to remove.
        /// </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Bare-internal-getter of AutosarProjectFile-References.
        /// </summary>
        /// <returns>
        /// References to AutosarProjectFiles.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        /// <summary>
        /// Init AutosarProjectFile for new splittable.
        /// </summary>
        /// <param name="suppressEvent">
        /// If true suppress event firing.
        /// </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>
        /// Delete element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var fileRef in GetAutosarProjectFileRefs())
            {
                fileRef.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        /// <summary>
        /// Initialize after deep copy.
        /// </summary>
        /// <param name="copyProtocol">
        /// The copy protocol.
        /// </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }

        // Set owner of the current object instance
        /// <summary>
        /// Set owner of element.
        /// </summary>
        /// <param name="value">
        /// The owner of this specific element.
        /// </param>
        /// <exception cref="System.ArgumentNullException">The owner is null.</exception>
        /// <exception cref="System.ArgumentException"><para>The given element has no parent ProductSystem,</para>
        /// <para>the name for the element is empty or null,</para> <para>or the new name
        /// is equal to another element's name.</para></exception>
        /// <exception cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.ObjectDeletedException">The element is
        /// deleted.</exception>
        /// <exception cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.WriteNotAllowedException">Write access to
        /// this element is not allowed.</exception>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Fire structure changed to all AutosarProjectFiles.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.IsOptional))
            {
                this.IsOptional.Set(null);
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("IS-OPTIONAL") && node.Element(node.Name.Namespace + "IS-OPTIONAL") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.IsOptional) && this.IsOptional.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets value indicating whether this element is splittable.
        /// </summary>
        public override bool IsSplitable
        {
            get
            {
                return this.Owner != null && this.Owner.IsSplitable;
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        public static string ParseSplitKey(AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
        {
            string splitKey = string.Empty;

            string tmpVal = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;

            if (!string.IsNullOrEmpty(tmpVal))
            {
                splitKey = tmpVal;
            }

            tmpVal = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;

            if (!string.IsNullOrEmpty(tmpVal))
            {
                splitKey = splitKey + "," + tmpVal;
            }

            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;

            string tmpVal = this.ShortName.Value;

            if (!string.IsNullOrEmpty(tmpVal))
            {
                splitKey = tmpVal;
            }

            tmpVal = VariationPoint.Value?.ShortLabel.Value;

            if (!string.IsNullOrEmpty(tmpVal))
            {
                splitKey = splitKey + "," + tmpVal;
            }

            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> readableSplitKeyNotificationDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null)
            {
                readableSplitKeyNotificationDescriptors.Add(this.VariationPoint.Value.ShortLabel);
            }

            return readableSplitKeyNotificationDescriptors;
        }
    }
}
