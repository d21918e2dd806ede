/*
 * Models a numerical value specification whose content is one rule-based child
 * (RULE-BASED-VALUES), and keeps track of which project files hold parts ("splits") of it. Each
 * descriptor property is created and initialized on first access, and its static descriptor is
 * cached in the matching field of NumericalRuleBasedValueSpecificationStatic. XML reading and
 * writing honour the split rules: non-split content is read, cleared or written only when this
 * object's main split carrier allows it. Moving between project files is handed to the shared
 * Splittables helpers, which call back into the BareInternal methods and AutosarProjectFileRefs.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// <para>Represents the NUMERICAL-RULE-BASED-VALUE-SPECIFICATION: numerical values that a rule generates
    /// (RULE-BASED-VALUES).</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class NumericalRuleBasedValueSpecification : AbstractRuleBasedValueSpecification, INumericalRuleBasedValueSpecification
    {
        /// <summary>
        /// Backing field for RuleBasedValues. It is null until the getter first runs, and it may
        /// also be null when the serialized data left it out, so every access must go through the
        /// property.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IRuleBasedValueSpecification, RuleBasedValueSpecification> ruleBasedValuesDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public NumericalRuleBasedValueSpecification(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected NumericalRuleBasedValueSpecification(NumericalRuleBasedValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the rule with its arguments that generates the values (RULE-BASED-VALUES).
        /// </summary>
        public ICreateablePropertyDescriptor<IRuleBasedValueSpecification> RuleBasedValues
        {
            get
            {
                // Recreates the descriptor whenever the field is null, so callers never see a null
                // descriptor.
                ruleBasedValuesDescriptor = ruleBasedValuesDescriptor ?? new CreateablePropertyDescriptor<IRuleBasedValueSpecification, RuleBasedValueSpecification>();
                if (!ruleBasedValuesDescriptor.IsInitialized)
                {
                    // Binds the descriptor to this owner and its static descriptor. The factory
                    // builds a child owned by this object, and SetNew uses it to create the value.
                    ruleBasedValuesDescriptor.Initialize(this, RuleBasedValuesStatic, () => new RuleBasedValueSpecification(this));
                }
                return ruleBasedValuesDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="RuleBasedValues"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RuleBasedValuesStatic =>
            NumericalRuleBasedValueSpecificationStatic.RuleBasedValues ?? (NumericalRuleBasedValueSpecificationStatic.RuleBasedValues = new PropertyDescriptorStatic("RuleBasedValues"));

        /// <summary>
        /// This provides the value as simple one-line text: the rule with its numerical arguments.
        /// </summary>
        public override string ReadableString()
        {
            // Any missing or differently typed rule value gives an empty string.
            var rule = RuleBasedValues.Value as RuleBasedValueSpecification;
            if (rule == null)
            {
                return string.Empty;
            }
            // The result has the form rule(args). For example, a rule value R with arguments 1.5
            // and 2 gives "R(1.5,2)".
            return rule.Rule.Value + "(" + string.Join(",", Arguments(rule)) + ")";
        }

        /// <summary>
        /// Two numerical rule based values are equal when rule, size to fill and arguments are equal.
        /// </summary>
        public override bool ValueEqualsImpl(IValueSpecification toCompare)
        {
            // Reads the other side's rule only when toCompare is the same class; otherwise other
            // stays null.
            var own = RuleBasedValues.Value as RuleBasedValueSpecification;
            var other = (toCompare as NumericalRuleBasedValueSpecification)?.RuleBasedValues.Value as RuleBasedValueSpecification;
            if (own == null || other == null)
            {
                // When either rule is missing, the result is true only if toCompare is this class
                // and neither side has a rule. If only one side has a rule, or toCompare is
                // another class, the result is false.
                return toCompare is NumericalRuleBasedValueSpecification && own == null && other == null;
            }
            // Arguments are compared as one flat sequence in order. So argument groups [1,2],[3]
            // and [1],[2,3] count as equal, but [1,2] and [2,1] do not.
            return own.Rule.Value == other.Rule.Value
                && own.MaxSizeToFill.Value == other.MaxSizeToFill.Value
                && Arguments(own).SequenceEqual(Arguments(other));
        }

        /// <summary>
        /// Numerical values have no physical interpretation.
        /// </summary>
        public override bool IsPhysical()
        {
            // Always false for this class, whatever the rule or its arguments.
            return false;
        }

        private static IEnumerable<string> Arguments(RuleBasedValueSpecification rule)
        {
            // Flattens every V of every Argumentss entry, in order, into text formatted with the
            // invariant culture, so ReadableString and ValueEqualsImpl do not depend on the
            // current culture.
            return rule.Argumentss.SelectMany(arguments => arguments.V.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol decides whether non-split content may be cleared. Its answer replaces
            // the caller's clearNonSplits before the base class reads.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // The child is looked up in the same XML namespace as the node itself.
            XElement childElement = node.Element(node.Name.Namespace + "RULE-BASED-VALUES");
            if (childElement != null)
            {
                if (RuleBasedValues.Value == null)
                {
                    // Creates the child before reading so that it can be filled in place. An
                    // existing child is reused and read over.
                    RuleBasedValues.SetNew(false);
                }
                ((ARObject)RuleBasedValues.Value).ReadFromXml(childElement, ref atElement, protocol);
            }
            else if (clearNonSplits && RuleBasedValues.Value != null)
            {
                // The child is removed only when clearNonSplits is true, so reading a file that
                // holds just part of the value keeps content read from another file.
                RuleBasedValues.Clear();
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // Non-split content is written when no target file is given, when the target is this
            // object's main split carrier, or when the object is not splittable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // Ignores the caller's set and builds a fresh one from this object's own split keys.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The child is written when it exists and either non-splits are being written or its
            // descriptor is one of the split keys.
            if (RuleBasedValues.Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(RuleBasedValues)))
            {
                writer.WriteStartElement("RULE-BASED-VALUES");
                RuleBasedValues.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                writer.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // XML form of the check: a RULE-BASED-VALUES element that is not listed as a split key
            // counts as non-split content.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("RULE-BASED-VALUES") && node.Element(node.Name.Namespace + "RULE-BASED-VALUES") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Object form of the check: a present rule value whose descriptor is not a split key
            // counts as non-split content.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(RuleBasedValues) && RuleBasedValues.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Rule values that are a split key are kept; any other rule values are cleared
            // together with the base class's non-split properties.
            if (!splitKeyList.Contains(RuleBasedValues))
            {
                RuleBasedValues.Clear();
            }
        }

        /// <summary>
        /// Serialized reference list. Its Order value places it after members with a lower order.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Read-only descriptor that the getter computes, not stored state.
        /// </summary>
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// Gets the static descriptor of <see cref="AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefsStatic =>
            NumericalRuleBasedValueSpecificationStatic.AutosarProjectFileRefs ?? (NumericalRuleBasedValueSpecificationStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

        /// <summary>
        /// Gets the static descriptor of <see cref="MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic =>
            NumericalRuleBasedValueSpecificationStatic.MainSplitCarrierRef ?? (NumericalRuleBasedValueSpecificationStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary>
        /// Gets the static descriptor of <see cref="ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic =>
            NumericalRuleBasedValueSpecificationStatic.ReadableSplitKey ?? (NumericalRuleBasedValueSpecificationStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));

        /// <summary>
        /// Gets the static descriptor of <see cref="UniqueAutosarProjectFileAssignment"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic =>
            NumericalRuleBasedValueSpecificationStatic.UniqueAutosarProjectFileAssignment
            ?? (NumericalRuleBasedValueSpecificationStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));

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
            // Returns null when either VARIATION-POINT or its SHORT-LABEL is missing. The owner
            // argument is not used here.
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }

        /// <inheritdoc/>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // Explicit references win. A non-splittable object also answers from its own list,
            // even when that list is empty. Only a splittable object with no references falls back
            // to the base class.
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        /// <inheritdoc/>
        public bool HasUniqueAutosarProjectFile()
        {
            // Based only on the explicit list, not on the base-class fallback used by
            // GetAutosarProjectFileRefs.
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        /// <inheritdoc/>
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            // Uses GetAutosarProjectFileRefs, so a splittable object with no explicit references
            // is checked against the base class's files.
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <inheritdoc/>
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <inheritdoc/>
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            // Gives the check result for MoveToAutosarProjectFile with the same arguments, so
            // callers can test a move before making it.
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
            // Changes the list directly, without the checks or notifications of the Splittables
            // helpers.
            AutosarProjectFileRefs.Add(target);
        }

        /// <inheritdoc/>
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            // Removes the file directly, with no checks or notifications.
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
            if (IsSplitable)
            {
                // A splittable object notifies its own project files; any other object lets the
                // base class decide which files to notify.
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
            if (Owner != null && IsSplitable)
            {
                // Stores the current placement only when there is an owner to move away from and
                // the object is splittable. This must happen before the base class changes the
                // owner.
                StoreForMove();
            }
            return base.TrySetOwner(value);
        }

        /// <inheritdoc/>
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                // Sets up the split file assignment first, then lets the base class run its own
                // initialization.
                InitSplitAutosarProjectFile(suppressEvent);
            }
            base.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <inheritdoc/>
        protected override void DeleteElement()
        {
            // Takes a snapshot with ToList so that handlers which change the references during
            // notification do not disturb the loop. Each file is told of the removal before the
            // base class deletes the element.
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
            // A deep copy starts with no explicit project file assignment. This runs after the
            // base initialization so that nothing restores the copied references.
            AutosarProjectFileRefs.Clear();
        }
    }
}
