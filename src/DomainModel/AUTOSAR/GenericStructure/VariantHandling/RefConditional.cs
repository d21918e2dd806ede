/*
 * Models a reference whose target may vary, together with its variation point, as an element that
 * can be split across several AUTOSAR project files. Ref, VariationPoint and the two project-file
 * descriptors are created lazily and bound to this element on first access, and the derived class
 * supplies RefStatic and RefTag. SplitKey identifies the element by the target path and the
 * variation point's short label. On reading, the protocol decides whether non-split content is
 * replaced. On writing, the element decides whether non-split content belongs in the given file.
 * All split-carrier operations are passed on to Splittables.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// <para>What the ...-REF-CONDITIONAL elements have in common: a reference that is subject to a variation
    /// point, split by the path of its target and the short label of the variation point. The derived class
    /// gives the XML tag of the reference.</para>
    /// </summary>
    /// <typeparam name="TRef">The type of the target.</typeparam>
    [DataContract(IsReference = true)]
    public abstract class RefConditional<TRef> : ARObject, ISplitCarrier
        where TRef : class
    {
        /// <summary>
        /// Stays null until Ref is first read; with EmitDefaultValue false, a null field is left
        /// out of data contract serialization.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARPropertyDescriptor<TRef> refDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// An Order this high places the member after members with no Order or a lower one in data
        /// contract serialization.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected RefConditional(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected RefConditional(RefConditional<TRef> source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the reference that is subject to the variation point.
        /// </summary>
        protected IARPropertyDescriptor<TRef> Ref
        {
            get
            {
                // Creation and initialization are checked separately, so a descriptor that exists
                // but is not yet bound to this owner is still initialized before it is returned.
                refDescriptor = refDescriptor ?? new ARPropertyDescriptor<TRef>();
                if (!refDescriptor.IsInitialized)
                {
                    // RefStatic comes from the derived class, so each subclass binds the reference
                    // to its own static descriptor.
                    refDescriptor.Initialize(this, RefStatic, true);
                }
                return refDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of the reference.
        /// </summary>
        protected abstract IPropertyDescriptorStatic RefStatic { get; }

        /// <summary>
        /// Gets the XML tag of the reference.
        /// </summary>
        protected abstract string RefTag { get; }

        /// <summary>
        /// Gets the variation point (VARIATION-POINT).
        /// </summary>
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // The factory makes the new VariationPoint owned by this element; SetNew on
                    // the descriptor relies on it.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPointStatic => RefConditionalStatic.VariationPoint ?? (RefConditionalStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));

        /// <summary>
        /// Gets the project files that hold the element.
        /// </summary>
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs =>
            (autosarProjectFileRefsDescriptor ?? (autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>()))
                .IfNotInitialized(d => d.Initialize(this, AutosarProjectFileRefsStatic, true));

        /// <summary>
        /// Gets the static descriptor of <see cref="AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefsStatic =>
            RefConditionalStatic.AutosarProjectFileRefs ?? (RefConditionalStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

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
            RefConditionalStatic.MainSplitCarrierRef ?? (RefConditionalStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary>
        /// Gets the split carrier that owns the element, if any.
        /// </summary>
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Gets the split key: the path of the target and the short label of the variation point.
        /// </summary>
        public override string SplitKey()
        {
            // Joins the non-empty parts with a comma. For example, target "/Pkg/Sig" and label
            // "VP1" give "/Pkg/Sig,VP1". With no variation point, or an empty label, the key is
            // "/Pkg/Sig". If both parts are empty, the key is "".
            return string.Join(",", new[] { Ref.AUTOSARReference.AbsolutePath(), VariationPoint.Value?.ShortLabel.Value }.Where(part => !string.IsNullOrEmpty(part)));
        }

        /// <summary>
        /// Gets the project files of the element: its own, unless it has none and is splittable.
        /// </summary>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // An element's own assignments win whenever it has any. A splittable element with none
            // falls back to the base lookup. A non-splittable element returns its own list even
            // when it is empty.
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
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
            // Splittable elements notify through their own project files; others leave the
            // notification to the base class.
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
            // Before a splittable element that already has an owner gets a new one, its state is
            // stored for the move. The element is not re-owned until this is done.
            if (Owner != null && IsSplitable)
            {
                StoreForMove();
            }
            return base.TrySetOwner(value);
        }

        /// <inheritdoc/>
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // The split assignment is set up first and the base initialization runs after it, only
            // for splittable elements.
            if (IsSplitable)
            {
                InitSplitAutosarProjectFile(suppressEvent);
            }
            base.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <inheritdoc/>
        protected override void DeleteElement()
        {
            // ToList fixes the set of files before the loop, so notifications that change the
            // assignments cannot disturb it. The files are told of the removal while the element
            // is still intact, before base deletion.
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
            // A deep copy starts with no project file assignments. They are cleared after the base
            // copy so nothing copied over them survives.
            AutosarProjectFileRefs.Clear();
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The incoming flag is ignored. The protocol decides, from the node and this element,
            // whether content missing from this node replaces existing values.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement child;
            // The reference tag is looked up in the node's own namespace, under the name the
            // derived class gives.
            if ((child = node.Element(ns + RefTag)) != null)
            {
                protocol.HandleAutosarReference(child, Ref);
            }
            else if (clearNonSplits)
            {
                // The reference is cleared only when non-splits are being replaced. A read that
                // adds another split keeps the value already read.
                Ref.Clear();
            }
            if ((child = node.Element(ns + "VARIATION-POINT")) != null)
            {
                // An existing variation point is reused, so a further split reads into the same
                // object instead of replacing it.
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                // The variation point is dropped only when non-splits are replaced and one exists.
                VariationPoint.Clear();
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // Both incoming arguments are overwritten. Non-split content is written when no file
            // is given, when the file is the main split carrier, or when the element is not
            // splittable. For example, with file B and main carrier A on a splittable element, the
            // flag is false.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The set has just been filled with Ref and VariationPoint, so both count as split
            // keys here and are written to every file, not only the main one.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // A reference with an empty export path is not written at all, whichever file is
            // targeted.
            if (!string.IsNullOrEmpty(Ref.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || splitKeyList.Contains(Ref)))
            {
                writer.WriteObjectReference(Ref.AUTOSARReference, RefTag);
            }
            if (VariationPoint.Value != null && (writeNonSplits || splitKeyList.Contains(VariationPoint)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                writer.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Reports non-split content in XML when the base does, or when the reference tag or
            // VARIATION-POINT is present without its name being among the split keys.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains(RefTag) && node.Element(node.Name.Namespace + RefTag) != null)
                || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Does the same check on the model: a value counts as non-split when it is set and its
            // descriptor is not a split key.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(Ref) && Ref.Value != null)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Adds this class's two split keys on top of whatever the base collects.
            base.FillSplitKeyList(splitKeyList);
            splitKeyList.Add(Ref);
            splitKeyList.Add(VariationPoint);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Clears each of the two values whose descriptor is not a split key, after the base
            // has cleared its own.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Ref))
            {
                Ref.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }
    }
}
