/*
 * Models an event tied to mode switches that holds an activation kind and a list of mode instance
 * references, and persists both through Telerik OpenAccess. The public Activation and ModeIrefs
 * descriptors are built lazily and route every read and write through the static get/set helpers.
 * Those helpers consult the object's state manager when one is attached and otherwise use the
 * plain fields. ReadFromXml and WriteToXml map the two members to ACTIVATION and MODE-IREFS
 * elements after the base class has handled its own content. The static constructor registers both
 * fields at slots offset by the count inherited from RTEEvent, and the replace/provide overrides
 * use the same offsets.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    [Persistent]
    [ContextIDAttribute(101, 700, 313)]
    public class SwcModeSwitchEvent : RTEEvent, ISwcModeSwitchEvent
    {
        /// <summary>
        /// Backing value for the activation kind, stored at local slot 0 after the inherited
        /// fields; it holds the enum's default until something sets it.
        /// </summary>
        private ModeActivationKindEnum activation;

        /// <summary>
        /// Cached descriptor for Activation, created on the first access of that property and then
        /// reused.
        /// </summary>
        private IPrimitiveDescriptor<ModeActivationKindEnum> activationDescriptor;

        /// <summary>
        /// Number of persistent fields managed by RTEEvent and its bases, set in the static
        /// constructor. Each local slot index is added to it to get a global field number: if
        /// RTEEvent managed 5 fields, activation would be field 5 and modeIrefs field 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of persistent fields this class adds itself; it matches the two entries
        /// registered in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<ModeActivationKindEnum> Activation
        {
            get
            {
                // The descriptor is built only on first access; later calls return the same
                // object.
                if ((this.activationDescriptor == null))
                {
                    PrimitiveDescriptor<ModeActivationKindEnum>.Checks checks = new PrimitiveDescriptor<ModeActivationKindEnum>.Checks();
                    // The getter and setter lambdas cast the owner back to this type and go
                    // through the persistence-aware static accessors, so descriptor access
                    // respects lazy loading.
                    PrimitiveDescriptor<ModeActivationKindEnum> descriptor = new PrimitiveDescriptor<ModeActivationKindEnum>("Activation", this,
                        owner => OpenAccessEnhancedGetactivation((SwcModeSwitchEvent)owner),
                        (owner, value) => OpenAccessEnhancedSetactivation((SwcModeSwitchEvent)owner, value),
                        checks, true, true);
                    this.activationDescriptor = descriptor;
                }
                return this.activationDescriptor;
            }
        }

        /// <summary>
        /// Starts as an empty list, so an instance with no state manager still has a usable
        /// collection; persistent slot 1.
        /// </summary>
        private IList<RModeInAtomicSwcInstanceRef> modeIrefs = new List<RModeInAtomicSwcInstanceRef>();

        public ICreateableListDescriptor<IRModeInAtomicSwcInstanceRef> ModeIrefs
        {
            get
            {
                if ((this.modeIrefsDescriptor == null))
                {
                    CreateableListDescriptor<IRModeInAtomicSwcInstanceRef, RModeInAtomicSwcInstanceRef>.Checks checks = new CreateableListDescriptor<IRModeInAtomicSwcInstanceRef, RModeInAtomicSwcInstanceRef>.Checks();
                    // The second lambda is the factory that AddNew uses: each new entry is created
                    // with this event as its owner.
                    CreateableListDescriptor<IRModeInAtomicSwcInstanceRef, RModeInAtomicSwcInstanceRef> descriptor = new CreateableListDescriptor<IRModeInAtomicSwcInstanceRef, RModeInAtomicSwcInstanceRef>("ModeIrefs", this,
                        owner => OpenAccessEnhancedGetmodeIrefs((SwcModeSwitchEvent)owner),
                        owner => new RModeInAtomicSwcInstanceRef(owner),
                        checks, true, null, 1, 2);
                    this.modeIrefsDescriptor = descriptor;
                }
                return this.modeIrefsDescriptor;
            }
        }

        /// <summary>
        /// Cached descriptor for ModeIrefs, filled on first access of that property.
        /// </summary>
        private ICreateableListDescriptor<IRModeInAtomicSwcInstanceRef> modeIrefsDescriptor;

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwcModeSwitchEvent()
        {
        }

        /// <summary>
        /// Base text handed to ElementNameHelper when a new instance is built without an explicit
        /// name.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string defaultName = "SwcModeSwitchEvent";
                return defaultName;
            }
        }

        /// <summary>
        /// Derives a default name from the owner and the base text, then delegates to the named
        /// constructor.
        /// </summary>
        public SwcModeSwitchEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        public SwcModeSwitchEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor reached only through CreateElementForCopy; only the base copy
        /// constructor runs here.
        /// </summary>
        protected SwcModeSwitchEvent(SwcModeSwitchEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwcModeSwitchEvent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Method to read the members of the object from XML
        /// </summary>
        /// <param name="reader">Reader that is used to read the XML</param>
        /// <param name="header">Header of the XML data</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own elements first, leaving the reader on the next sibling,
            // where the elements of this class are expected in order.
            base.ReadFromXml(reader, header);
            // Resetting first means a missing ACTIVATION element yields the default instead of
            // keeping a value from an earlier read.
            Activation.Set(default(ModeActivationKindEnum));
            if (reader.IsStartElement("ACTIVATION", reader.NamespaceURI))
            {
                // An empty element with no attributes carries no text, so it is skipped and
                // activation stays at the default.
                if ((reader.IsEmptyElement && !reader.HasAttributes))
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // ReadElementContentAsString consumes the whole element, so the reader is
                    // already past it after the switch. Text other than the three known values
                    // resets activation to the default.
                    switch (reader.ReadElementContentAsString())
                    {
                        case "ON-ENTRY":
                            // These cases assign through the static setter, which hands the change
                            // to the state manager when one is attached.
                            OpenAccessEnhancedSetactivation(this, ModeActivationKindEnum.ONENTRY);
                            break;
                        case "ON-EXIT":
                            OpenAccessEnhancedSetactivation(this, ModeActivationKindEnum.ONEXIT);
                            break;
                        case "ON-TRANSITION":
                            OpenAccessEnhancedSetactivation(this, ModeActivationKindEnum.ONTRANSITION);
                            break;
                        default:
                            Activation.Set(default(ModeActivationKindEnum));
                            break;
                    }
                }
            }
            // Clearing first makes a re-read replace the references instead of appending to them.
            this.ModeIrefs.Clear();
            if (reader.IsStartElement("MODE-IREFS", reader.NamespaceURI))
            {
                if ((reader.IsEmptyElement && !reader.HasAttributes))
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Step past the MODE-IREFS start tag; MoveToContent then skips whitespace and
                    // comments to reach the first child or the end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Each child element becomes one new list entry; the loop ends at the closing
                    // MODE-IREFS tag.
                    while ((reader.NodeType != XmlNodeType.EndElement))
                    {
                        // AddNew creates the entry through the factory given to the descriptor and
                        // appends it to the list before its content is read.
                        ARObject aRObject0 = ((ARObject)(this.ModeIrefs.AddNew()));
                        aRObject0.ReadFromXml(reader);
                        // Moves the reader past the child just read, onto the next sibling or the
                        // closing tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Steps past the MODE-IREFS end tag so any following element of a subclass or
                    // parent is next.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>
        /// Method to wrtie the object to xml
        /// </summary>
        /// <param name="writer">Xml writter used to generate the xml</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Writing the base content first keeps the element order that ReadFromXml expects.
            base.WriteToXml(writer);
            // Only the three known values produce an ACTIVATION element; any other value writes
            // nothing, which reads back as the default.
            switch (OpenAccessEnhancedGetactivation(this))
            {
                case ModeActivationKindEnum.ONENTRY:
                    writer.WriteElementString("ACTIVATION", "ON-ENTRY");
                    break;
                case ModeActivationKindEnum.ONEXIT:
                    writer.WriteElementString("ACTIVATION", "ON-EXIT");
                    break;
                case ModeActivationKindEnum.ONTRANSITION:
                    writer.WriteElementString("ACTIVATION", "ON-TRANSITION");
                    break;
            }
            // An empty list omits MODE-IREFS entirely; reading such output leaves the list cleared
            // and empty.
            if ((this.ModeIrefs.Count > 0))
            {
                writer.WriteStartElement("MODE-IREFS");
                foreach (RModeInAtomicSwcInstanceRef rModeInAtomicSwcInstanceRef in this.ModeIrefs)
                {
                    // Each entry writes only its inner content, so the MODE-IREF wrapper is opened
                    // and closed here.
                    writer.WriteStartElement("MODE-IREF");
                    rModeInAtomicSwcInstanceRef.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ModeActivationKindEnum OpenAccessEnhancedGetactivation(SwcModeSwitchEvent owner)
        {
            {
                // The state manager is consulted only when the flags are positive and a manager is
                // attached. If the manager reports the slot as not loaded, the value is fetched
                // from it, passing the current field as an int; otherwise the in-memory field is
                // returned.
                int flags = owner.OpenAccessEnhancedFlags;
                if ((flags > 0))
                {
                    StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if ((stateManager != null))
                    {
                        // Local slot 0 plus the inherited field count gives the global field
                        // number for activation.
                        int globalPosition = (0 + SwcModeSwitchEvent.OpenAccessEnhancedInheritedFieldCount);
                        if ((stateManager.IsLoaded(owner, globalPosition) == false))
                        {
                            return ((ModeActivationKindEnum)(stateManager.GetField(owner, globalPosition, ((int)(owner.activation)))));
                        }
                    }
                }
            }
            return owner.activation;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetactivation(SwcModeSwitchEvent owner, ModeActivationKindEnum value)
        {
            {
                // Any nonzero flags with an attached state manager send the old and new values, as
                // ints, to the manager; the direct assignment below runs only when this path is
                // not taken.
                if ((owner.OpenAccessEnhancedFlags != 0))
                {
                    StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if ((stateManager != null))
                    {
                        stateManager.SetField(owner, (0 + SwcModeSwitchEvent.OpenAccessEnhancedInheritedFieldCount), ((int)(owner.activation)), ((int)(value)));
                        return;
                    }
                }
            }
            owner.activation = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<RModeInAtomicSwcInstanceRef> OpenAccessEnhancedGetmodeIrefs(SwcModeSwitchEvent owner)
        {
            {
                // Unlike the activation getter, this one checks only for an attached state manager
                // and not the flags.
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int globalPosition = (1 + SwcModeSwitchEvent.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, globalPosition) == false))
                    {
                        // When the slot is not loaded, the state manager supplies the list, with
                        // the current field passed in.
                        return ((IList<RModeInAtomicSwcInstanceRef>)(stateManager.GetObjectField(owner, globalPosition, owner.modeIrefs)));
                    }
                }
            }
            return owner.modeIrefs;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmodeIrefs(SwcModeSwitchEvent owner, IList<RModeInAtomicSwcInstanceRef> value)
        {
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // With a state manager attached, the manager receives the old and new list and
                    // the field is not assigned here.
                    stateManager.SetObjectField(owner, (1 + SwcModeSwitchEvent.OpenAccessEnhancedInheritedFieldCount), owner.modeIrefs, value);
                    return;
                }
            }
            owner.modeIrefs = value;
        }

        /// <summary>
        /// Needed for database implementation
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // fieldNumber is global, so subtracting the inherited count gives the local slot; any
            // number outside slots 0 and 1 belongs to a base class and is passed up.
            switch ((fieldNumber - SwcModeSwitchEvent.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // The state manager returns activation as an int, which is cast back to the
                    // enum.
                    this.activation = ((ModeActivationKindEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                case 1:
                    this.modeIrefs = ((IList<RModeInAtomicSwcInstanceRef>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Needed for database implementation
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same slot mapping as ReplaceField, but in the other direction: the current values
            // are handed to the state manager, with activation sent as an int.
            switch ((fieldNumber - SwcModeSwitchEvent.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, ((int)(this.activation)));
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.modeIrefs);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory passed to the persistence registry; it uses the constructor reserved for ORM
            // use.
            return new SwcModeSwitchEvent();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static SwcModeSwitchEvent()
        {
            // Must match the number of entries in registeredFields and the offset used in
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 2;
            // Read from RTEEvent so that the slots of this class come after every inherited slot.
            OpenAccessEnhancedInheritedFieldCount = RTEEvent.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] registeredFields = new PersistentClassesRegistry.RegistryFieldInfo[2];
            // Fields are found by reflection using their names, so these strings must match the
            // private field names exactly, or GetField returns null.
            registeredFields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcModeSwitchEvent).GetField("activation", System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance), false, true, false, "Activation");
            registeredFields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcModeSwitchEvent).GetField("modeIrefs", System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance), false, false, false, "ModeIrefs");
            System.Type soType = typeof(RTEEvent);
            System.Type afterType = null;
            // Registers this type under RTEEvent together with its two fields and its instance
            // factory.
            PersistentClassesRegistry.RegisterType(typeof(SwcModeSwitchEvent), afterType, registeredFields, soType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Needed for database implementation
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Inherited fields plus the two of this class; a subclass would read this total as its
            // own inherited count.
            return (2 + SwcModeSwitchEvent.OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Needed for database implementation
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // The state manager is attached before the flags are set.
            SwcModeSwitchEvent instance = new SwcModeSwitchEvent();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Needed for database implementation
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            SwcModeSwitchEvent instance = new SwcModeSwitchEvent();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Needed for database implementation
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Cloning is left entirely to the base; no field of this class is handled separately.
            SwcModeSwitchEvent clone = ((SwcModeSwitchEvent)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
