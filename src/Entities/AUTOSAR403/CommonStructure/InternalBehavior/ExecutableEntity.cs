/*
 * Defines an abstract persistent model element that holds four values: two lists of references to
 * exclusive areas, an optional minimum start interval, and an optional reference to an address
 * method. Callers reach these values through descriptor objects that are built on first use. Their
 * getter and setter delegates go through static accessors, which consult the Telerik OpenAccess
 * state manager when one is attached and otherwise read or write the backing fields directly.
 * ReadFromXml and WriteToXml move the same four values to and from XML in a fixed element order,
 * after the base class has handled its own part. The remaining members map the fields onto
 * numbered persistence slots that follow those of Identifiable, and the interval value owns two
 * further embedded slots.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ExecutionTimeSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.StackUsageSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    /// <summary>
    /// Abstract base for executable entities. It adds two exclusive-area reference lists, a minimum
    /// start interval and an address-method reference to what Identifiable already stores. It
    /// registers these four fields with the persistence runtime in its static constructor, so every
    /// subclass inherits their slot numbering.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 271)]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public abstract class ExecutableEntity : Identifiable, IExecutableEntity, ResourceConsumption.ExecutionTimeSubtypes.IExecutableEntityRef, ResourceConsumption.StackUsageSubtypes.IExecutableEntityRef
    {
        /// <summary>
        /// Backing list for the exclusive areas the entity can enter. It starts as an empty list,
        /// so WriteToXml's Count check works on a fresh instance before anything has been loaded or
        /// read.
        /// </summary>
        private global::System.Collections.Generic.IList<ObjectReference> canEnterExclusiveAreaRefs = new global::System.Collections.Generic.List<ObjectReference>();

        /// <summary>
        /// Backing value for the minimum start interval. It occupies slot 1 of this class and also
        /// carries the two embedded slots 4 and 5, which are forwarded to it by
        /// OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble minimumStartInterval;

        /// <summary>
        /// Backing list for the exclusive areas the entity runs inside. It occupies slot 2 and also
        /// starts empty.
        /// </summary>
        private global::System.Collections.Generic.IList<ObjectReference> runsInsideExclusiveAreaRefs = new global::System.Collections.Generic.List<ObjectReference>();

        /// <summary>
        /// Backing reference to the address method, in slot 3. It stays null until it is set or
        /// read from XML, and WriteToXml tests for that null.
        /// </summary>
        private ObjectReference swAddrMethodRef;

        /// <summary>
        /// The four descriptor fields below are filled on first access by the matching public
        /// property and then reused, so each property returns the same descriptor object for the
        /// life of the instance.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<IExclusiveArea> canEnterExclusiveAreaRefsDesriptor;

        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<double?> minimumStartIntervalDescriptor;

        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<IExclusiveArea> runsInsideExclusiveAreaRefsDesriptor;

        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<ISwAddrMethod> swAddrMethodRefDescriptor;

        /// <summary>
        /// Number of managed fields that Identifiable defines. It is added to every local slot
        /// index so this class's slots follow the inherited ones.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of slots this class adds: four top-level fields plus the two embedded slots of
        /// the interval value, giving 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Parameterless constructor used only by the persistence layer when it materialises an
        /// object. It leaves all fields at their initial values.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected ExecutableEntity() : 
                base()
        {
        }
        
        /// <summary>
        /// Creates an entity under the given owner with a name produced by ElementNameHelper from
        /// the owner and DefaultName, then delegates to the name-and-owner constructor.
        /// </summary>
        public ExecutableEntity(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, ExecutableEntity.DefaultName, null), owner)
        {
        }
        
        /// <summary>
        /// Base text handed to ElementNameHelper when a default name has to be created for a new
        /// instance.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "ExecutableEntity";
            }
        }
        
        /// <summary>
        /// Creates an entity with an explicit name and owner. All four local fields keep their
        /// initial values: empty lists and no interval or address-method reference.
        /// </summary>
        public ExecutableEntity(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor used when an element is copied under a new owner. Only the base
        /// constructor runs here, so the four fields of this class start out empty or null in the
        /// copy.
        /// </summary>
        protected ExecutableEntity(ExecutableEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Descriptor for the list of enterable exclusive areas. It is built once and cached, and
        /// its getter delegate reads the list through
        /// OpenAccessEnhancedGetcanEnterExclusiveAreaRefs, so a list that has not yet been loaded
        /// is fetched from the state manager.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<IExclusiveArea> CanEnterExclusiveAreaRefs
        {
            get
            {
                if ((this.canEnterExclusiveAreaRefsDesriptor == null))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IExclusiveArea>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IExclusiveArea>.Checks();

                    System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Collections.Generic.IList<ObjectReference>> getter;

                    // The delegate receives the owning element as a BaseElement and casts it back
                    // to ExecutableEntity. It therefore only works for descriptors whose owner is
                    // this type, which holds because the descriptor is constructed with this.
                    getter = new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Collections.Generic.IList<ObjectReference>>(delegate (BaseElement owner)
                    {
                        return ExecutableEntity.OpenAccessEnhancedGetcanEnterExclusiveAreaRefs(((ExecutableEntity)(owner)));
                    });
                    // No setter delegate is passed. Changes go through the list returned by the
                    // getter, which is how ReadFromXml clears the list and adds to it.
                    this.canEnterExclusiveAreaRefsDesriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IExclusiveArea>("CanEnterExclusiveAreaRefs", this, getter, checks, true, null, 0, 255);
                }
                return this.canEnterExclusiveAreaRefsDesriptor;
            }
        }
        
        /// <summary>
        /// Descriptor for the minimum start interval, exposed as a nullable double. Null means the
        /// value is absent, and WriteToXml then omits the element.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<double?> MinimumStartInterval
        {
            get
            {
                if ((this.minimumStartIntervalDescriptor == null))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<double?>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<double?>.Checks();

                    System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, double?> getter;

                    // Reads the stored interval and converts it to double?, so callers never
                    // handle the persistence value type directly.
                    getter = new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, double?>(delegate (BaseElement owner)
                    {
                        return ((double?)(ExecutableEntity.OpenAccessEnhancedGetminimumStartInterval(((ExecutableEntity)(owner)))));
                    });
                    System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, double?> setter;

                    // Converts the nullable double to the stored value type and stores it through
                    // OpenAccessEnhancedSetminimumStartInterval. That call also attaches the state
                    // manager and flags to the new value when the entity is not managed.
                    setter = new System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, double?>(delegate (BaseElement owner, Nullable<double> value)
                    {
                        ExecutableEntity.OpenAccessEnhancedSetminimumStartInterval(((ExecutableEntity)(owner)), ((ORDouble)(value)));
                    });
                    this.minimumStartIntervalDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<double?>("MinimumStartInterval", this, getter, setter, checks, true, true);
                }
                return this.minimumStartIntervalDescriptor;
            }
        }
        
        /// <summary>
        /// Descriptor for the list of exclusive areas the entity runs inside. It is built the same
        /// way as CanEnterExclusiveAreaRefs but reads through slot 2.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<IExclusiveArea> RunsInsideExclusiveAreaRefs
        {
            get
            {
                if ((this.runsInsideExclusiveAreaRefsDesriptor == null))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IExclusiveArea>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IExclusiveArea>.Checks();

                    System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Collections.Generic.IList<ObjectReference>> getter;

                    getter = new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Collections.Generic.IList<ObjectReference>>(delegate (BaseElement owner)
                    {
                        return ExecutableEntity.OpenAccessEnhancedGetrunsInsideExclusiveAreaRefs(((ExecutableEntity)(owner)));
                    });
                    this.runsInsideExclusiveAreaRefsDesriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IExclusiveArea>("RunsInsideExclusiveAreaRefs", this, getter, checks, true, null, 0, 255);
                }
                return this.runsInsideExclusiveAreaRefsDesriptor;
            }
        }
        
        /// <summary>
        /// Descriptor for the single address-method reference. Unlike the two lists, it receives
        /// both a getter and a setter delegate, because the whole reference is replaced when it is
        /// set.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<ISwAddrMethod> SwAddrMethodRef
        {
            get
            {
                if ((this.swAddrMethodRefDescriptor == null))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<ISwAddrMethod>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<ISwAddrMethod>.Checks();

                    System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ObjectReference> getter;

                    getter = new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ObjectReference>(delegate (BaseElement owner)
                    {
                        return ExecutableEntity.OpenAccessEnhancedGetswAddrMethodRef(((ExecutableEntity)(owner)));
                    });
                    System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ObjectReference> setter;

                    // Stores a new reference, or null, through the static setter, so a change is
                    // reported to the state manager whenever one is attached.
                    setter = new System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ObjectReference>(delegate (BaseElement owner, ObjectReference value)
                    {
                        ExecutableEntity.OpenAccessEnhancedSetswAddrMethodRef(((ExecutableEntity)(owner)), value);
                    });
                    this.swAddrMethodRefDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<ISwAddrMethod>("SwAddrMethodRef", this, getter, setter, checks, true, false);
                }
                return this.swAddrMethodRefDescriptor;
            }
        }
        
        /// <summary>
        /// Reads this class's elements after the base class has consumed its own. Each value is
        /// first reset to empty or null and then filled only if its element is the current start
        /// element. The elements are therefore expected in the order CAN-ENTER-EXCLUSIVE-AREA-REFS,
        /// MINIMUM-START-INTERVAL, RUNS-INSIDE-EXCLUSIVE-AREA-REFS, SW-ADDR-METHOD-REF; an element
        /// that appears out of this order is not matched at its step.
        /// </summary>
        public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // Must run first, because the base class reads the elements that come before these in
            // the same reader position sequence.
            base.ReadFromXml(reader, header);
            ((IListDescriptor<IExclusiveArea>)(this.CanEnterExclusiveAreaRefs)).Clear();
            // The wrapper element is optional. When it is absent, the list stays empty after the
            // Clear above.
            if (reader.IsStartElement("CAN-ENTER-EXCLUSIVE-AREA-REFS", reader.NamespaceURI))
            {
                // A self-closing wrapper has no children, so the loop is skipped and only
                // SkipOutToNext moves past it.
                if ((reader.IsEmptyElement == false))
                {
                    // Steps from the wrapper's start tag to its first child, skipping whitespace,
                    // so the loop starts on a reference element or directly on the wrapper's end
                    // tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Runs until the wrapper's end tag. Each ReadObjectReferenceContent call must
                    // leave the reader on the next node, or the loop would not advance.
                    for (; (reader.NodeType != global::System.Xml.XmlNodeType.EndElement); )
                    {
                        string path;

                        string type;

                        // The helper returns the reference content and reports its path and type
                        // through out parameters. All three are stored together in the list.
                        this.CanEnterExclusiveAreaRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out type), path, type);
                    }
                }
                // Moves past the wrapper in both the empty and non-empty case, so the next
                // IsStartElement check sees the following sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            // Resets the interval to absent, so a document without this element does not keep a
            // value from an earlier read.
            this.MinimumStartInterval.Set(default(double?));
            if (reader.IsStartElement("MINIMUM-START-INTERVAL", reader.NamespaceURI))
            {
                // An element with content or with attributes is parsed by ReadCustomDouble. For
                // example, a MINIMUM-START-INTERVAL element with text 0.002 sets 0.002.
                if (((reader.IsEmptyElement == false) 
                            || reader.HasAttributes))
                {
                    this.MinimumStartInterval.Set(XmlReaderHelper.ReadCustomDouble(reader));
                }
                else
                {
                    // An empty element with no attributes leaves the interval absent and is only
                    // skipped.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            ((IListDescriptor<IExclusiveArea>)(this.RunsInsideExclusiveAreaRefs)).Clear();
            // Same handling as the enterable list: clear, then read each child reference until the
            // wrapper's end tag.
            if (reader.IsStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REFS", reader.NamespaceURI))
            {
                if ((reader.IsEmptyElement == false))
                {
                    reader.Read();
                    reader.MoveToContent();
                    for (; (reader.NodeType != global::System.Xml.XmlNodeType.EndElement); )
                    {
                        string path;

                        string type;

                        this.RunsInsideExclusiveAreaRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out type), path, type);
                    }
                }
                XmlReaderHelper.SkipOutToNext(reader);
            }
            ((IPropertyDescriptor<ISwAddrMethod>)(this.SwAddrMethodRef)).Clear();
            // A single reference with no wrapper element. When it is absent, the value stays
            // cleared.
            if (reader.IsStartElement("SW-ADDR-METHOD-REF", reader.NamespaceURI))
            {
                string path;

                string type;

                this.SwAddrMethodRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out type), path, type);
            }
        }
        
        /// <summary>
        /// Writes this class's elements after the base class's output, in the same order
        /// ReadFromXml expects them. Empty or absent values produce no element.
        /// </summary>
        public override void WriteToXml(global::System.Xml.XmlWriter writer)
        {
            // Writes the inherited elements first, so this class's elements follow them as
            // ReadFromXml requires.
            base.WriteToXml(writer);
            // Reads the backing field directly rather than through the descriptor. The wrapper is
            // written whenever the list has entries, even if every entry is then skipped below,
            // which gives an empty wrapper.
            if ((this.canEnterExclusiveAreaRefs.Count > 0))
            {
                writer.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REFS");
                foreach (ObjectReference objectReference in this.canEnterExclusiveAreaRefs)
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReferenceState referenceState = objectReference.ReferenceState;
                    torneTec.ZalmeRa.Entities.EntityFoundation.Core.ARPathExportInformation exportInformation = referenceState.ExportInformation;
                    // Only references with a non-empty export path are written. A reference
                    // without one is left out of the output.
                    if ((string.IsNullOrEmpty(exportInformation.Path) == false))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, objectReference, "CAN-ENTER-EXCLUSIVE-AREA-REF");
                    }
                }
                writer.WriteEndElement();
            }
            // Compares the stored value with the converted form of null, so the element is written
            // only when an interval is present.
            if ((this.minimumStartInterval != ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(default(double?)))))
            {
                // Formats with the invariant culture, so 0.5 is written as "0.5" and never as
                // "0,5" under a locale that uses a comma as decimal separator.
                writer.WriteElementString("MINIMUM-START-INTERVAL", this.MinimumStartInterval.Value.Value.ToString(global::System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // Same rule as the enterable list: the wrapper is written when the list is non-empty,
            // and the individual references only when their export path is non-empty.
            if ((this.runsInsideExclusiveAreaRefs.Count > 0))
            {
                writer.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
                foreach (ObjectReference objectReference in this.runsInsideExclusiveAreaRefs)
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReferenceState referenceState = objectReference.ReferenceState;
                    torneTec.ZalmeRa.Entities.EntityFoundation.Core.ARPathExportInformation exportInformation = referenceState.ExportInformation;
                    if ((string.IsNullOrEmpty(exportInformation.Path) == false))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, objectReference, "RUNS-INSIDE-EXCLUSIVE-AREA-REF");
                    }
                }
                writer.WriteEndElement();
            }
            // Both a null reference and a reference whose export path is null or empty produce no
            // SW-ADDR-METHOD-REF element.
            if ((this.swAddrMethodRef != null))
            {
                if ((string.IsNullOrEmpty(this.swAddrMethodRef.ReferenceState.ExportInformation.Path) == false))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.swAddrMethodRef, "SW-ADDR-METHOD-REF");
                }
            }
        }
        
        /// <summary>
        /// Static read accessor for slot 0. It is used by the descriptor's getter so a persistent
        /// instance can fetch the list lazily.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<ObjectReference> OpenAccessEnhancedGetcanEnterExclusiveAreaRefs(ExecutableEntity owner)
        {
            // Without a state manager the object is transient, and the field is returned as it
            // stands.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // The absolute field number is the local slot plus the inherited count. For
                // example, with 10 inherited fields, slot 0 becomes field 10.
                int index = (0 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount);
                // Asks the state manager only when the field is not yet loaded. The current field
                // value is passed to GetObjectField along with the index.
                if ((stateManager.IsLoaded(owner, index) == false))
                {
                    return ((global::System.Collections.Generic.IList<ObjectReference>)(stateManager.GetObjectField(owner, index, owner.canEnterExclusiveAreaRefs)));
                }
            }
            return owner.canEnterExclusiveAreaRefs;
        }
        
        /// <summary>
        /// Static write accessor for slot 0. A managed instance lets the state manager record the
        /// change, and a transient one assigns the field directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcanEnterExclusiveAreaRefs(ExecutableEntity owner, global::System.Collections.Generic.IList<ObjectReference> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int index = (0 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount);
                stateManager.SetObjectField(owner, index, owner.canEnterExclusiveAreaRefs, value);
            }
            else
            {
                owner.canEnterExclusiveAreaRefs = value;
            }
        }
        
        /// <summary>
        /// Static read accessor for the interval in slot 1. Unlike the list accessors, it consults
        /// the state manager only when the entity's flags are positive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetminimumStartInterval(ExecutableEntity owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int index = (1 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, index) == false))
                    {
                        // An unloaded interval is fetched from the state manager and then detached
                        // before it is returned: its state-manager link is cleared and its flags
                        // are set to 0.
                        torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(stateManager.GetObjectField(owner, index, owner.minimumStartInterval)));
                        value.OpenAccessEnhancedReplaceStateManager(null);
                        value.OpenAccessEnhancedReplaceStructFlags(((short)(0)));
                        return value;
                    }
                }
            }
            // The loaded or transient path detaches the returned value in the same way, so both
            // paths hand out a value with no state manager and flags 0.
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value1 = owner.minimumStartInterval;
            value1.OpenAccessEnhancedReplaceStateManager(null);
            value1.OpenAccessEnhancedReplaceStructFlags(((short)(0)));
            return value1;
        }
        
        /// <summary>
        /// Static write accessor for the interval. It routes through the state manager when both
        /// non-zero flags and a manager are present, and otherwise stores the value locally.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetminimumStartInterval(ExecutableEntity owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int index = (1 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount);
                    // The managed path returns right away, so the embedded set-up below runs only
                    // for local assignments.
                    stateManager.SetObjectField(owner, index, owner.minimumStartInterval, value);
                    return;
                }
            }
            // After a direct assignment, the new value is bound to the owner's current state
            // manager and flags and initialised at embedded field number 4 plus the inherited
            // count, matching slots 4 and 5 in the replace and provide switches.
            owner.minimumStartInterval = value;
            owner.minimumStartInterval.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
            owner.minimumStartInterval.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
            owner.minimumStartInterval.OpenAccessEnhancedInitEmbedded((4 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount));
        }
        
        /// <summary>
        /// Static read accessor for slot 2. It follows the same load-on-demand rule as the
        /// enterable list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<ObjectReference> OpenAccessEnhancedGetrunsInsideExclusiveAreaRefs(ExecutableEntity owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int index = (2 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, index) == false))
                {
                    return ((global::System.Collections.Generic.IList<ObjectReference>)(stateManager.GetObjectField(owner, index, owner.runsInsideExclusiveAreaRefs)));
                }
            }
            return owner.runsInsideExclusiveAreaRefs;
        }
        
        /// <summary>
        /// Static write accessor for slot 2. The change is recorded by the state manager when one
        /// is attached, and otherwise assigned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrunsInsideExclusiveAreaRefs(ExecutableEntity owner, global::System.Collections.Generic.IList<ObjectReference> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int index = (2 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount);
                stateManager.SetObjectField(owner, index, owner.runsInsideExclusiveAreaRefs, value);
            }
            else
            {
                owner.runsInsideExclusiveAreaRefs = value;
            }
        }
        
        /// <summary>
        /// Static read accessor for the address-method reference in slot 3. An unloaded field is
        /// fetched through the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetswAddrMethodRef(ExecutableEntity owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int index = (3 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, index) == false))
                {
                    return ((ObjectReference)(stateManager.GetObjectField(owner, index, owner.swAddrMethodRef)));
                }
            }
            return owner.swAddrMethodRef;
        }
        
        /// <summary>
        /// Static write accessor for slot 3, used by the SwAddrMethodRef descriptor's setter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswAddrMethodRef(ExecutableEntity owner, ObjectReference value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int index = (3 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount);
                stateManager.SetObjectField(owner, index, owner.swAddrMethodRef, value);
            }
            else
            {
                owner.swAddrMethodRef = value;
            }
        }
        
        /// <summary>
        /// Called by the state manager to write a value into one numbered field. Numbers that do
        /// not belong to this class are passed up to the base class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the absolute field number to a local slot. Identifiable's count equals
            // OpenAccessEnhancedInheritedFieldCount, so these slots match the accessors. For
            // example, with 10 inherited fields, field 13 maps to slot 3, the address-method
            // reference.
            switch ((fieldNumber - Identifiable.OpenAccessEnhancedGetManagedFieldCount()))
            {
                case 0:
                    this.canEnterExclusiveAreaRefs = ((global::System.Collections.Generic.IList<ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                // For the interval, a null replacement leaves the current value untouched. A
                // non-null value is stored and then bound to this entity's manager, flags and
                // embedded field numbering.
                case 1:
                    object value;

                    value = this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    if ((value == null))
                    {
                        return;
                    }
                    this.minimumStartInterval = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(value));
                    this.minimumStartInterval.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
                    this.minimumStartInterval.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
                    this.minimumStartInterval.OpenAccessEnhancedInitEmbedded((4 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount));
                    return;
                case 2:
                    this.runsInsideExclusiveAreaRefs = ((global::System.Collections.Generic.IList<ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 3:
                    this.swAddrMethodRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                // Slots 4 and 5 are the interval's own embedded fields, so the absolute number is
                // forwarded to it unchanged.
                case 4:
                case 5:
                    this.minimumStartInterval.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
                // Negative local slots, which are inherited fields, and any slot above 5 are
                // handled by Identifiable.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        
        /// <summary>
        /// Counterpart of OpenAccessEnhancedReplaceField. It hands the current value of one
        /// numbered field to the state manager, using the same slot mapping.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - Identifiable.OpenAccessEnhancedGetManagedFieldCount()))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.canEnterExclusiveAreaRefs);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.minimumStartInterval);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.runsInsideExclusiveAreaRefs);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swAddrMethodRef);
                    return;
                // The interval answers for its own embedded slots 4 and 5.
                case 4:
                case 5:
                    this.minimumStartInterval.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        
        /// <summary>
        /// Initialises the slot counts and registers the four top-level fields with the persistence
        /// runtime. This must be done before any accessor computes an index, because every index
        /// adds OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ExecutableEntity()
        {
            // Four top-level fields plus the interval's two embedded slots.
            ExecutableEntity.OpenAccessEnhancedSlotCount = 6;
            ExecutableEntity.OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // Only the four declared fields are registered, looked up by their exact private
            // names. Renaming a field without updating its string here would make GetField return
            // null.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
            registryFieldInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutableEntity).GetField("canEnterExclusiveAreaRefs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "CanEnterExclusiveAreaRefs");
            // The interval is the only entry registered with the second flag set to true and
            // without a property name.
            registryFieldInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutableEntity).GetField("minimumStartInterval", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, null);
            registryFieldInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutableEntity).GetField("runsInsideExclusiveAreaRefs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "RunsInsideExclusiveAreaRefs");
            registryFieldInfo[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutableEntity).GetField("swAddrMethodRef", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SwAddrMethodRef");
            // The type is registered with Identifiable passed as its persistent type and with no
            // object-id type.
            global::System.Type persistentType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            global::System.Type oidType = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ExecutableEntity), oidType, registryFieldInfo, persistentType, null);
        }
        
        /// <summary>
        /// Total managed field count up to and including this class, hiding Identifiable's version.
        /// For example, 10 inherited fields give 6 + 10 = 16, and a subclass's slots would start
        /// there.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (ExecutableEntity.OpenAccessEnhancedSlotCount + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// ExecutableEntity is abstract and cannot be instantiated, so both factory overloads
        /// return null instead of creating an object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            return null;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }
        
        /// <summary>
        /// Replaces the state manager on the entity and then on the embedded interval.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // The base call runs first, so the property read on the next lines already yields the
            // new manager that the interval must receive.
            base.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Re-initialises the interval's embedded numbering before attaching the manager, using
            // the same base number 4 plus the inherited count as the setter and ReplaceField.
            this.minimumStartInterval.OpenAccessEnhancedInitEmbedded((4 + ExecutableEntity.OpenAccessEnhancedInheritedFieldCount));
            this.minimumStartInterval.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
        }
        
        /// <summary>
        /// Refreshes the entity's flags in the base class and then copies the updated flags into
        /// the embedded interval, keeping the two in step.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            base.OpenAccessEnhancedReplaceFlags();
            this.minimumStartInterval.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
        }
    }
}
