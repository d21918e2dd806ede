/*
 * Models a request for transmission acknowledgement that carries an optional timeout as a double.
 * The static constructor registers that one field with the OpenAccess registry under ARObject. The
 * Timeout descriptor reads and writes the field for editors. ReadFromXml and WriteToXml carry it
 * in a TIMEOUT element that follows whatever ARObject reads and writes. Field numbers from
 * OpenAccess are shifted by the count of fields ARObject manages, so offset 0 is timeout and every
 * other number goes to the base.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// The request of a sender to be told when its data has been sent (TRANSMISSION-ACKNOWLEDGE),
    /// with the TIMEOUT in seconds after which the acknowledgement counts as missing.
    /// </summary>
    [ContextID(101, 700, 961)]
    [Telerik.OpenAccess.Persistent]
    public class TransmissionAcknowledgementRequest : ARObject, ITransmissionAcknowledgementRequest
    {
        /// <summary>
        /// Count of persistent fields managed by ARObject; subtracting it turns a global field
        /// number into this class's offset.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private double? timeout;

        [TransientField]
        private IPrimitiveDescriptor<double?> timeoutDescriptor;

        static TransmissionAcknowledgementRequest()
        {
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(TransmissionAcknowledgementRequest).GetField("timeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Timeout"),
            };
            // The factory passed here uses the protected parameterless constructor kept for the
            // ORM.
            PersistentClassesRegistry.RegisterType(typeof(TransmissionAcknowledgementRequest), null, fields, typeof(ARObject), () => new TransmissionAcknowledgementRequest());
        }

        [Obsolete("Only ORM purposes")]
        protected TransmissionAcknowledgementRequest()
        {
        }

        public TransmissionAcknowledgementRequest(BaseElement owner)
            : base(owner)
        {
        }

        protected TransmissionAcknowledgementRequest(TransmissionAcknowledgementRequest source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The TIMEOUT in seconds; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<double?> Timeout
        {
            get
            {
                // Created once on first use and cached in a transient field, so it is not
                // persisted; the lambdas go straight to the timeout field.
                return this.timeoutDescriptor ?? (this.timeoutDescriptor = new PrimitiveDescriptor<double?>(
                    "Timeout", this, owner => ((TransmissionAcknowledgementRequest)owner).timeout, (owner, value) => ((TransmissionAcknowledgementRequest)owner).timeout = value, new PrimitiveDescriptor<double?>.Checks(), true, true));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TransmissionAcknowledgementRequest(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its elements first; TIMEOUT is only found if it follows them, which
            // matches the order WriteToXml produces.
            base.ReadFromXml(reader, header);
            // Cleared up front so a missing TIMEOUT element yields null rather than a stale value.
            this.timeout = null;
            if (reader.IsStartElement("TIMEOUT", reader.NamespaceURI))
            {
                // An empty TIMEOUT element without attributes is skipped and leaves null;
                // otherwise the content is read through ReadCustomDouble and the reader moved to
                // the next content node.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.timeout = XmlReaderHelper.ReadCustomDouble(reader);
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
            if (this.timeout != null)
            {
                // Invariant formatting keeps the decimal point independent of the current culture,
                // so 0.5 is written as 0.5 even where the local separator is a comma.
                writer.WriteElementString("TIMEOUT", this.timeout.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The one added field is counted on top of the inherited ones, so a subclass would
            // number its own fields after timeout.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.timeout = this.OpenAccessEnhancedStateManager.ReplacingNullableField<double>(this, fieldNumber);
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
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.timeout);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
