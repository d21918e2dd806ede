/*
 * Models the event that starts a runnable when an operation of a provided port is invoked, holding
 * one optional OPERATION-IREF child that is persisted with Telerik OpenAccess and read and written
 * as XML. The static constructor takes the field count of RTEEvent as the offset and registers the
 * operationIref field after it. The OperationIref descriptor is created on first use and reaches
 * the private field through lambdas. ReadFromXml reads through that descriptor after the base
 * class has read its part, and WriteToXml emits the child after the base content.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The event that starts a runnable when a client invokes an operation of a provided port (OPERATION-IREF).
    /// </summary>
    [ContextID(101, 700, 311)]
    [Telerik.OpenAccess.Persistent]
    public class OperationInvokedEvent : RTEEvent, IOperationInvokedEvent
    {
        /// <summary>
        /// Number of persistent fields RTEEvent and its bases manage; fixed in the static
        /// constructor and used to offset this class's field number.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The instance reference to the invoked operation, or null when OPERATION-IREF is absent.
        /// </summary>
        private POperationInAtomicSwcInstanceRef operationIref;

        /// <summary>
        /// Lazily built descriptor; transient, so the ORM neither stores nor loads it.
        /// </summary>
        [TransientField]
        private ICreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef> operationIrefDescriptor;

        static OperationInvokedEvent()
        {
            OpenAccessEnhancedInheritedFieldCount = RTEEvent.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(OperationInvokedEvent).GetField("operationIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "OperationIref"),
            };
            // The field is looked up by the string "operationIref", so this string has to follow
            // any rename of the field; the factory lambda gives the ORM a way to create blank
            // instances.
            PersistentClassesRegistry.RegisterType(typeof(OperationInvokedEvent), null, fields, typeof(RTEEvent), () => new OperationInvokedEvent());
        }

        /// <summary>
        /// Used only by the factory registered above; it leaves operationIref null.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected OperationInvokedEvent()
        {
        }

        /// <summary>Creates the element in the given owner, with a new default name.</summary>
        public OperationInvokedEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "OperationInvokedEvent", null), owner)
        {
        }

        public OperationInvokedEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Sets no field of this class itself; what is copied is up to the base constructor and the
        /// copy protocol.
        /// </summary>
        protected OperationInvokedEvent(OperationInvokedEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The invoked operation in its port (OPERATION-IREF); null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef> OperationIref
        {
            get
            {
                // The factory passed here creates a new POperationInAtomicSwcInstanceRef owned by
                // the element the descriptor hands it, which is what SetNew in ReadFromXml relies
                // on.
                return this.operationIrefDescriptor ?? (this.operationIrefDescriptor = new CreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef, POperationInAtomicSwcInstanceRef>(
                    "OperationIref", this, owner => ((OperationInvokedEvent)owner).operationIref, (owner, value) => ((OperationInvokedEvent)owner).operationIref = value, owner => new POperationInAtomicSwcInstanceRef(owner), new CreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef, POperationInAtomicSwcInstanceRef>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new OperationInvokedEvent(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The child is only recognised right after the base content, so input with
            // OPERATION-IREF out of that order leaves the reference unset.
            if (reader.IsStartElement("OPERATION-IREF", reader.NamespaceURI))
            {
                // Keeps an existing reference object and reads into it; only when none is set is a
                // new one created.
                ARObject child = (ARObject)this.OperationIref.Value ?? (ARObject)this.OperationIref.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.OperationIref.Value != null)
            {
                // Clearing on absence means reading an element without OPERATION-IREF also drops a
                // reference set earlier.
                this.OperationIref.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An unset reference writes nothing, which reading turns back into a cleared value.
            if (this.operationIref != null)
            {
                writer.WriteStartElement("OPERATION-IREF");
                this.operationIref.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers at or above the inherited count belong to this class; e.g. with 8
            // inherited fields, field 8 maps to case 0 and field 3 goes on to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.operationIref = (POperationInAtomicSwcInstanceRef)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.operationIref);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
