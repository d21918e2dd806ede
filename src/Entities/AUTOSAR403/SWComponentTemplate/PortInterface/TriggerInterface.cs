/*
 * A persistent port-interface entity that owns an ordered list of named Trigger children, stores
 * it through Telerik OpenAccess and maps it to a TRIGGERS XML element holding TRIGGER entries. The
 * Triggers property lazily builds a list descriptor whose getter goes through
 * OpenAccessEnhancedGettriggers, so list access goes through the ORM state manager when one is
 * attached. ReadFromXml merges incoming children into existing ones by short name, marks each one
 * it reads as touched, then calls DeleteUntouched on the list. WriteToXml emits the children back
 * in list order. The static constructor registers the single managed field, whose number is offset
 * by the base class's managed field count.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using IEntityId = torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    [Persistent]
    [ContextID(101, 700, 175)]
    public class TriggerInterface : PortInterface, ITriggerInterface, IEntityId, PersistenceCapable
    {
        /// <summary>
        /// Cached descriptor, null until Triggers is first read and then reused for the life of the
        /// instance.
        /// </summary>
        ICreateableListDescriptor<ITrigger> triggersDescriptor;

        /// <summary>
        /// Hook run once while the descriptor is built; setting IsDefaultSorting to true means
        /// ReadFromXml never reorders children to match XML position.
        /// </summary>
        void TriggersCustomDescriptor(CreateableListDescriptor<ITrigger, Trigger> descriptor)
        {
            descriptor.IsDefaultSorting = true;
        }

        /// <summary>
        /// Backing list and managed field at relative number 0; the static constructor finds it by
        /// reflection under the name "triggers", so renaming it breaks registration.
        /// </summary>
        private IList<Trigger> triggers = new List<Trigger>();

        #region Constructors

        /// <deprecated>Only ORM purposes</deprecated>
        [Obsolete("Only ORM purposes")]
        protected TriggerInterface()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TriggerInterface class.
        /// </summary>
        /// <param name="owner">The owner of this object.</param>
        public TriggerInterface(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Base name handed to ElementNameHelper.CreateNewDefaultName when a TriggerInterface is
        /// created with only an owner.
        /// </summary>
        static string DefaultName
        {
            get
            {
                const string result = "TriggerInterface";
                return result;
            }
        }

        /// <summary>
        /// Initializes a new instance of the TriggerInterface class.
        /// </summary>
        /// <param name="name">The name of the new object.</param>
        /// <param name="owner">The owner of this object.</param>
        public TriggerInterface(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor, used by CreateElementForCopy
        /// </summary>
        /// <param name="source">The object to copy.</param>
        /// <param name="newOwner">The new owner of the copied object.</param>
        /// <param name="copyProtocol">Defines the copying of contained information.</param>
        protected TriggerInterface(TriggerInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion Constructors

        #region StandardCopyMethod

        /// <summary>
        /// Creates a new instance of BaseElement that is a copy of the current instance.
        /// </summary>
        /// <param name="newOwner">The new owner of the copied object.</param>
        /// <param name="copyProtocol">Defines the copying of contained information.</param>
        /// <returns>A new instance of BaseElement that is a copy of this instance.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Overridden so that copying yields a TriggerInterface rather than a base type, via
            // the protected copy constructor.
            return new TriggerInterface(this, newOwner, copyProtocol);
        }

        #endregion StandardCopyMethod

        #region TransparentProperties

        /// <summary>Gets the list descriptor of the represented list</summary>
        /// <value>
        /// The list descriptor of TRIGGERS.
        /// </value>
        /// <remarks> triggerDeclaration </remarks>
        public ICreateableListDescriptor<ITrigger> Triggers
        {
            get
            {
                // First access builds the descriptor; later accesses return the cached one.
                if (triggersDescriptor == null)
                {
                    CreateableListDescriptor<ITrigger, Trigger>.Checks checks = new CreateableListDescriptor<ITrigger, Trigger>.Checks();
                    // The getter lambda reads the list through the enhanced getter so an unloaded
                    // field is fetched first, and the factory lambda creates each new Trigger with
                    // this instance as its owner.
                    CreateableListDescriptor<ITrigger, Trigger> locDescriptor = new CreateableListDescriptor<ITrigger, Trigger>("Triggers",
                                                                  this,
                                                                  (owner) => OpenAccessEnhancedGettriggers((TriggerInterface)owner),
                                                                  (owner) => new Trigger((TriggerInterface)owner), checks, true,
                                                                  null, 1, 255);
                    // Applied before caching, so every caller sees the customized descriptor.
                    TriggersCustomDescriptor(locDescriptor);
                    triggersDescriptor = locDescriptor;
                }
                return triggersDescriptor;
            }
        }

        #endregion TransparentProperties

        #region ReadWrite

        #region Reader

        /// <summary>
        /// Reads contained data from the represented XML element.
        /// </summary>
        /// <param name="reader">The reader to read from.</param>
        /// <param name="header">The previously read header of the object.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its own elements first, leaving the reader on TRIGGERS if it is
            // present.
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("TRIGGERS", reader.NamespaceURI))
            {
                // An empty TRIGGERS with no attributes has no children to read, so it is only
                // skipped.
                if (reader.IsEmptyElement && (!reader.HasAttributes))
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps inside TRIGGERS; MoveToContent then skips whitespace and comments to
                    // reach the first child.
                    reader.Read();
                    reader.MoveToContent();

                    // Position of the current child in the XML, used as the target index when
                    // reordering.
                    int ctr = 0;
                    IdentifiableHeader innerHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    while (innerHeader != null)
                    {
                        int idx;
                        // Matches an existing child by short name; idx receives its current index
                        // in the list.
                        ARObject child = XmlReaderHelper.TryGetByShortName(Triggers, innerHeader.ShortName, out idx, false);
                        if (child == null)
                        {
                            // No match, so a new Trigger is appended through the descriptor's
                            // factory.
                            child = (ARObject)Triggers.AddNew();
                        }
                        else if (((!Triggers.IsDefaultSorting)) && (ctr != idx))
                        {
                            // Moves the matched child to its XML position; for example, with
                            // existing [A, B] and XML order B then A, B has ctr 0 and idx 1 and
                            // would move to 0. This runs only when default sorting is off, which
                            // the descriptor built here never is.
                            Triggers.TryMove((ITrigger)child, ctr);
                        }
                        ctr++;
                        ((Referrable)child).TouchedByXmlRead = true;
                        // The child reads its content using the header already consumed, then
                        // SkipOutToNext leaves its element; a null header ends the loop.
                        child.ReadFromXml(reader, innerHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        innerHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    // Leaves the TRIGGERS element itself.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Runs whether or not TRIGGERS was present, so the list is reconciled on every read.
            XmlReaderHelper.DeleteUntouched(Triggers);
        }

        #endregion Reader

        #region Writer

        /// <summary>
        /// Writes the object to the represented XML element.
        /// </summary>
        /// <param name="writer">The writer to write to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty list writes no TRIGGERS element at all.
            if (Triggers.Count > 0)
            {
                writer.WriteStartElement("TRIGGERS");
                foreach (ITrigger element in Triggers)
                {
                    // Each child is wrapped in its own TRIGGER element and writes its content
                    // inside it.
                    writer.WriteStartElement("TRIGGER");
                    (element as ARObject).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        #endregion Writer

        #endregion ReadWrite

        #region OpenAccessInternals

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<Trigger> OpenAccessEnhancedGettriggers(TriggerInterface owner)
        {
            // If a state manager is attached and the field is not yet loaded, the value comes from
            // the state manager; otherwise the in-memory list is returned.
            StateManager sm;
            if ((sm = owner.OpenAccessEnhancedStateManager) != null)
            {
                if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
                    return ((IList<Trigger>)(sm.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.triggers)));
            }

            return (IList<Trigger>)owner.triggers;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettriggers(TriggerInterface owner, IList<Trigger> value)
        {
            StateManager sm;
            // With a state manager, the assignment goes through SetObjectField with the old and
            // new values; a detached object assigns the field directly.
            if ((sm = owner.OpenAccessEnhancedStateManager) != null)
            {
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.triggers, value);
            }
            else
            {
                owner.triggers = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers are absolute; subtracting the inherited count gives 0 for triggers, so
            // if the base had 5 managed fields, field 5 lands in case 0 and any other number goes
            // to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.triggers = ((IList<Trigger>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Hands the current list to the state manager for field 0 and delegates other numbers
            // to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.triggers);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory registered with the persistence registry; it uses the ORM-only parameterless
            // constructor.
            return ((PersistenceCapable)(new TriggerInterface()));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// Offset applied to every field number in this class; assigned once in the static
        /// constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static TriggerInterface()
        {
            // Computed before registration so the offset is known before any field of this class
            // is numbered.
            OpenAccessEnhancedInheritedFieldCount = PortInterface.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[1];

            // Describes the private instance field "triggers" under the display name "Triggers".
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(TriggerInterface).GetField("triggers", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Triggers");

            Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterface);
            Type interfaceType = null;
            // Registers the type with its field table, base type and creation factory, with no
            // interface type.
            PersistentClassesRegistry.RegisterType(typeof(TriggerInterface), interfaceType, fields, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total count including inherited fields, which a derived class would use as its own
            // offset.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The new instance is bound to the given state manager and has its flags refreshed
            // before being returned.
            var newInstance = new TriggerInterface();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same setup as the overload above.
            var newInstance = new TriggerInterface();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No fields here need adjusting after the base clone; the cast throws if the base
            // returns another type.
            var clone = (TriggerInterface)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion OpenAccessInternals
    }
}
