/*
 * Models an instance reference made of an optional BASE-REF, an ordered list of
 * CONTEXT-ELEMENT-REFs and a TARGET-REF, each held in a descriptor that is created and bound to
 * this object on first access. The object can be split over several project files: the context and
 * target paths form its split key and are written to every file, while BASE-REF is treated as
 * non-split content and is written only to the main split carrier file. ReadFromXml and WriteToXml
 * mirror each other. The file-move and split operations hand this object to the shared Splittables
 * helpers, and its own file assignments are kept in AutosarProjectFileRefs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An instance reference of any kind (BASE-REF, CONTEXT-ELEMENT-REF, TARGET-REF). It is a split carrier:
    /// its split key is made of the paths of its context and target.
    /// </summary>
    [DataContract(IsReference = true)]
    public class AnyInstanceRef : ARObject, IAnyInstanceRef
    {
        /// <summary>
        /// Stays null until BaseRef is first read; EmitDefaultValue = false keeps a null field out
        /// of the serialized data.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARPropertyDescriptor<IAtpClassifier> baseRefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARListDescriptor<IContextElementRef> contextElementRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARPropertyDescriptor<ITargetRef> targetRefDescriptor;

        /// <summary>
        /// Order = int.MaxValue - 3 puts the two file-assignment members near the end of the data
        /// contract's member order.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public AnyInstanceRef(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected AnyInstanceRef(AnyInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the classifier the reference starts from (BASE-REF).
        /// </summary>
        public IARPropertyDescriptor<IAtpClassifier> BaseRef
        {
            get
            {
                // Data-contract deserialization runs no field initializers, so the null check
                // covers both new and deserialized instances.
                baseRefDescriptor = baseRefDescriptor ?? new ARPropertyDescriptor<IAtpClassifier>();
                if (!baseRefDescriptor.IsInitialized)
                {
                    // IsInitialized is checked on every access, so a descriptor that exists but is
                    // not yet bound still gets bound to this owner and the shared static
                    // descriptor.
                    baseRefDescriptor.Initialize(this, BaseRefStatic, true);
                }
                return baseRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="BaseRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BaseRefStatic => AnyInstanceRefStatic.BaseRef ?? (AnyInstanceRefStatic.BaseRef = new PropertyDescriptorStatic("BaseRef"));

        /// <summary>
        /// Gets the context of the target, outermost first (CONTEXT-ELEMENT-REF).
        /// </summary>
        public IARListDescriptor<IContextElementRef> ContextElementRefs
        {
            get
            {
                // Follows the same lazy create-then-initialize pattern as BaseRef.
                contextElementRefsDescriptor = contextElementRefsDescriptor ?? new ARListDescriptor<IContextElementRef>();
                if (!contextElementRefsDescriptor.IsInitialized)
                {
                    contextElementRefsDescriptor.Initialize(this, ContextElementRefsStatic, true, 0, byte.MaxValue, true);
                }
                return contextElementRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ContextElementRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ContextElementRefsStatic =>
            AnyInstanceRefStatic.ContextElementRefs ?? (AnyInstanceRefStatic.ContextElementRefs = new ListDescriptorStatic("ContextElementRefs"));

        /// <summary>
        /// Gets the target of the reference (TARGET-REF).
        /// </summary>
        public IARPropertyDescriptor<ITargetRef> TargetRef
        {
            get
            {
                // Follows the same lazy create-then-initialize pattern as BaseRef.
                targetRefDescriptor = targetRefDescriptor ?? new ARPropertyDescriptor<ITargetRef>();
                if (!targetRefDescriptor.IsInitialized)
                {
                    targetRefDescriptor.Initialize(this, TargetRefStatic, true);
                }
                return targetRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="TargetRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetRefStatic => AnyInstanceRefStatic.TargetRef ?? (AnyInstanceRefStatic.TargetRef = new PropertyDescriptorStatic("TargetRef"));

        /// <summary>
        /// Gets the project files that hold the reference.
        /// </summary>
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs =>
            (autosarProjectFileRefsDescriptor ?? (autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>()))
                .IfNotInitialized(d => d.Initialize(this, AutosarProjectFileRefsStatic, true));

        /// <summary>
        /// Gets the static descriptor of <see cref="AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefsStatic =>
            AnyInstanceRefStatic.AutosarProjectFileRefs ?? (AnyInstanceRefStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

        /// <summary>
        /// Gets the project file that holds the content outside the split key.
        /// </summary>
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef =>
            (mainSplitCarrierRefDescriptor ?? (mainSplitCarrierRefDescriptor = new ORPropertyDescriptor<IAutosarProjectFile>()))
                .IfNotInitialized(d => d.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef));

        /// <summary>
        /// Gets the static descriptor of <see cref="MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic =>
            AnyInstanceRefStatic.MainSplitCarrierRef ?? (AnyInstanceRefStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary>
        /// Gets the split carrier that owns the reference, if any.
        /// </summary>
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Compares two lists of context references by their content, in order.
        /// </summary>
        public static bool CompareContextReferenceListContents(IEnumerable<ObjectReferenceState> left, IEnumerable<ObjectReferenceState> right)
        {
            // A null list is treated as empty, so comparing null with an empty list returns true.
            var leftList = left?.ToList() ?? new List<ObjectReferenceState>();
            var rightList = right?.ToList() ?? new List<ObjectReferenceState>();
            // The count check is required because Zip stops at the shorter list. Without it, [a]
            // compared with [a, b] would yield only one matching pair and return true.
            return leftList.Count == rightList.Count && leftList.Zip(rightList, (l, r) => l.ContentsEquals(r)).All(equal => equal);
        }

        /// <summary>
        /// Reads the split key of an instance reference from its XML node: the paths of the context and the target.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Child names reuse the node's own namespace, so the lookups match whatever XML
            // namespace the document uses.
            var ns = node.Name.Namespace;
            // The context paths come first, in document order, and the target path is always
            // appended last.
            var paths = node.Elements(ns + "CONTEXT-ELEMENT-REF").Select(owner.ParseAbsoluteReferencePath)
                .Concat(new[] { owner.ParseAbsoluteReferencePath(node.Element(ns + "TARGET-REF")) });
            // Null or empty paths are dropped before joining. For example, contexts "/A/b" and an
            // unresolved one with target "/C/d" give "/A/b,/C/d".
            return string.Join(",", paths.Where(path => !string.IsNullOrEmpty(path)));
        }

        /// <summary>
        /// Gets the split key: the paths of the context and the target.
        /// </summary>
        public override string SplitKey()
        {
            // Builds the key in the same form as ParseSplitKey: context paths in order, then the
            // target, joined by commas. This lets a key read from XML and a key built in memory be
            // compared as strings.
            var paths = ContextElementRefs.AUTOSARReferences.Select(reference => reference.AbsolutePath())
                .Concat(new[] { TargetRef.AUTOSARReference.AbsolutePath() });
            // As in ParseSplitKey, empty paths are skipped, so an unset target adds nothing to the
            // key.
            return string.Join(",", paths.Where(path => !string.IsNullOrEmpty(path)));
        }

        /// <summary>
        /// Gets the project files of the reference: its own, unless it has none and is splittable.
        /// </summary>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // The object's own file assignments win whenever there are any. A non-splittable
            // reference returns its own list even when that list is empty.
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            // Only a splittable reference with no file assignments of its own falls back to the
            // base lookup.
            return base.GetAutosarProjectFileRefs();
        }

        /// <inheritdoc/>
        public bool HasUniqueAutosarProjectFile() => Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);

        /// <inheritdoc/>
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) => Splittables.MoveToAutosarProjectFile(this, source, target);

        /// <inheritdoc/>
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) => Splittables.CanMoveToAutosarProjectFile(this, source, target);

        /// <inheritdoc/>
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) => Splittables.MoveToThisAutosarProjectFileOnly(this, target);

        /// <inheritdoc/>
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) => Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);

        /// <inheritdoc/>
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) => Splittables.AddSplitToAutosarProjectFile(this, target);

        /// <inheritdoc/>
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) => Splittables.CanAddSplitToAutosarProjectFile(this, target);

        /// <inheritdoc/>
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() => Splittables.GetAutosarProjectFileForNewSplittable(this);

        /// <inheritdoc/>
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) => AutosarProjectFileRefs.Add(target);

        /// <inheritdoc/>
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) => AutosarProjectFileRefs.Remove(target);

        /// <inheritdoc/>
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() => AutosarProjectFileRefs;

        /// <inheritdoc/>
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            // A splittable reference notifies its own assigned files. Otherwise the base
            // implementation decides which files are told.
            if (IsSplitable)
            {
                FireStructureChangedToAutosarProjectFiles();
            }
            else
            {
                base.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        /// <inheritdoc/>
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // StoreForMove runs only when an owner already exists and the object is splittable. It
            // runs before base.TrySetOwner, so it still sees the object under its old owner.
            if (Owner != null && IsSplitable)
            {
                StoreForMove();
            }
            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Reads BASE-REF, CONTEXT-ELEMENT-REF and TARGET-REF.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is replaced by the protocol's decision for this node.
            // That same value is passed to the base, so both levels agree on whether missing
            // non-split content is cleared.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement child;
            // BASE-REF is non-split content. If a file lacks it, the existing value is kept unless
            // clearNonSplits says this file defines the non-splits.
            if ((child = node.Element(ns + "BASE-REF")) != null)
            {
                protocol.HandleAutosarReference(child, BaseRef);
            }
            else if (clearNonSplits)
            {
                BaseRef.Clear();
            }
            // The context list is part of the split key and is written to every file, so it is
            // always cleared and rebuilt from this node.
            ContextElementRefs.Clear();
            foreach (var context in node.Elements(ns + "CONTEXT-ELEMENT-REF"))
            {
                protocol.HandleAutosarReference(context, ContextElementRefs);
            }
            // TARGET-REF is read the same way as the contexts.
            if ((child = node.Element(ns + "TARGET-REF")) != null)
            {
                protocol.HandleAutosarReference(child, TargetRef);
            }
            else
            {
                // Unlike BASE-REF, a missing TARGET-REF always clears the target, whatever
                // clearNonSplits says.
                TargetRef.Clear();
            }
        }

        /// <summary>
        /// Writes BASE-REF, CONTEXT-ELEMENT-REF and TARGET-REF.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // Non-split content is written when no file is given, when the file is the main split
            // carrier, or when the object is not splittable. For example, a splittable reference
            // whose main carrier is file A gets false when file B is written, so B carries no
            // BASE-REF.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // An empty export path means there is nothing to write, so the element is omitted
            // instead of written empty.
            if (writeNonSplits && !string.IsNullOrEmpty(BaseRef.AUTOSARReference.ExportInformation.Path))
            {
                writer.WriteObjectReference(BaseRef.AUTOSARReference, "BASE-REF");
            }
            // The contexts belong to the split key and are written for every file, without a path
            // check.
            foreach (var context in ContextElementRefs.AUTOSARReferences)
            {
                writer.WriteObjectReference(context, "CONTEXT-ELEMENT-REF");
            }
            // The target is written to any file whenever its export path is non-empty, because it
            // is part of the split key.
            if (!string.IsNullOrEmpty(TargetRef.AUTOSARReference.ExportInformation.Path))
            {
                writer.WriteObjectReference(TargetRef.AUTOSARReference, "TARGET-REF");
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // In the XML form, a BASE-REF element counts as non-split content unless the key list
            // names "BASE-REF".
            return base.HasNonSplits(node, splitKeyList) || (!splitKeyList.Contains("BASE-REF") && node.Element(node.Name.Namespace + "BASE-REF") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // In the object form, the BaseRef descriptor counts as non-split content when it is
            // not in the key list and has a value.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(BaseRef) && BaseRef.Value != null);
        }

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Only the context and target descriptors are added to the key list. BaseRef therefore
            // stays outside it, and InternalDeleteNonSplitProperties clears it.
            base.FillSplitKeyList(splitKeyList);
            splitKeyList.Add(ContextElementRefs);
            splitKeyList.Add(TargetRef);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // BaseRef is cleared unless some key list entry added elsewhere names it, since
            // FillSplitKeyList here does not.
            if (!splitKeyList.Contains(BaseRef))
            {
                BaseRef.Clear();
            }
        }

        /// <inheritdoc/>
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // The split-file setup runs before the base initialization, and only for splittable
            // references.
            if (IsSplitable)
            {
                InitSplitAutosarProjectFile(suppressEvent);
            }
            base.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <inheritdoc/>
        protected override void DeleteElement()
        {
            // The file list is copied first, so the loop does not iterate the live collection
            // while each file is notified. The notifications go out before base.DeleteElement
            // runs, while the file assignments are still readable.
            foreach (var autosarProjectFile in GetAutosarProjectFileRefs().ToList())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        /// <inheritdoc/>
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            // A deep copy starts with no file assignments. Clearing after the base step drops any
            // assignments the copy brought along.
            AutosarProjectFileRefs.Clear();
        }
    }
}
