/*
 * Models an assignment of measurement and calibration data instances and execution contexts to a
 * role. The role string doubles as the split key that identifies one element across several
 * project files. Lazily created descriptors hold both reference lists, the role, the project files
 * that hold the element and its main split carrier, and the move and split operations are
 * forwarded to the static Splittables helpers. On read, the protocol first decides whether this
 * node carries the non-split content, and that choice controls whether missing elements clear
 * existing values. On write, non-split content goes out only when no project file is given, the
 * file is the main split carrier or the element is not splittable, while the role is written in
 * every case because it is in the split key list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// <para>Represents the ROLE-BASED-MC-DATA-ASSIGNMENT: measurement and calibration data assigned in a role.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class RoleBasedMcDataAssignment : ARObject, IRoleBasedMcDataAssignment
    {
        /// <summary>
        /// Stays null until ExecutionContextRefs is first read. EmitDefaultValue false keeps an
        /// unused list out of data contract serialization.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARListDescriptor<IRptExecutionContext> executionContextRefsDescriptor;

        /// <summary>
        /// Created lazily by McDataInstanceRefs, like the execution context list.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARListDescriptor<IMcDataInstance> mcDataInstanceRefsDescriptor;

        /// <summary>
        /// Holds the role, which is also the split key returned by SplitKey.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> roleDescriptor;

        /// <summary>
        /// Order int.MaxValue - 3 makes data contract serialization emit this member after the
        /// members that have no order or a lower one.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>
        /// Created with CheckSetMainSplitCarrierRef, which the descriptor receives as its set
        /// check. Its Order places it with AutosarProjectFileRefs near the end of serialization.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public RoleBasedMcDataAssignment(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected RoleBasedMcDataAssignment(RoleBasedMcDataAssignment source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the execution contexts of the assignment (EXECUTION-CONTEXT-REFS).
        /// </summary>
        public IARListDescriptor<IRptExecutionContext> ExecutionContextRefs
        {
            get
            {
                // Creates the list on first access. The IsInitialized check then binds it once to
                // this owner and its static descriptor.
                executionContextRefsDescriptor = executionContextRefsDescriptor ?? new ARListDescriptor<IRptExecutionContext>();
                if (!executionContextRefsDescriptor.IsInitialized)
                {
                    executionContextRefsDescriptor.Initialize(this, ExecutionContextRefsStatic, true, 0, byte.MaxValue, true);
                }
                return executionContextRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ExecutionContextRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ExecutionContextRefsStatic => RoleBasedMcDataAssignmentStatic.ExecutionContextRefs ?? (RoleBasedMcDataAssignmentStatic.ExecutionContextRefs = new ListDescriptorStatic("ExecutionContextRefs"));

        /// <summary>
        /// Gets the assigned data instances (MC-DATA-INSTANCE-REFS).
        /// </summary>
        public IARListDescriptor<IMcDataInstance> McDataInstanceRefs
        {
            get
            {
                // Follows the same lazy pattern as ExecutionContextRefs, with the same arguments.
                mcDataInstanceRefsDescriptor = mcDataInstanceRefsDescriptor ?? new ARListDescriptor<IMcDataInstance>();
                if (!mcDataInstanceRefsDescriptor.IsInitialized)
                {
                    mcDataInstanceRefsDescriptor.Initialize(this, McDataInstanceRefsStatic, true, 0, byte.MaxValue, true);
                }
                return mcDataInstanceRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="McDataInstanceRefs"/>.
        /// </summary>
        public static IListDescriptorStatic McDataInstanceRefsStatic => RoleBasedMcDataAssignmentStatic.McDataInstanceRefs ?? (RoleBasedMcDataAssignmentStatic.McDataInstanceRefs = new ListDescriptorStatic("McDataInstanceRefs"));

        /// <summary>
        /// Gets the role of the assignment (ROLE).
        /// </summary>
        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                // Creates the role descriptor on first access and binds it only once.
                roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleDescriptor.IsInitialized)
                {
                    roleDescriptor.Initialize(this, RoleStatic);
                }
                return roleDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Role"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleStatic => RoleBasedMcDataAssignmentStatic.Role ?? (RoleBasedMcDataAssignmentStatic.Role = new PrimitiveDescriptorStatic("Role"));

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
            RoleBasedMcDataAssignmentStatic.AutosarProjectFileRefs ?? (RoleBasedMcDataAssignmentStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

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
            RoleBasedMcDataAssignmentStatic.MainSplitCarrierRef ?? (RoleBasedMcDataAssignmentStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary>
        /// Gets the split carrier that owns the element, if any.
        /// </summary>
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Reads the split key of the element from its XML node: the role.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Reads the split key straight from the XML without building the object.
            // <ROLE>Calib</ROLE> gives "Calib", and a missing ROLE gives "", which matches
            // SplitKey for a null role.
            return node.Element(node.Name.Namespace + "ROLE")?.Value ?? string.Empty;
        }

        /// <summary>
        /// Gets the split key: the role.
        /// </summary>
        public override string SplitKey()
        {
            // A null role yields "", so an element without a role still has a comparable key.
            return Role.Value ?? string.Empty;
        }

        /// <summary>
        /// Gets the project files of the element: its own, unless it has none and is splittable.
        /// </summary>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // The element's own files are returned when it has any, or when it is not splittable
            // even if the list is empty. Only a splittable element with no files of its own falls
            // back to the base implementation.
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
            // A splittable element notifies its own project files. Any other element leaves this
            // to the base class.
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
            // StoreForMove runs only for a splittable element that already has an owner, and
            // always before the base changes the owner. A first assignment, where Owner is null,
            // skips it.
            if (Owner != null && IsSplitable)
            {
                StoreForMove();
            }
            return base.TrySetOwner(value);
        }

        /// <inheritdoc/>
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // The split project file is set up before the base's own initialization runs.
            if (IsSplitable)
            {
                InitSplitAutosarProjectFile(suppressEvent);
            }
            base.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <inheritdoc/>
        protected override void DeleteElement()
        {
            // The refs are copied with ToList, so the loop runs over a fixed snapshot while each
            // file gets a Remove notice. This happens before base.DeleteElement takes the element
            // down.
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
            // A deep copy starts with no project files of its own, so it is not tied to the
            // source's files.
            AutosarProjectFileRefs.Clear();
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is replaced by the protocol's answer for this node. When
            // that answer is false, elements missing from the node leave existing values in place.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement child;
            if ((child = node.Element(ns + "EXECUTION-CONTEXT-REFS")) != null)
            {
                // The list is cleared before refilling, so it holds only the references from this
                // node. For example, two old refs and one EXECUTION-CONTEXT-REF in the node leave
                // one.
                ExecutionContextRefs.Clear();
                foreach (XElement item in child.Elements(ns + "EXECUTION-CONTEXT-REF"))
                {
                    protocol.HandleAutosarReference(item, ExecutionContextRefs);
                }
            }
            else if (clearNonSplits)
            {
                // Without the wrapper element, a full read empties the list.
                ExecutionContextRefs.Clear();
            }
            if ((child = node.Element(ns + "MC-DATA-INSTANCE-REFS")) != null)
            {
                // Follows the same replace-not-append rule as the execution contexts.
                McDataInstanceRefs.Clear();
                foreach (XElement item in child.Elements(ns + "MC-DATA-INSTANCE-REF"))
                {
                    protocol.HandleAutosarReference(item, McDataInstanceRefs);
                }
            }
            else if (clearNonSplits)
            {
                McDataInstanceRefs.Clear();
            }
            if ((child = node.Element(ns + "ROLE")) != null)
            {
                // Setting the role also changes the value that SplitKey returns.
                Role.Set(child.Value);
            }
            else if (clearNonSplits && Role.Value != null)
            {
                // Clears the role only when one is set and this read carries the non-split
                // content.
                Role.Set(null);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // For example, a splittable element whose main carrier is file A, written to file B,
            // gets false here and writes only split-key members. A null file or a non-splittable
            // element always gets true.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The caller's split key list is replaced by a fresh set. After FillSplitKeyList, it
            // holds Role plus whatever the base adds.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The wrapper is written only when there is at least one reference, so an empty list
            // writes no EXECUTION-CONTEXT-REFS.
            if (ExecutionContextRefs.AUTOSARReferences.Any() && (writeNonSplits || splitKeyList.Contains(ExecutionContextRefs)))
            {
                writer.WriteStartElement("EXECUTION-CONTEXT-REFS");
                foreach (var reference in ExecutionContextRefs.AUTOSARReferences)
                {
                    writer.WriteObjectReference(reference, "EXECUTION-CONTEXT-REF");
                }
                writer.WriteEndElement();
            }
            // Follows the same rule as the execution contexts: no references, no wrapper.
            if (McDataInstanceRefs.AUTOSARReferences.Any() && (writeNonSplits || splitKeyList.Contains(McDataInstanceRefs)))
            {
                writer.WriteStartElement("MC-DATA-INSTANCE-REFS");
                foreach (var reference in McDataInstanceRefs.AUTOSARReferences)
                {
                    writer.WriteObjectReference(reference, "MC-DATA-INSTANCE-REF");
                }
                writer.WriteEndElement();
            }
            // Role is always in the split key list, so a non-empty role is written into every
            // file's part. An empty role is not written.
            if (!string.IsNullOrEmpty(Role.Value) && (writeNonSplits || splitKeyList.Contains(Role)))
            {
                writer.WriteElementString("ROLE", Role.Value);
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Checks the XML node for any of the three elements whose name is not in the string
            // split key list.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("EXECUTION-CONTEXT-REFS") && node.Element(node.Name.Namespace + "EXECUTION-CONTEXT-REFS") != null)
                || (!splitKeyList.Contains("MC-DATA-INSTANCE-REFS") && node.Element(node.Name.Namespace + "MC-DATA-INSTANCE-REFS") != null)
                || (!splitKeyList.Contains("ROLE") && node.Element(node.Name.Namespace + "ROLE") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Lists count as non-split content only when they hold references. The role counts
            // when it is non-null.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(ExecutionContextRefs) && ExecutionContextRefs.AUTOSARReferences.Any())
                || (!splitKeyList.Contains(McDataInstanceRefs) && McDataInstanceRefs.AUTOSARReferences.Any())
                || (!splitKeyList.Contains(Role) && Role.Value != null);
        }

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            // Adding Role makes the split key travel with every split, which WriteToXml and
            // InternalDeleteNonSplitProperties rely on.
            splitKeyList.Add(Role);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Clears each member that is not in the list. With a list from FillSplitKeyList, the
            // role survives and both reference lists are emptied.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ExecutionContextRefs))
            {
                ExecutionContextRefs.Clear();
            }
            if (!splitKeyList.Contains(McDataInstanceRefs))
            {
                McDataInstanceRefs.Clear();
            }
            if (!splitKeyList.Contains(Role))
            {
                Role.Set(null);
            }
        }
    }
}
