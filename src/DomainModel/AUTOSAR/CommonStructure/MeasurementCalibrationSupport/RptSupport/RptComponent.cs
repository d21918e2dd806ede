/*
 * Models an RPT-COMPONENT whose child assignments and executable entities can be spread across
 * several project files. Each child list or property sits behind a descriptor field that is
 * created and initialized on first access, and the matching static descriptor is cached in
 * RptComponentStatic. ReadFromXml merges XML children into the existing ones by split key, so
 * reading several files in turn builds one model. WriteToXml writes only the children that belong
 * to the target file. The single RP-IMPL-POLICY is a non-split property, read and written only
 * together with the non-split content.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// <para>Represents the RPT-COMPONENT: a software component as rapid prototyping sees it: its data assignments, executable entities and implementation policy.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class RptComponent : Identifiable, IRptComponent
    {

        /// <summary>
        /// Stays null until McDataAssignments is first read; with EmitDefaultValue false a null
        /// field is left out of data contract serialization.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IRoleBasedMcDataAssignment, RoleBasedMcDataAssignment> mcDataAssignmentsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IRptImplPolicy, RptImplPolicy> rpImplPolicyDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IRptExecutableEntity, RptExecutableEntity> rptExecutableEntitysDescriptor;

        /// <summary>
        /// An explicit Order puts this member after the members that have no Order set when the
        /// contract is serialized.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Initializes a new instance with a new default name, owned by <paramref name="owner"/>.
        /// </summary>
        public RptComponent(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, "RptComponent"), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        public RptComponent(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected RptComponent(RptComponent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }


        /// <summary>
        /// Gets the measurement and calibration data assigned to the component (MC-DATA-ASSIGNMENTS).
        /// </summary>
        public ICreateableListDescriptor<IRoleBasedMcDataAssignment> McDataAssignments
        {
            get
            {
                // A null field is replaced by a new descriptor, so callers never see null, even
                // when the data contract read left the field empty.
                mcDataAssignmentsDescriptor = mcDataAssignmentsDescriptor ?? new CreateableListDescriptor<IRoleBasedMcDataAssignment, RoleBasedMcDataAssignment>();
                // Initialize binds the descriptor to this owner, the shared static descriptor and
                // a factory. The factory builds assignments owned by this component for AddNew.
                if (!mcDataAssignmentsDescriptor.IsInitialized)
                {
                    mcDataAssignmentsDescriptor.Initialize(this, McDataAssignmentsStatic, () => new RoleBasedMcDataAssignment(this));
                }
                return mcDataAssignmentsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="McDataAssignments"/>.
        /// </summary>
        public static IListDescriptorStatic McDataAssignmentsStatic =>
            RptComponentStatic.McDataAssignments ?? (RptComponentStatic.McDataAssignments = new ListDescriptorStatic("McDataAssignments"));

        /// <summary>
        /// Gets the rapid prototyping implementation policy of the component (RP-IMPL-POLICY).
        /// </summary>
        public ICreateablePropertyDescriptor<IRptImplPolicy> RpImplPolicy
        {
            get
            {
                // Same lazy pattern as McDataAssignments, for a single-valued child instead of a
                // list.
                rpImplPolicyDescriptor = rpImplPolicyDescriptor ?? new CreateablePropertyDescriptor<IRptImplPolicy, RptImplPolicy>();
                if (!rpImplPolicyDescriptor.IsInitialized)
                {
                    rpImplPolicyDescriptor.Initialize(this, RpImplPolicyStatic, () => new RptImplPolicy(this));
                }
                return rpImplPolicyDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="RpImplPolicy"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RpImplPolicyStatic =>
            RptComponentStatic.RpImplPolicy ?? (RptComponentStatic.RpImplPolicy = new PropertyDescriptorStatic("RpImplPolicy"));

        /// <summary>
        /// Gets the executable entities of the component (RPT-EXECUTABLE-ENTITYS).
        /// </summary>
        public ICreateableListDescriptor<IRptExecutableEntity> RptExecutableEntitys
        {
            get
            {
                // Same lazy pattern; the factory creates executable entities owned by this
                // component.
                rptExecutableEntitysDescriptor = rptExecutableEntitysDescriptor ?? new CreateableListDescriptor<IRptExecutableEntity, RptExecutableEntity>();
                if (!rptExecutableEntitysDescriptor.IsInitialized)
                {
                    rptExecutableEntitysDescriptor.Initialize(this, RptExecutableEntitysStatic, () => new RptExecutableEntity(this));
                }
                return rptExecutableEntitysDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="RptExecutableEntitys"/>.
        /// </summary>
        public static IListDescriptorStatic RptExecutableEntitysStatic =>
            RptComponentStatic.RptExecutableEntitys ?? (RptComponentStatic.RptExecutableEntitys = new ListDescriptorStatic("RptExecutableEntitys"));

        /// <inheritdoc/>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            // A component that is not splittable reports no splittables at all, not even those the
            // base type would add.
            if (!IsSplitable)
            {
                return Enumerable.Empty<ISplittable>();
            }
            // Each child of both lists counts as its own splittable. The implementation policy is
            // not included, because it travels with the non-split content.
            return base.GetSplittables().Concat(McDataAssignments.Cast<ISplittable>()).Concat(RptExecutableEntitys.Cast<ISplittable>());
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
            RptComponentStatic.AutosarProjectFileRefs ?? (RptComponentStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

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
            RptComponentStatic.MainSplitCarrierRef ?? (RptComponentStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary>
        /// Gets the split carrier that owns the element, if any.
        /// </summary>
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Reads the split key of the element from its XML node: the short name.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Looks up SHORT-NAME in the node's own namespace. A missing short name gives an empty
            // key, so all such nodes share one key.
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value ?? string.Empty;
        }

        /// <summary>
        /// Gets the project files of the element: its own, unless it has none and is splittable.
        /// </summary>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // The component's own references win when there are any. A component that is not
            // splittable returns its own list even when it is empty; only a splittable component
            // with no references falls back to the base result.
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
            if (IsSplitable)
            {
                // A splittable component notifies its project files itself instead of using the
                // base behaviour.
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
            // Before an owned splittable component changes owner, StoreForMove runs first, while
            // the old owner is still set.
            if (Owner != null && IsSplitable)
            {
                StoreForMove();
            }
            return base.TrySetOwner(value);
        }

        /// <inheritdoc/>
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                // The split project file setup runs for splittable components, and the base setup
                // runs after it in either case.
                InitSplitAutosarProjectFile(suppressEvent);
            }
            base.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <inheritdoc/>
        protected override void DeleteElement()
        {
            // Iterates over a copy, so changes to the reference list during notification cannot
            // disturb the loop. Each file gets a Remove notification before the element is
            // deleted.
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
            // The base copy step runs first; the copy then starts with no project file references
            // of its own.
            AutosarProjectFileRefs.Clear();
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is overwritten. The protocol decides it from the node
            // and this component before the base read uses it.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            // Children are read in the order MC-DATA-ASSIGNMENTS, RP-IMPL-POLICY,
            // RPT-EXECUTABLE-ENTITYS, the same order WriteToXml writes them in.
            ReadSplittables(node.Element(ns + "MC-DATA-ASSIGNMENTS"), "ROLE-BASED-MC-DATA-ASSIGNMENT", McDataAssignments, RoleBasedMcDataAssignment.ParseSplitKey, ref atElement, protocol);
            XElement child;
            if ((child = node.Element(ns + "RP-IMPL-POLICY")) != null)
            {
                // An existing policy is read into again rather than replaced, so its identity is
                // kept across reads.
                if (RpImplPolicy.Value == null)
                {
                    RpImplPolicy.SetNew(false);
                }
                ((ARObject)RpImplPolicy.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && RpImplPolicy.Value != null)
            {
                // A missing RP-IMPL-POLICY only removes the current policy when non-splits are
                // being cleared. A read of a part that carries no non-split content leaves it
                // alone.
                RpImplPolicy.Clear();
            }
            ReadSplittables(node.Element(ns + "RPT-EXECUTABLE-ENTITYS"), "RPT-EXECUTABLE-ENTITY", RptExecutableEntitys, RptExecutableEntity.ParseSplitKey, ref atElement, protocol);
        }

        /// <summary>
        /// Reads the children of a list of split carriers: a child with the split key of one it holds is read into that one.
        /// </summary>
        private void ReadSplittables<T>(XElement container, string tag, ICreateableListDescriptor<T> list, System.Func<ARObject, XElement, string> parseSplitKey, ref uint atElement, XmlReadProtocol protocol)
            where T : class
        {
            // A missing container skips matching but still reaches the deletion step below.
            if (container != null)
            {
                // The dictionary indexes the list's current elements by split key so that XML
                // children can be matched to them.
                ReferrablesDictionary existing = ReferrablesDictionary.InitializeSplittable(list);
                int index = 0;
                int position = 0;
                foreach (XElement item in container.Elements(container.Name.Namespace + tag))
                {
                    // A child whose key matches an existing element is read into that element.
                    // index is passed by reference and tells where the match was found, which the
                    // reordering step uses.
                    ARObject element = existing.TryGetByKey(parseSplitKey(this, item), ref index);
                    if (element == null)
                    {
                        // A child with no match becomes a new list element and is added to the
                        // dictionary, so a later duplicate key in the same container finds it.
                        element = (ARObject)(object)list.AddNew(false);
                        existing.AddSplittable((ISplitCarrier)element);
                    }
                    // The flag marks the element as seen by this read; DeleteUntouched below works
                    // from these marks.
                    element.TouchedByXmlRead = true;
                    element.ReadFromXml(item, ref atElement, protocol, true);
                    // When the list is not kept in default sorting, elements follow the XML order.
                    // If the list holds A then B and the XML lists B first, B is found away from
                    // position 0 and moved there, and the dictionary is moved in step. The
                    // dictionary is moved only when TryMove succeeds.
                    if (!list.IsDefaultSorting && position != index && list.TryMove((T)(object)element, position))
                    {
                        existing.Move(index, position);
                    }
                    position++;
                }
            }
            // In import mode, or for a component that is not splittable, list elements that this
            // or earlier reads did not touch are deleted. A splittable read outside import mode
            // keeps them.
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(list, true);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // The parameter is recomputed. Non-split content is written when there is no target
            // file, when the target is the main split carrier, or when the component is not
            // splittable. For a splittable component written to a file other than its main
            // carrier, only that file's children appear.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A fresh key set is built on each call, so any set passed in by the caller is
            // ignored.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            WriteSplittables(writer, "MC-DATA-ASSIGNMENTS", "ROLE-BASED-MC-DATA-ASSIGNMENT", McDataAssignments.Cast<IARObject>(), autosarProjectFile, writeNonSplits);
            // The policy is written only with the non-split content, matching how ReadFromXml
            // clears it.
            if (RpImplPolicy.Value != null && writeNonSplits)
            {
                writer.WriteStartElement("RP-IMPL-POLICY");
                RpImplPolicy.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                writer.WriteEndElement();
            }
            WriteSplittables(writer, "RPT-EXECUTABLE-ENTITYS", "RPT-EXECUTABLE-ENTITY", RptExecutableEntitys.Cast<IARObject>(), autosarProjectFile, writeNonSplits);
        }

        /// <summary>
        /// Writes the children of a list of split carriers that belong to the project file.
        /// </summary>
        private void WriteSplittables(XmlWriter writer, string containerTag, string tag, IEnumerable<IARObject> items, IAutosarProjectFile autosarProjectFile, bool writeNonSplits)
        {
            // All items are written when the component is not splittable or no file is given.
            // Otherwise only the items that belong to the target file are written.
            var written = items.Where(item => !IsSplitable || autosarProjectFile == null || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)).ToList();
            // When no item qualifies, the container element is left out entirely rather than
            // written empty.
            if (written.Count == 0)
            {
                return;
            }
            writer.WriteStartElement(containerTag);
            foreach (IARObject item in written)
            {
                writer.WriteStartElement(tag);
                item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Checks the XML node: an RP-IMPL-POLICY that is not part of the split key counts as
            // non-split content.
            return base.HasNonSplits(node, splitKeyList) || (!splitKeyList.Contains("RP-IMPL-POLICY") && node.Element(node.Name.Namespace + "RP-IMPL-POLICY") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The same check on the model side: a set policy whose descriptor is not in the key
            // set counts as non-split content.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(RpImplPolicy) && RpImplPolicy.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // The policy is cleared together with the base non-split properties unless its
            // descriptor is part of the split key.
            if (!splitKeyList.Contains(RpImplPolicy))
            {
                RpImplPolicy.Clear();
            }
        }
    }
}
