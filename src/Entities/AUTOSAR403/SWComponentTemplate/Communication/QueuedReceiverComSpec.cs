/*
 * Models a receiver com spec that adds an optional unsigned queue length to what ReceiverComSpec
 * holds. The static constructor registers that one persistent field with the OpenAccess registry.
 * The QueueLength descriptor reads and writes the same field for editors. ReadFromXml and
 * WriteToXml carry it in a QUEUE-LENGTH element that follows the base class's content. The
 * OpenAccess methods find this class's field by subtracting the number of fields its base classes
 * manage from the global field number.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// The communication attributes of a queued data element of a required port: the length of its queue.
    /// </summary>
    [ContextID(101, 700, 163)]
    [Telerik.OpenAccess.Persistent]
    public class QueuedReceiverComSpec : ReceiverComSpec, IQueuedReceiverComSpec
    {
        /// <summary>
        /// Number of persistent fields managed by ReceiverComSpec and its bases; this class's own
        /// field numbers start right after it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private uint? queueLength;

        /// <summary>
        /// Cached descriptor; TransientField keeps it out of persistence, and the QueueLength
        /// getter builds it again when needed.
        /// </summary>
        [TransientField]
        private IPrimitiveDescriptor<uint?> queueLengthDescriptor;

        static QueuedReceiverComSpec()
        {
            // Set before anything else, because every field-number switch below subtracts it.
            OpenAccessEnhancedInheritedFieldCount = ReceiverComSpec.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(QueuedReceiverComSpec).GetField("queueLength", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "QueueLength"),
            };
            // Registers the type under ReceiverComSpec, with a factory that calls the protected
            // parameterless constructor.
            PersistentClassesRegistry.RegisterType(typeof(QueuedReceiverComSpec), null, fields, typeof(ReceiverComSpec), () => new QueuedReceiverComSpec());
        }

        [Obsolete("Only ORM purposes")]
        protected QueuedReceiverComSpec()
        {
        }

        public QueuedReceiverComSpec(BaseElement owner)
            : base(owner)
        {
        }

        protected QueuedReceiverComSpec(QueuedReceiverComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The QUEUE-LENGTH; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> QueueLength
        {
            get
            {
                // Built on first access and reused afterwards; the lambdas read and write
                // queueLength directly on the owner passed in.
                return this.queueLengthDescriptor ?? (this.queueLengthDescriptor = new PrimitiveDescriptor<uint?>(
                    "QueueLength", this, owner => ((QueuedReceiverComSpec)owner).queueLength, (owner, value) => ((QueuedReceiverComSpec)owner).queueLength = value, new PrimitiveDescriptor<uint?>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new QueuedReceiverComSpec(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its elements first, so QUEUE-LENGTH is only found if it follows them,
            // which is the order WriteToXml produces.
            base.ReadFromXml(reader, header);
            // Reset first, so a document without QUEUE-LENGTH leaves null instead of a value from
            // an earlier read.
            this.queueLength = null;
            if (reader.IsStartElement("QUEUE-LENGTH", reader.NamespaceURI))
            {
                // An empty element with no attributes, such as <QUEUE-LENGTH/>, is skipped and
                // leaves null; any other form is read through ReadCustomUInt.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.queueLength = XmlReaderHelper.ReadCustomUInt(reader);
                    reader.MoveToContent();
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Nothing is written for null, so a null value read back stays null.
            if (this.queueLength != null)
            {
                writer.WriteElementString("QUEUE-LENGTH", this.queueLength.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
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
            // Example: if the base classes manage 4 fields, field number 4 gives offset 0 and is
            // queueLength, while 0 to 3 go to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.queueLength = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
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
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.queueLength);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
