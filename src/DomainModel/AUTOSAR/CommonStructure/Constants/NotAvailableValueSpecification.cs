/*
 * Models a value that is marked as not available, with an optional unsigned 64-bit
 * DEFAULT-PATTERN, whose content can be spread over several project files. Each descriptor field
 * stays null until its property is first read; it is then created and bound to this instance and
 * to a shared static descriptor held in NotAvailableValueSpecificationStatic. Split handling rests
 * on two properties: AutosarProjectFileRefs lists the files that carry a part of the value, and
 * MainSplitCarrierRef names the file that carries the non-split content; moves between files are
 * handed to the Splittables helper. XML reading and writing use the same split rules to decide,
 * file by file, whether DEFAULT-PATTERN is read, cleared or written.
 */
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// <para>Represents the NOT-AVAILABLE-VALUE-SPECIFICATION: a value that is not available, optionally
    /// with the bit pattern (DEFAULT-PATTERN) that stands in for it.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class NotAvailableValueSpecification : ValueSpecification, INotAvailableValueSpecification
    {
        /// <summary>
        /// Serialized only when non-null, so an instance whose DefaultPattern was never read adds
        /// nothing to the data contract.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ulong?> defaultPatternDescriptor;

        /// <summary>
        /// An explicit Order places these members after data members with a lower or no order when
        /// serialized.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Has no DataMember attribute, so the data contract does not carry it; the property getter
        /// rebuilds it when it is needed.
        /// </summary>
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public NotAvailableValueSpecification(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected NotAvailableValueSpecification(NotAvailableValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the bit pattern that stands in for the value (DEFAULT-PATTERN).
        /// </summary>
        public IPrimitiveDescriptor<ulong?> DefaultPattern
        {
            get
            {
                // Creation and binding are checked separately: a descriptor restored from
                // serialization already exists but may not be bound to this instance yet.
                defaultPatternDescriptor = defaultPatternDescriptor ?? new PrimitiveDescriptor<ulong?>();
                if (!defaultPatternDescriptor.IsInitialized)
                {
                    defaultPatternDescriptor.Initialize(this, DefaultPatternStatic);
                }
                return defaultPatternDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="DefaultPattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DefaultPatternStatic =>
            NotAvailableValueSpecificationStatic.DefaultPattern ?? (NotAvailableValueSpecificationStatic.DefaultPattern = new PrimitiveDescriptorStatic("DefaultPattern"));

        /// <summary>
        /// Gets the static descriptor of <see cref="AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefsStatic =>
            NotAvailableValueSpecificationStatic.AutosarProjectFileRefs ?? (NotAvailableValueSpecificationStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

        /// <summary>
        /// Gets the static descriptor of <see cref="MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic =>
            NotAvailableValueSpecificationStatic.MainSplitCarrierRef ?? (NotAvailableValueSpecificationStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary>
        /// Gets the static descriptor of <see cref="ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic =>
            NotAvailableValueSpecificationStatic.ReadableSplitKey ?? (NotAvailableValueSpecificationStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));

        /// <summary>
        /// Gets the static descriptor of <see cref="UniqueAutosarProjectFileAssignment"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic =>
            NotAvailableValueSpecificationStatic.UniqueAutosarProjectFileAssignment
            ?? (NotAvailableValueSpecificationStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));

        /// <summary>
        /// Gets the project files that hold a split of the value.
        /// </summary>
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs =>
            (autosarProjectFileRefsDescriptor ?? (autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>()))
                .IfNotInitialized(d => d.Initialize(this, AutosarProjectFileRefsStatic, true));

        /// <summary>
        /// Gets the project file that holds the non-split content of the value.
        /// </summary>
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef =>
            (mainSplitCarrierRefDescriptor ?? (mainSplitCarrierRefDescriptor = new ORPropertyDescriptor<IAutosarProjectFile>()))
                .IfNotInitialized(d => d.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef));

        /// <summary>
        /// Gets the split key for display.
        /// </summary>
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey =>
            (readableSplitKeyDescriptor ?? (readableSplitKeyDescriptor = new ReadOnlyPropertyDescriptor<string>()))
                .IfNotInitialized(d => d.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors));

        /// <summary>
        /// Gets whether the value belongs to exactly one project file.
        /// </summary>
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment =>
            (uniqueAutosarProjectFileAssignmentDescriptor ?? (uniqueAutosarProjectFileAssignmentDescriptor = new ReadOnlyPropertyDescriptor<bool>()))
                .IfNotInitialized(d => d.Initialize(this, UniqueAutosarProjectFileAssignmentStatic, HasUniqueAutosarProjectFile, false));

        /// <inheritdoc/>
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Reads the split key, the short label of the variation point, from the XML element of a value.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // The namespace is taken from the node itself, so lookups match any namespace the
            // document uses. If either element is missing the result is null; for
            // VARIATION-POINT/SHORT-LABEL with text "A", the result is "A".
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }

        /// <inheritdoc/>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // The file refs of this value win whenever any exist. An element that cannot be split
            // returns its own list even when that list is empty; only a splittable element with no
            // refs falls back to what the base class reports.
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        /// <inheritdoc/>
        public bool HasUniqueAutosarProjectFile()
        {
            // Checks only the explicit refs, not the base-class fallback that
            // GetAutosarProjectFileRefs may use.
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        /// <inheritdoc/>
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            // Goes through GetAutosarProjectFileRefs, so a file that only the base-class fallback
            // yields also counts as a match.
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <inheritdoc/>
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            // This method and the Can/Move/Add methods below all pass this value to Splittables
            // and add no logic of their own.
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <inheritdoc/>
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <inheritdoc/>
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <inheritdoc/>
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <inheritdoc/>
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        /// <inheritdoc/>
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <inheritdoc/>
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <inheritdoc/>
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            // The Bare methods change or read the refs list directly and add nothing to it.
            AutosarProjectFileRefs.Add(target);
        }

        /// <inheritdoc/>
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        /// <inheritdoc/>
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        /// <inheritdoc/>
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            // A splittable value notifies its own project files; otherwise notification is left to
            // the base class.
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
            // StoreForMove must run before the base call, while Owner still refers to the old
            // owner. It is skipped for an element that has no owner yet or cannot be split.
            if (Owner != null && IsSplitable)
            {
                StoreForMove();
            }
            return base.TrySetOwner(value);
        }

        /// <inheritdoc/>
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // The split file is set up only for splittable values; the base initialization runs in
            // both cases.
            if (IsSplitable)
            {
                InitSplitAutosarProjectFile(suppressEvent);
            }
            base.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <inheritdoc/>
        protected override void DeleteElement()
        {
            // ToList takes a snapshot, so any changes the notified files make to the refs do not
            // disturb the loop. Each file is told of the removal before the base deletes the
            // element.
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
            // Runs after the base copy, so the copy starts with no project-file assignments of its
            // own rather than sharing those of its source.
            AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// This provides the value as simple one-line text: the short label, as there is no value to show.
        /// </summary>
        public override string ReadableString()
        {
            // Returns null when no short label is set.
            return ShortLabel.Value;
        }

        /// <summary>
        /// Two values that are not available are equal when they have the same default pattern.
        /// </summary>
        public override bool ValueEqualsImpl(IValueSpecification toCompare)
        {
            // Values of any other kind are never equal to this one. Two absent patterns compare
            // equal (null == null is true); patterns 5 and 5 are equal, while 5 and null are not.
            return toCompare is INotAvailableValueSpecification other && other.DefaultPattern.Value == DefaultPattern.Value;
        }

        /// <summary>
        /// A value that is not available has no physical interpretation.
        /// </summary>
        public override bool IsPhysical()
        {
            return false;
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The clearNonSplits argument is replaced by what HandleMainSplitCarrier decides for
            // this node, and the base reads with that same decision.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // When the node has no DEFAULT-PATTERN, the pattern is reset to null only if non-split
            // content may be cleared. A node that holds only a split part therefore keeps the
            // pattern read from another file.
            XElement childElement = node.Element(node.Name.Namespace + "DEFAULT-PATTERN");
            if (childElement != null)
            {
                DefaultPattern.Set(childElement.ReadCustomUInt64(this));
            }
            else if (clearNonSplits && DefaultPattern.Value != null)
            {
                DefaultPattern.Set(null);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // The incoming writeNonSplits is recomputed. Non-split content is written when no
            // particular file is targeted, when the target is the main split carrier, or when the
            // value cannot be split.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The split key list is rebuilt from this value, so the caller's set is not used here;
            // the base writes with the same set.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The pattern is written only when it has a value and it is either non-split content
            // for this file or one of the split keys.
            if (DefaultPattern.Value.HasValue && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(DefaultPattern)))
            {
                // The invariant culture keeps the number free of locale formatting; 4660 is
                // written as "4660".
                writer.WriteElementString("DEFAULT-PATTERN", DefaultPattern.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Checks the XML: DEFAULT-PATTERN counts as non-split content when the element is
            // present and is not listed as a split key.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("DEFAULT-PATTERN") && node.Element(node.Name.Namespace + "DEFAULT-PATTERN") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The same rule applied to the model: a set pattern that is not a split key counts as
            // non-split content.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(DefaultPattern) && DefaultPattern.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // The pattern is cleared unless it is a split key; a pattern that is a split key
            // stays.
            if (!splitKeyList.Contains(DefaultPattern))
            {
                DefaultPattern.Set(null);
            }
        }
    }
}
