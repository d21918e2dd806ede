/*
 * Models an exclusive area nesting order as an ordered list of references to exclusive areas plus
 * an optional variation point, and reads and writes it as ARXML, where one element can be split
 * across several project files. Each descriptor backing field is created on first access and then
 * initialized once, with this element as owner and a shared static descriptor. The split key joins
 * the short name and the variation point's short label. ReadFromXml and WriteToXml decide from the
 * main split carrier whether content outside the split key is handled. FillSplitKeyList, both
 * HasNonSplits overloads and InternalDeleteNonSplitProperties extend the base logic with this
 * class's two own properties.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// <para>Represents the EXCLUSIVE-AREA-NESTING-ORDER: the order in which exclusive areas are entered when they nest.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class ExclusiveAreaNestingOrder : Identifiable, IExclusiveAreaNestingOrder
    {
        /// <summary>
        /// Backing field for ExclusiveAreaRefs; it stays null until the property is first read, so
        /// use the property rather than the field.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARListDescriptor<IExclusiveArea> exclusiveAreaRefsDescriptor;

        /// <summary>
        /// Backing field for VariationPoint, created lazily the same way as the reference list.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// The Order of int.MaxValue - 3 places the project file descriptors after the other data
        /// members in the serialized member order.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Initializes a new instance with a new default name, owned by <paramref name="owner"/>.
        /// </summary>
        public ExclusiveAreaNestingOrder(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, "ExclusiveAreaNestingOrder"), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        public ExclusiveAreaNestingOrder(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected ExclusiveAreaNestingOrder(ExclusiveAreaNestingOrder source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the exclusive areas in the order they are entered (EXCLUSIVE-AREA-REFS).
        /// </summary>
        public IARListDescriptor<IExclusiveArea> ExclusiveAreaRefs
        {
            // The null check and the IsInitialized check are separate. A descriptor object that
            // exists but was never initialized still gets Initialize on the next read, and an
            // initialized one is returned unchanged.
            get
            {
                exclusiveAreaRefsDescriptor = exclusiveAreaRefsDescriptor ?? new ARListDescriptor<IExclusiveArea>();
                if (!exclusiveAreaRefsDescriptor.IsInitialized)
                {
                    // Binds the list to this owner and its static descriptor, passing the range 0
                    // to byte.MaxValue (255).
                    exclusiveAreaRefsDescriptor.Initialize(this, ExclusiveAreaRefsStatic, true, 0, byte.MaxValue, true);
                }
                return exclusiveAreaRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ExclusiveAreaRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ExclusiveAreaRefsStatic => ExclusiveAreaNestingOrderStatic.ExclusiveAreaRefs ?? (ExclusiveAreaNestingOrderStatic.ExclusiveAreaRefs = new ListDescriptorStatic("ExclusiveAreaRefs"));

        /// <summary>
        /// Gets the variation point (VARIATION-POINT).
        /// </summary>
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            // Same lazy pattern as ExclusiveAreaRefs, so every caller gets one shared, initialized
            // descriptor.
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // The factory builds a VariationPoint owned by this element.
                    // VariationPoint.SetNew in ReadFromXml uses it when the XML carries a
                    // variation point that the model does not yet have.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPointStatic => ExclusiveAreaNestingOrderStatic.VariationPoint ?? (ExclusiveAreaNestingOrderStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));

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
            ExclusiveAreaNestingOrderStatic.AutosarProjectFileRefs ?? (ExclusiveAreaNestingOrderStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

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
            ExclusiveAreaNestingOrderStatic.MainSplitCarrierRef ?? (ExclusiveAreaNestingOrderStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary>
        /// Gets the split carrier that owns the element, if any.
        /// </summary>
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Reads the split key of the element from its XML node: the short name and the short label of the variation point.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Works on raw XML, so a split key can be computed before the element exists in the
            // model.
            var ns = node.Name.Namespace;
            // Missing or empty parts are dropped before joining. For example, SHORT-NAME "Order1"
            // with no VARIATION-POINT gives "Order1", and with SHORT-LABEL "V1" it gives
            // "Order1,V1". The format matches SplitKey, so the same content gives the same key
            // from XML and from the model.
            return string.Join(",", new[] { node.Element(ns + "SHORT-NAME")?.Value, node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value }.Where(part => !string.IsNullOrEmpty(part)));
        }

        /// <summary>
        /// Gets the split key: the short name and the short label of the variation point.
        /// </summary>
        public override string SplitKey()
        {
            // With no variation point, the null-conditional yields null and the filter drops it,
            // leaving the short name alone. An empty short label is dropped the same way.
            return string.Join(",", new[] { ShortName.Value, VariationPoint.Value?.ShortLabel.Value }.Where(part => !string.IsNullOrEmpty(part)));
        }

        /// <summary>
        /// Gets the project files of the element: its own, unless it has none and is splittable.
        /// </summary>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // Own project files win whenever any exist. A non-splittable element with an empty
            // list still returns that empty list, and only a splittable element with no own files
            // falls back to the base lookup.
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
            // A splittable element notifies its own project files. Otherwise the change is passed
            // on through the base implementation.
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
            // The move state is stored only when an owner already exists and the element is
            // splittable, so a first assignment of an owner stores nothing.
            if (Owner != null && IsSplitable)
            {
                StoreForMove();
            }
            return base.TrySetOwner(value);
        }

        /// <inheritdoc/>
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // The split assignment is initialized before the base step runs, so the base code sees
            // it already set.
            if (IsSplitable)
            {
                InitSplitAutosarProjectFile(suppressEvent);
            }
            base.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <inheritdoc/>
        protected override void DeleteElement()
        {
            // ToList takes a snapshot, so raising a Remove event for each file does not iterate
            // the live collection.
            foreach (var autosarProjectFile in GetAutosarProjectFileRefs().ToList())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        /// <inheritdoc/>
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            // The clear comes after the base copy, so the copy always starts with no project file
            // assignments, whatever the base step copied.
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol's answer replaces the clearNonSplits argument, so the caller's value
            // has no effect here.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement child;
            // A present EXCLUSIVE-AREA-REFS replaces the list with the references in document
            // order. If it is absent, the list is cleared only when non-split content is being
            // cleared, so a split part that lacks it keeps the references already read.
            if ((child = node.Element(ns + "EXCLUSIVE-AREA-REFS")) != null)
            {
                ExclusiveAreaRefs.Clear();
                foreach (XElement item in child.Elements(ns + "EXCLUSIVE-AREA-REF"))
                {
                    protocol.HandleAutosarReference(item, ExclusiveAreaRefs);
                }
            }
            else if (clearNonSplits)
            {
                ExclusiveAreaRefs.Clear();
            }
            if ((child = node.Element(ns + "VARIATION-POINT")) != null)
            {
                // An existing variation point is reused and read into; one is created only when
                // the model has none.
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                // The variation point is removed only when clearNonSplits is set and the XML has
                // no VARIATION-POINT.
                VariationPoint.Clear();
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // Non-split content is written when no project file is given (the whole element), when
            // the target file is the main split carrier, or when the element is not splittable.
            // The passed writeNonSplits value is ignored.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A fresh key list is built on each call, replacing any list the caller passed in.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // For example, a splittable element written to a file that is not its main carrier
            // gets writeNonSplits false. Its references are then written only if the key list
            // contains them, and this class adds only VariationPoint to that list.
            if (ExclusiveAreaRefs.AUTOSARReferences.Any() && (writeNonSplits || splitKeyList.Contains(ExclusiveAreaRefs)))
            {
                writer.WriteStartElement("EXCLUSIVE-AREA-REFS");
                foreach (var reference in ExclusiveAreaRefs.AUTOSARReferences)
                {
                    writer.WriteObjectReference(reference, "EXCLUSIVE-AREA-REF");
                }
                writer.WriteEndElement();
            }
            if (VariationPoint.Value != null && (writeNonSplits || splitKeyList.Contains(VariationPoint)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                // writeNonSplits is passed down, so the variation point applies the same split
                // rule to its own content.
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                writer.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // The XML overload matches the key list by element name, such as "VARIATION-POINT".
            // The model overload below matches by descriptor.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("EXCLUSIVE-AREA-REFS") && node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-REFS") != null)
                || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Reports non-split content when either own property has data but is not part of the
            // split key.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(ExclusiveAreaRefs) && ExclusiveAreaRefs.AUTOSARReferences.Any())
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            // The variation point belongs to the split key, which is consistent with SplitKey
            // using its short label.
            splitKeyList.Add(VariationPoint);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Each own property missing from the key list is cleared, after the base class clears
            // its own.
            if (!splitKeyList.Contains(ExclusiveAreaRefs))
            {
                ExclusiveAreaRefs.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }
    }
}
