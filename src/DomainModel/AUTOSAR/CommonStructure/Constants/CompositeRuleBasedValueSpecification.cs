/*
 * Models a value produced by a named rule from two ordered argument lists and an optional element
 * count, and reads, writes, compares and copies it inside a project that can spread one element
 * over several project files. Each of the four properties lives in a descriptor that is created
 * and bound to this element on first access. The nested ValueListDescriptor maps list entries to
 * and from XML children through the ValueClass tables, which fix the tags and types each list
 * accepts. ReadFromXml and WriteToXml first work out, through the main split carrier, whether the
 * non-split content belongs to the file at hand, and only then handle ARGUMENTS,
 * COMPOUND-PRIMITIVE-ARGUMENTS, MAX-SIZE and RULE. File assignment is kept in
 * AutosarProjectFileRefs and MainSplitCarrierRef, and most split operations hand this element to
 * the Splittables helpers.
 */
using System;
using System.Collections.Generic;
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
    /// <para>Represents the COMPOSITE-RULE-BASED-VALUE-SPECIFICATION: the values of a compound data type that a rule
    /// (RULE) generates from application values (ARGUMENTS) and compound values (COMPOUND-PRIMITIVE-ARGUMENTS),
    /// up to MAX-SIZE elements.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class CompositeRuleBasedValueSpecification : AbstractRuleBasedValueSpecification, ICompositeRuleBasedValueSpecification
    {
        /// <summary>The argument classes by XML tag.</summary>
        private static readonly ValueClass[] ArgumentClasses =
        {
            new ValueClass("APPLICATION-VALUE-SPECIFICATION", typeof(ApplicationValueSpecification), owner => new ApplicationValueSpecification(owner)),
            new ValueClass("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", typeof(ApplicationRuleBasedValueSpecification), owner => new ApplicationRuleBasedValueSpecification(owner)),
        };

        /// <summary>The compound primitive argument classes by XML tag.</summary>
        private static readonly ValueClass[] CompoundPrimitiveArgumentClasses =
        {
            new ValueClass("ARRAY-VALUE-SPECIFICATION", typeof(ArrayValueSpecification), owner => new ArrayValueSpecification(owner)),
            new ValueClass("RECORD-VALUE-SPECIFICATION", typeof(RecordValueSpecification), owner => new RecordValueSpecification(owner)),
        };

        /// <summary>
        /// Backing fields for the four properties; EmitDefaultValue = false leaves a field that was
        /// never touched, and is still null, out of the serialized data.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ValueListDescriptor argumentsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ValueListDescriptor compoundPrimitiveArgumentsDescriptor;

        /// <summary>
        /// Nullable, so "no MAX-SIZE given" is kept apart from a size of 0; WriteToXml omits the
        /// element only for null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<int?> maxSizeDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> ruleDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public CompositeRuleBasedValueSpecification(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected CompositeRuleBasedValueSpecification(CompositeRuleBasedValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the application values the rule takes (ARGUMENTS), in their order.
        /// </summary>
        public IListDescriptor<IValueSpecification> Arguments
        {
            get
            {
                // A descriptor can exist without being bound, for example after deserialization
                // fills the field, so the getter checks IsInitialized rather than only null and
                // binds the list to this element with the application value classes.
                argumentsDescriptor = argumentsDescriptor ?? new ValueListDescriptor();
                if (!argumentsDescriptor.IsInitialized)
                {
                    argumentsDescriptor.Initialize(this, ArgumentsStatic, ArgumentClasses);
                }
                return argumentsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Arguments"/>.
        /// </summary>
        public static IListDescriptorStatic ArgumentsStatic =>
            CompositeRuleBasedValueSpecificationStatic.Arguments ?? (CompositeRuleBasedValueSpecificationStatic.Arguments = new ListDescriptorStatic("Arguments"));

        /// <summary>
        /// Gets the compound values the rule takes (COMPOUND-PRIMITIVE-ARGUMENTS), in their order.
        /// </summary>
        public IListDescriptor<IValueSpecification> CompoundPrimitiveArguments
        {
            get
            {
                // Same lazy binding as Arguments, but with the array and record classes, so this
                // list accepts only those two tags when reading from XML.
                compoundPrimitiveArgumentsDescriptor = compoundPrimitiveArgumentsDescriptor ?? new ValueListDescriptor();
                if (!compoundPrimitiveArgumentsDescriptor.IsInitialized)
                {
                    compoundPrimitiveArgumentsDescriptor.Initialize(this, CompoundPrimitiveArgumentsStatic, CompoundPrimitiveArgumentClasses);
                }
                return compoundPrimitiveArgumentsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="CompoundPrimitiveArguments"/>.
        /// </summary>
        public static IListDescriptorStatic CompoundPrimitiveArgumentsStatic =>
            CompositeRuleBasedValueSpecificationStatic.CompoundPrimitiveArguments
            ?? (CompositeRuleBasedValueSpecificationStatic.CompoundPrimitiveArguments = new ListDescriptorStatic("CompoundPrimitiveArguments"));

        /// <summary>
        /// Gets the number of elements the rule fills (MAX-SIZE).
        /// </summary>
        public IPrimitiveDescriptor<int?> MaxSize
        {
            get
            {
                // Binds lazily like the lists; the value starts as null until set or read from
                // MAX-SIZE.
                maxSizeDescriptor = maxSizeDescriptor ?? new PrimitiveDescriptor<int?>();
                if (!maxSizeDescriptor.IsInitialized)
                {
                    maxSizeDescriptor.Initialize(this, MaxSizeStatic);
                }
                return maxSizeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="MaxSize"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxSizeStatic =>
            CompositeRuleBasedValueSpecificationStatic.MaxSize ?? (CompositeRuleBasedValueSpecificationStatic.MaxSize = new PrimitiveDescriptorStatic("MaxSize"));

        /// <summary>
        /// Gets the name of the rule that generates the values (RULE).
        /// </summary>
        public IPrimitiveDescriptor<string> Rule
        {
            get
            {
                // Binds lazily; a null value means no RULE element, and WriteToXml then writes
                // none.
                ruleDescriptor = ruleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!ruleDescriptor.IsInitialized)
                {
                    ruleDescriptor.Initialize(this, RuleStatic);
                }
                return ruleDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Rule"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RuleStatic =>
            CompositeRuleBasedValueSpecificationStatic.Rule ?? (CompositeRuleBasedValueSpecificationStatic.Rule = new PrimitiveDescriptorStatic("Rule"));

        /// <summary>
        /// This provides the value as simple one-line text: the rule with its arguments.
        /// </summary>
        public override string ReadableString()
        {
            // The application arguments come first, then the compound ones, joined by commas with
            // no spaces. For example, rule "R" with arguments rendering as "1" and "2" and one
            // compound argument rendering as "A" gives "R(1,2,A)". A null rule concatenates as an
            // empty string, giving "(1,2,A)".
            return Rule.Value + "(" + string.Join(",", Arguments.Concat(CompoundPrimitiveArguments).Select(argument => argument.ReadableString())) + ")";
        }

        /// <summary>
        /// Two composite rule based values are equal when rule, size and arguments are equal.
        /// </summary>
        public override bool ValueEqualsImpl(IValueSpecification toCompare)
        {
            // The "as" cast also accepts subclasses. Any other value type, or null, yields false
            // before any property is read.
            var other = toCompare as CompositeRuleBasedValueSpecification;
            return other != null
                && Rule.Value == other.Rule.Value
                && MaxSize.Value == other.MaxSize.Value
                && ListEquals(Arguments, other.Arguments)
                && ListEquals(CompoundPrimitiveArguments, other.CompoundPrimitiveArguments);
        }

        /// <summary>
        /// Lists are equal only when they have the same length and each pair at the same position
        /// is value-equal, so order matters and [a,b] differs from [b,a]. The count check comes
        /// first because Zip stops at the shorter list and would otherwise let [a] match [a,b].
        /// </summary>
        private static bool ListEquals(IListDescriptor<IValueSpecification> own, IListDescriptor<IValueSpecification> other)
        {
            return own.Count == other.Count && own.Zip(other, (a, b) => a.ValueEquals(b)).All(equal => equal);
        }

        /// <summary>
        /// The arguments are application values: the value is physical.
        /// </summary>
        public override bool IsPhysical()
        {
            // Fixed at true, whatever the lists hold.
            return true;
        }

        /// <inheritdoc/>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copying goes through the protected copy constructor, which hands source, new owner
            // and protocol to the base. File assignments are removed afterwards in
            // InitializeAfterDeepCopy.
            return new CompositeRuleBasedValueSpecification(this, newOwner, copyProtocol);
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The incoming clearNonSplits is replaced by what the split handling decides for this
            // node, and that result drives every later step. Missing child elements clear a
            // property only when it is true, so a file that holds just a split does not erase
            // content kept in another file.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            ((ValueListDescriptor)Arguments).ReadFromXml(node.Element(node.Name.Namespace + "ARGUMENTS"), ref atElement, protocol, clearNonSplits);
            ((ValueListDescriptor)CompoundPrimitiveArguments).ReadFromXml(node.Element(node.Name.Namespace + "COMPOUND-PRIMITIVE-ARGUMENTS"), ref atElement, protocol, clearNonSplits);
            // MAX-SIZE is parsed with ReadCustomInt, given this element as context. With no
            // element it is left alone, unless clearNonSplits is set, in which case it is reset to
            // null.
            XElement childElement = node.Element(node.Name.Namespace + "MAX-SIZE");
            if (childElement != null)
            {
                MaxSize.Set(XmlReaderHelper.ReadCustomInt(childElement, this));
            }
            else if (clearNonSplits)
            {
                MaxSize.Set(null);
            }
            // RULE is taken as the element's raw text. A missing element leaves the current rule
            // in place unless clearNonSplits asks for a reset.
            childElement = node.Element(node.Name.Namespace + "RULE");
            if (childElement != null)
            {
                Rule.Set(childElement.Value);
            }
            else if (clearNonSplits)
            {
                Rule.Set(null);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // Non-split content is written when there is no target file, when the target file is
            // the main split carrier, or when the element is not splittable. The incoming
            // writeNonSplits value is replaced by this result.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A fresh key set is built here and handed to the base, so any set passed by the
            // caller is not used or changed.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // When another file carries the non-split content, only what the base writes goes into
            // this file, and the four properties below are skipped.
            if (!writeNonSplits)
            {
                return;
            }
            ((ValueListDescriptor)Arguments).WriteToXml(writer, "ARGUMENTS", autosarProjectFile);
            ((ValueListDescriptor)CompoundPrimitiveArguments).WriteToXml(writer, "COMPOUND-PRIMITIVE-ARGUMENTS", autosarProjectFile);
            // Optional values are written only when set. MAX-SIZE uses the invariant culture, so
            // 1000 is written as "1000" with no group separator on any machine.
            if (MaxSize.Value != null)
            {
                writer.WriteElementString("MAX-SIZE", MaxSize.Value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            if (Rule.Value != null)
            {
                writer.WriteElementString("RULE", Rule.Value);
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Looks in the XML node: true if the base finds non-split content, or if any of the
            // four tags is present and not listed as a split key.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "ARGUMENTS", "COMPOUND-PRIMITIVE-ARGUMENTS", "MAX-SIZE", "RULE" }
                    .Any(tag => !splitKeyList.Contains(tag) && node.Element(node.Name.Namespace + tag) != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The same test as the XML overload, applied to the in-memory state. A list counts
            // only when it has entries, and a primitive only when it is non-null.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(Arguments) && Arguments.Any())
                || (!splitKeyList.Contains(CompoundPrimitiveArguments) && CompoundPrimitiveArguments.Any())
                || (!splitKeyList.Contains(MaxSize) && MaxSize.Value != null)
                || (!splitKeyList.Contains(Rule) && Rule.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The base is cleared first. Then each property that is not a split key is emptied:
            // lists are cleared and primitives set to null, which leaves only split content
            // behind.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Arguments))
            {
                Arguments.Clear();
            }
            if (!splitKeyList.Contains(CompoundPrimitiveArguments))
            {
                CompoundPrimitiveArguments.Clear();
            }
            if (!splitKeyList.Contains(MaxSize))
            {
                MaxSize.Set(null);
            }
            if (!splitKeyList.Contains(Rule))
            {
                Rule.Set(null);
            }
        }

        /// <summary>
        /// These two fields are serialized with order int.MaxValue - 3, placing them after members
        /// with lower order values.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// The two read-only descriptors below get their values from methods
        /// (InternalReadableSplitKey and HasUniqueAutosarProjectFile), and their fields carry
        /// TransientField rather than DataMember.
        /// </summary>
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// Gets the static descriptor of <see cref="AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefsStatic =>
            CompositeRuleBasedValueSpecificationStatic.AutosarProjectFileRefs ?? (CompositeRuleBasedValueSpecificationStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

        /// <summary>
        /// Gets the static descriptor of <see cref="MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic =>
            CompositeRuleBasedValueSpecificationStatic.MainSplitCarrierRef ?? (CompositeRuleBasedValueSpecificationStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary>
        /// Gets the static descriptor of <see cref="ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic =>
            CompositeRuleBasedValueSpecificationStatic.ReadableSplitKey ?? (CompositeRuleBasedValueSpecificationStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));

        /// <summary>
        /// Gets the static descriptor of <see cref="UniqueAutosarProjectFileAssignment"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic =>
            CompositeRuleBasedValueSpecificationStatic.UniqueAutosarProjectFileAssignment
            ?? (CompositeRuleBasedValueSpecificationStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));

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
            // Returns the text of VARIATION-POINT/SHORT-LABEL, looked up in the node's own
            // namespace. The null-conditional steps give null when either element is missing. For
            // example, <VARIATION-POINT><SHORT-LABEL>K</SHORT-LABEL></VARIATION-POINT> gives "K".
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }

        /// <inheritdoc/>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // Own assignments win whenever there are any. A non-splittable element also reports
            // its own list, even when empty. Only a splittable element with no own refs falls back
            // to the base result.
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        /// <inheritdoc/>
        public bool HasUniqueAutosarProjectFile()
        {
            // Judged only on the element's own refs, not on the fallback that
            // GetAutosarProjectFileRefs can use.
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        /// <inheritdoc/>
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            // Uses the fallback-aware list, so a splittable element with no own refs belongs to
            // the files the base reports.
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <inheritdoc/>
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            // The moves and their checks below all delegate to Splittables with this element. The
            // Can… variants return an ElementCheckResult, and the matching action method is the
            // one that carries the move out.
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
            // Picks, through Splittables, the file a newly created splittable element should be
            // assigned to.
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <inheritdoc/>
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            // The Bare… methods change or read the ref list directly, without the checks or
            // handling that the Splittables-based methods go through.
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
            // Splittable elements notify their own files. Others pass the notification to the
            // base.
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
            // The current placement is stored before the base changes the owner, while the old
            // owner is still set. A first assignment (Owner null) or a non-splittable element
            // skips this step.
            if (Owner != null && IsSplitable)
            {
                StoreForMove();
            }
            return base.TrySetOwner(value);
        }

        /// <inheritdoc/>
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // A splittable element gets its own file assignment first. The base step runs in every
            // case.
            if (IsSplitable)
            {
                InitSplitAutosarProjectFile(suppressEvent);
            }
            base.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <inheritdoc/>
        protected override void DeleteElement()
        {
            // ToList takes a snapshot, so the loop does not enumerate a collection that the
            // notifications might change. Each assigned file is told of the removal before the
            // base deletes the element, while the refs are still in place.
            foreach (var autosarProjectFile in GetAutosarProjectFileRefs().ToList())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        /// <inheritdoc/>
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            // After the base finishes the copy, the copy's file refs are cleared, so the copy
            // starts with no file assignment of its own.
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// A value class that a list may hold: its XML tag, its type and its factory.
        /// </summary>
        internal class ValueClass
        {
            /// <summary>
            /// Tag is compared with the XML local name, so namespaces are ignored. Type must equal
            /// the runtime type exactly; a subclass does not match. Create builds a new value for a
            /// given owner.
            /// </summary>
            public ValueClass(string tag, Type type, Func<BaseElement, ValueSpecification> create)
            {
                Tag = tag;
                Type = type;
                Create = create;
            }

            public string Tag { get; }

            public Type Type { get; }

            public Func<BaseElement, ValueSpecification> Create { get; }
        }

        /// <summary>
        /// An ordered list of value specifications of the classes that its XML tags name.
        /// </summary>
        [DataContract]
        internal class ValueListDescriptor : ListDescriptor<IValueSpecification, ValueSpecification>
        {
            /// <summary>
            /// The allowed classes are not serialized. They are supplied again each time Initialize
            /// runs.
            /// </summary>
            [IgnoreDataMember]
            private ValueClass[] classes;

            /// <summary>
            /// Binds the list to its owner with the classes it may hold.
            /// </summary>
            public void Initialize(BaseElement owner, IListDescriptorStatic descriptorStatic, ValueClass[] valueClasses)
            {
                // The classes must be set before the list is used, because CreateableTypes,
                // AddNew, ReadFromXml and WriteToXml all rely on them.
                classes = valueClasses;
                Initialize(owner, descriptorStatic, true, 0, byte.MaxValue, true);
            }

            /// <inheritdoc/>
            public override IEnumerable<ICreationDelegate> CreateableTypes =>
                classes.Select(valueClass => new CreationDelegate(valueClass.Type, () => AddNew(valueClass), () => CheckAddNewGeneric()));

            /// <summary>
            /// Adds a new value of the class <paramref name="valueClass"/>; throws if the checks refuse it.
            /// </summary>
            public IValueSpecification AddNew(ValueClass valueClass)
            {
                // The factory receives the list's Owner, so the new value is owned by the element
                // that holds the list, not by the list. A refused check makes
                // EvaluateResultForException throw, so the caller never gets a null value back.
                BaseElement.EvaluateResultForException(TryAddNewGeneric<ValueSpecification, IValueSpecification>(() => valueClass.Create(Owner), null, out var value, false));
                return value;
            }

            /// <summary>
            /// Reads the values from the children of <paramref name="listNode"/>, reusing the values already in the list.
            /// </summary>
            public void ReadFromXml(XElement listNode, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits)
            {
                // count is both the number of values read so far and the list position the next
                // known child maps to.
                var count = 0;
                // A missing list element is read as an empty list of children.
                foreach (var child in listNode?.Elements() ?? Enumerable.Empty<XElement>())
                {
                    var valueClass = classes.FirstOrDefault(c => c.Tag == child.Name.LocalName);
                    // Children with tags this list does not accept are skipped and do not advance
                    // the position.
                    if (valueClass == null)
                    {
                        continue;
                    }
                    // The value already at this position is reused when its exact type matches the
                    // child. Otherwise it is deleted, and a new value of the child's class is
                    // added and moved to this position. This keeps object identity across repeated
                    // reads of the same content.
                    var value = count < Count ? (ValueSpecification)this.ElementAt(count) : null;
                    if (value == null || value.GetType() != valueClass.Type)
                    {
                        value?.Delete();
                        value = (ValueSpecification)AddNew(valueClass);
                        TryMove(value, count);
                    }
                    // Each element is read with clearNonSplits set to true, so its content is
                    // fully replaced by the child.
                    value.ReadFromXml(child, ref atElement, protocol, true);
                    count++;
                }
                // Values beyond the ones read are removed from the end when the list element was
                // present, or when a reset is asked for. With no list element and no reset,
                // existing values stay. The loop stops only as each Delete lowers Count.
                while ((clearNonSplits || listNode != null) && Count > count)
                {
                    ((ValueSpecification)this.Last()).Delete();
                }
            }

            /// <summary>
            /// Writes the values into an element <paramref name="listTag"/>, each with the tag of its class.
            /// </summary>
            public void WriteToXml(XmlWriter writer, string listTag, IAutosarProjectFile autosarProjectFile)
            {
                // An empty list writes nothing at all, not even an empty list element.
                if (Count == 0)
                {
                    return;
                }
                writer.WriteStartElement(listTag);
                foreach (ValueSpecification value in this)
                {
                    // Each value is wrapped in the tag of the class whose Type equals its runtime
                    // type. If no class matches, First throws InvalidOperationException.
                    writer.WriteStartElement(classes.First(c => c.Type == value.GetType()).Tag);
                    value.WriteToXml(writer, autosarProjectFile, true);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }
}
