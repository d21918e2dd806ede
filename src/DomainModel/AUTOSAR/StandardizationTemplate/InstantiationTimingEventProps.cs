/*
 * Models the instantiation timing event properties as an element that can be split across several
 * project files, with the short label as the split key that every part shares. Each property sits
 * behind a lazily created descriptor that is bound to this object and to a shared static
 * descriptor on first access. Reading and writing XML split the content: the short label goes into
 * every file, while the refined event reference and the period are read or written only when the
 * main split carrier or the protocol allows it. Work on project files is handed to the Splittables
 * helper, and the overrides add split-aware steps before or after the base behaviour.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// Instantiation properties of a timing event of a component prototype (INSTANTIATION-TIMING-EVENT-PROPS): the event
    /// that they refine and the period it gets in this instantiation. The short label identifies them and is their split key.
    /// </summary>
    [DataContract(IsReference = true)]
    public class InstantiationTimingEventProps : ARObject, IInstantiationTimingEventProps
    {
        /// <summary>
        /// Each descriptor field can stay null until its property getter first reads it;
        /// EmitDefaultValue = false leaves unset fields out of data-contract output.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARPropertyDescriptor<ITimingEvent> refinedEventRefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> periodDescriptor;

        /// <summary>
        /// Order = int.MaxValue - 3 puts the two project-file descriptors after the other data
        /// members in data-contract serialization order.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public InstantiationTimingEventProps(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected InstantiationTimingEventProps(InstantiationTimingEventProps source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the label that identifies the properties among those of the composition (SHORT-LABEL); the split key.
        /// </summary>
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                // The descriptor is created if null and then initialized once with this owner and
                // the shared static descriptor; the IsInitialized check stops repeated reads from
                // initializing it again.
                shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortLabelDescriptor.IsInitialized)
                {
                    // Unlike RefinedEventRef and Period, the short label passes two extra true
                    // arguments; it is the split key that FillSplitKeyList registers.
                    shortLabelDescriptor.Initialize(this, ShortLabelStatic, true, true);
                }
                return shortLabelDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelStatic =>
            InstantiationTimingEventPropsStatic.ShortLabel ?? (InstantiationTimingEventPropsStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel"));

        /// <summary>
        /// Gets the timing event whose properties are refined (REFINED-EVENT-REF).
        /// </summary>
        public IARPropertyDescriptor<ITimingEvent> RefinedEventRef
        {
            get
            {
                refinedEventRefDescriptor = refinedEventRefDescriptor ?? new ARPropertyDescriptor<ITimingEvent>();
                if (!refinedEventRefDescriptor.IsInitialized)
                {
                    // The static descriptor comes from the lazily filled
                    // InstantiationTimingEventPropsStatic field, so all instances share one static
                    // descriptor per property.
                    refinedEventRefDescriptor.Initialize(this, RefinedEventRefStatic);
                }
                return refinedEventRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="RefinedEventRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RefinedEventRefStatic =>
            InstantiationTimingEventPropsStatic.RefinedEventRef ?? (InstantiationTimingEventPropsStatic.RefinedEventRef = new PropertyDescriptorStatic("RefinedEventRef"));

        /// <summary>
        /// Gets the period of the timing event in this instantiation, in seconds (PERIOD).
        /// </summary>
        public IPrimitiveDescriptor<double?> Period
        {
            get
            {
                periodDescriptor = periodDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!periodDescriptor.IsInitialized)
                {
                    periodDescriptor.Initialize(this, PeriodStatic);
                }
                return periodDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Period"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic PeriodStatic =>
            InstantiationTimingEventPropsStatic.Period ?? (InstantiationTimingEventPropsStatic.Period = new PrimitiveDescriptorStatic("Period"));

        /// <inheritdoc/>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy starts from the protected copy constructor; InitializeAfterDeepCopy then
            // drops the project file references that the copy would otherwise carry over.
            return new InstantiationTimingEventProps(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Gets the split key of an INSTANTIATION-TIMING-EVENT-PROPS node: its short label.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Reads the split key straight from XML, with no object needed; a node without
            // SHORT-LABEL gives an empty string, and trimming makes " T1 " and "T1" both yield
            // "T1".
            return node.Element(node.Name.Namespace + "SHORT-LABEL")?.Value.Trim() ?? string.Empty;
        }

        /// <summary>
        /// Gets the split key: the short label.
        /// </summary>
        public override string SplitKey()
        {
            // A null label maps to an empty string, which matches ParseSplitKey for a node without
            // SHORT-LABEL, so keys from objects and from XML compare alike.
            return ShortLabel.Value ?? string.Empty;
        }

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
            InstantiationTimingEventPropsStatic.AutosarProjectFileRefs ?? (InstantiationTimingEventPropsStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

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
            InstantiationTimingEventPropsStatic.MainSplitCarrierRef ?? (InstantiationTimingEventPropsStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary>
        /// Gets the split carrier that owns the element, if any.
        /// </summary>
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Gets the project files of the element: its own, unless it has none and is splittable.
        /// </summary>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // The element's own references are returned when it has any, and also when it is not
            // splittable, even if the list is empty; only a splittable element with no references
            // of its own falls back to the base result.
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
            // A splittable element tells its own project files about the change; any other element
            // leaves this to the base behaviour.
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
            // StoreForMove runs only when the element already has an owner and is splittable, and
            // it runs before the base changes the owner; first attachment (Owner null) skips it.
            if (Owner != null && IsSplitable)
            {
                StoreForMove();
            }
            return base.TrySetOwner(value);
        }

        /// <inheritdoc/>
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // The split project file is set up first for splittable elements; the base step runs
            // in either case.
            if (IsSplitable)
            {
                InitSplitAutosarProjectFile(suppressEvent);
            }
            base.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <inheritdoc/>
        protected override void DeleteElement()
        {
            // The snapshot keeps the loop apart from any change to the references while the files
            // are notified.
            foreach (var autosarProjectFile in GetAutosarProjectFileRefs().ToList())
            {
                // Each project file gets a Remove split-assignment notice for this element before
                // the base deletion runs.
                autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        /// <inheritdoc/>
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            // The base step runs first, then the references are cleared, so a copy belongs to no
            // project file until it is assigned.
            AutosarProjectFileRefs.Clear();
        }

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            // Adding the short label marks it as split content, kept apart from the non-split
            // properties.
            splitKeyList.Add(ShortLabel);
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is replaced by the protocol's answer for this node, and
            // that happens before the base read so that the base gets the same value.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement childNode;
            // The short label is always set, to null if the element is missing, whereas the other
            // properties are cleared only when clearNonSplits is true.
            ShortLabel.Set(node.Element(ns + "SHORT-LABEL")?.Value.Trim());
            if ((childNode = node.Element(ns + "REFINED-EVENT-REF")) != null)
            {
                // The reference content gives the path, GUID, implementation policy ID and raw
                // reference string, and all of them are stored in the descriptor.
                RefinedEventRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out var path, out var guid, out var implementationPolicyID, out var refString), path, guid, implementationPolicyID, refString);
            }
            else if (clearNonSplits && RefinedEventRef.Value != null)
            {
                RefinedEventRef.Clear();
            }
            if ((childNode = node.Element(ns + "PERIOD")) != null)
            {
                // ReadCustomDouble is the reading counterpart of GetCustomDoubleString in
                // WriteToXml.
                Period.Set(childNode.ReadCustomDouble(this));
            }
            else if (clearNonSplits && Period.Value != null)
            {
                Period.Set(null);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // The caller's value is overridden: non-split content is written with no target file,
            // when the target is the main split carrier, or when the element is not splittable.
            // Example: a splittable element whose main carrier is file A, written to file B, gives
            // only the short label and the base's split content.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A new split key list is built here, replacing any list that the caller passed, and
            // is handed to the base write.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The short label is written into every file regardless of writeNonSplits, because it
            // identifies the part; a null or empty label is left out.
            if (!string.IsNullOrEmpty(ShortLabel.Value))
            {
                writer.WriteElementString("SHORT-LABEL", ShortLabel.Value);
            }
            // The reference is written only when its export path is non-empty, so a reference
            // without a path is left out.
            if (writeNonSplits && !string.IsNullOrEmpty(RefinedEventRef.AUTOSARReference.ExportInformation.Path))
            {
                XmlReaderHelper.WriteObjectReference(writer, RefinedEventRef.AUTOSARReference, "REFINED-EVENT-REF");
            }
            if (writeNonSplits && Period.Value.HasValue)
            {
                writer.WriteElementString("PERIOD", Period.Value.Value.GetCustomDoubleString());
            }
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Only the non-split values are dropped; the short label stays so that the element can
            // still be matched by its split key.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            RefinedEventRef.Clear();
            Period.Set(null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // The check works on XML: either REFINED-EVENT-REF or PERIOD counts as non-split
            // content, and SHORT-LABEL is not checked because it is the split key.
            return base.HasNonSplits(node, splitKeyList) ||
                node.Element(node.Name.Namespace + "REFINED-EVENT-REF") != null ||
                node.Element(node.Name.Namespace + "PERIOD") != null;
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // This is the object-level counterpart of the XML check: a set reference or period
            // means there is non-split content.
            return base.HasNonSplits(splitKeyList) || RefinedEventRef.Value != null || Period.Value != null;
        }
    }
}
