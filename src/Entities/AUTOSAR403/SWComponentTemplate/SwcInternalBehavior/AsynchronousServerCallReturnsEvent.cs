/*
 * Stores and serializes an event that refers to an asynchronous server call result point, adding
 * one object reference to what RTEEvent stores. The static constructor records RTEEvent's managed
 * field count and registers the single field, which gets local index 0 in the replace and provide
 * methods. The EventSourceRef property hands out a descriptor that is created on first use and
 * reads and writes the backing field. ReadFromXml and WriteToXml both run the base class first and
 * then handle EVENT-SOURCE-REF.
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
    /// The event that starts a runnable when the result of an asynchronous server call is there (EVENT-SOURCE-REF).
    /// </summary>
    [ContextID(101, 700, 297)]
    [Telerik.OpenAccess.Persistent]
    public class AsynchronousServerCallReturnsEvent : RTEEvent, IAsynchronousServerCallReturnsEvent
    {
        /// <summary>
        /// Managed field count of RTEEvent and its bases; eventSourceRef is numbered directly after
        /// it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private ObjectReference eventSourceRef;

        /// <summary>
        /// Cached descriptor created by the EventSourceRef getter on first use.
        /// </summary>
        [TransientField]
        private IORPropertyDescriptor<IAsynchronousServerCallResultPoint> eventSourceRefDescriptor;

        static AsynchronousServerCallReturnsEvent()
        {
            OpenAccessEnhancedInheritedFieldCount = RTEEvent.OpenAccessEnhancedGetManagedFieldCount();
            // The field is looked up by name through reflection, so renaming eventSourceRef
            // without changing this string makes GetField return null.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(AsynchronousServerCallReturnsEvent).GetField("eventSourceRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "EventSourceRef"),
            };
            // Registers the type with RTEEvent as its base, plus a factory that calls the
            // protected parameterless constructor.
            PersistentClassesRegistry.RegisterType(typeof(AsynchronousServerCallReturnsEvent), null, fields, typeof(RTEEvent), () => new AsynchronousServerCallReturnsEvent());
        }

        /// <summary>
        /// Reached through the registry factory; sets no fields.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected AsynchronousServerCallReturnsEvent()
        {
        }

        /// <summary>Creates the element in the given owner, with a new default name.</summary>
        public AsynchronousServerCallReturnsEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "AsynchronousServerCallReturnsEvent", null), owner)
        {
        }

        public AsynchronousServerCallReturnsEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor for CreateElementForCopy; it passes all its arguments to the RTEEvent
        /// copy constructor.
        /// </summary>
        protected AsynchronousServerCallReturnsEvent(AsynchronousServerCallReturnsEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The result point whose call returned (EVENT-SOURCE-REF).</summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IAsynchronousServerCallResultPoint> EventSourceRef
        {
            get
            {
                // Built once and cached; the lambdas cast the owner back to this class to reach
                // eventSourceRef.
                return this.eventSourceRefDescriptor ?? (this.eventSourceRefDescriptor = new ORPropertyDescriptor<IAsynchronousServerCallResultPoint>(
                    "EventSourceRef", this, owner => ((AsynchronousServerCallReturnsEvent)owner).eventSourceRef, (owner, value) => ((AsynchronousServerCallReturnsEvent)owner).eventSourceRef = value, new ORPropertyDescriptor<IAsynchronousServerCallResultPoint>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AsynchronousServerCallReturnsEvent(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Cleared first, so input without EVENT-SOURCE-REF leaves the reference empty instead
            // of keeping an older target.
            this.EventSourceRef.Clear();
            if (reader.IsStartElement("EVENT-SOURCE-REF", reader.NamespaceURI))
            {
                // Reads the path together with its destination and reference base, and stores all
                // three in the descriptor.
                string path = XmlReaderHelper.ReadObjectReferenceContent(reader, out string destination, out string referenceBase);
                this.EventSourceRef.Set(path, destination, referenceBase);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The backing field is checked, so writing creates no descriptor; a null reference
            // writes no element.
            if (this.eventSourceRef != null)
            {
                XmlReaderHelper.WriteObjectReference(writer, this.eventSourceRef, "EVENT-SOURCE-REF");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // One own field above the inherited count, matching the single registry entry.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The local index is fieldNumber minus the inherited count. For example, if RTEEvent
            // reports 8, number 8 is eventSourceRef and 7 goes to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.eventSourceRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                // Any other number belongs to a base class.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same index mapping, but hands the field's current value to the state
            // manager.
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
