/*
 * Holds an event that refers to an internal triggering point without owning it. The reference
 * lives in one ObjectReference field, reached through a descriptor built on first use. XML reading
 * and writing run the base class first and then handle EVENT-SOURCE-REF. The ORM hooks number that
 * field right after the fields of RTEEvent, matching the single entry the static constructor
 * registers.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The event that starts a runnable when an internal trigger is raised (EVENT-SOURCE-REF).
    /// </summary>
    [ContextID(101, 700, 309)]
    [Telerik.OpenAccess.Persistent]
    public class InternalTriggerOccurredEvent : RTEEvent, IInternalTriggerOccurredEvent
    {
        /// <summary>
        /// Count of fields managed by RTEEvent and its bases; eventSourceRef is numbered right
        /// after them.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private ObjectReference eventSourceRef;

        /// <summary>
        /// Cached on first use of EventSourceRef; transient, so the ORM does not store it.
        /// </summary>
        [TransientField]
        private IORPropertyDescriptor<IInternalTriggeringPoint> eventSourceRefDescriptor;

        static InternalTriggerOccurredEvent()
        {
            OpenAccessEnhancedInheritedFieldCount = RTEEvent.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalTriggerOccurredEvent).GetField("eventSourceRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "EventSourceRef"),
            };
            // Registers RTEEvent as the base type. The factory calls the protected parameterless
            // constructor.
            PersistentClassesRegistry.RegisterType(typeof(InternalTriggerOccurredEvent), null, fields, typeof(RTEEvent), () => new InternalTriggerOccurredEvent());
        }

        [Obsolete("Only ORM purposes")]
        protected InternalTriggerOccurredEvent()
        {
        }

        /// <summary>Creates the element in the given owner, with a new default name.</summary>
        public InternalTriggerOccurredEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "InternalTriggerOccurredEvent", null), owner)
        {
        }

        /// <summary>
        /// Uses the name as given. The owner-only overload above passes a generated default name
        /// here.
        /// </summary>
        public InternalTriggerOccurredEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Reached only through CreateElementForCopy; it hands everything to the base and sets
        /// eventSourceRef itself nowhere.
        /// </summary>
        protected InternalTriggerOccurredEvent(InternalTriggerOccurredEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The triggering point that raises the trigger (EVENT-SOURCE-REF).</summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IInternalTriggeringPoint> EventSourceRef
        {
            get
            {
                // Unlike a child descriptor, there is no factory lambda. The field holds only a
                // reference, so it can be set or cleared but not created.
                return this.eventSourceRefDescriptor ?? (this.eventSourceRefDescriptor = new ORPropertyDescriptor<IInternalTriggeringPoint>(
                    "EventSourceRef", this, owner => ((InternalTriggerOccurredEvent)owner).eventSourceRef, (owner, value) => ((InternalTriggerOccurredEvent)owner).eventSourceRef = value, new ORPropertyDescriptor<IInternalTriggeringPoint>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new InternalTriggerOccurredEvent(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Cleared before reading so that, when EVENT-SOURCE-REF is absent, no reference from
            // the object's earlier state remains.
            this.EventSourceRef.Clear();
            if (reader.IsStartElement("EVENT-SOURCE-REF", reader.NamespaceURI))
            {
                // The element content gives the path. The destination and reference base come back
                // through out parameters and are stored together with it.
                string path = XmlReaderHelper.ReadObjectReferenceContent(reader, out string destination, out string referenceBase);
                this.EventSourceRef.Set(path, destination, referenceBase);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // A null reference writes nothing, so a cleared reference reads back as absent.
            if (this.eventSourceRef != null)
            {
                XmlReaderHelper.WriteObjectReference(writer, this.eventSourceRef, "EVENT-SOURCE-REF");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // One own field: with 10 inherited fields, eventSourceRef is field 10 and this returns
            // 11.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count gives 0 only for eventSourceRef; every other number
            // goes to RTEEvent.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.eventSourceRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same numbering as the replace switch, but it hands the current reference to the
            // state manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.eventSourceRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
