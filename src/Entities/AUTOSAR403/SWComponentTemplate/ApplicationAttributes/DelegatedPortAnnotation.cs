/*
 * Adds to a general annotation one persisted string, the SIGNAL-FAN literal, which is read from
 * and written to XML after the base class's content. The value is kept as plain text. The static
 * constructor, OpenAccessEnhancedGetManagedFieldCount and the Replace and Provide overrides give
 * it field number zero past GeneralAnnotation's managed fields, so the persistence state manager
 * can load and store it.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// An annotation of a delegation port: whether its signals fan out to several ports (SIGNAL-FAN: NFOLD or SINGLE).
    /// </summary>
    [ContextID(101, 700, 136)]
    [Telerik.OpenAccess.Persistent]
    public class DelegatedPortAnnotation : GeneralAnnotation, IDelegatedPortAnnotation
    {
        /// <summary>
        /// Managed field count of GeneralAnnotation and its bases; signalFan's field number is this
        /// count plus 0.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private string signalFan;

        [TransientField]
        private IPrimitiveDescriptor<string> signalFanDescriptor;

        static DelegatedPortAnnotation()
        {
            OpenAccessEnhancedInheritedFieldCount = GeneralAnnotation.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(DelegatedPortAnnotation).GetField("signalFan", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SignalFan"),
            };
            PersistentClassesRegistry.RegisterType(typeof(DelegatedPortAnnotation), null, fields, typeof(GeneralAnnotation), () => new DelegatedPortAnnotation());
        }

        [Obsolete("Only ORM purposes")]
        protected DelegatedPortAnnotation()
        {
        }

        public DelegatedPortAnnotation(BaseElement owner)
            : base(owner)
        {
        }

        protected DelegatedPortAnnotation(DelegatedPortAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The SIGNAL-FAN literal (NFOLD or SINGLE); null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> SignalFan
        {
            get
            {
                // Reads and writes the field directly, without going through the state manager.
                return this.signalFanDescriptor ?? (this.signalFanDescriptor = new PrimitiveDescriptor<string>(
                    "SignalFan", this, owner => ((DelegatedPortAnnotation)owner).signalFan, (owner, value) => ((DelegatedPortAnnotation)owner).signalFan = value, new PrimitiveDescriptor<string>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DelegatedPortAnnotation(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Reset first so a re-read without SIGNAL-FAN leaves no old value behind.
            this.signalFan = null;
            if (reader.IsStartElement("SIGNAL-FAN", reader.NamespaceURI))
            {
                // An empty SIGNAL-FAN element with no attributes counts as absent: it is skipped,
                // signalFan stays null and nothing is written back. An element with content, or an
                // empty one that has attributes, is read as text, so the latter gives an empty
                // string, and the attributes themselves are not stored.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.signalFan = reader.ReadElementContentAsString();
                    // Moves to the next content node so the reader stands on whatever follows.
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
            // Null writes nothing, while an empty string still writes the element with empty
            // content.
            if (this.signalFan != null)
            {
                writer.WriteElementString("SIGNAL-FAN", this.signalFan);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Adds one field to GeneralAnnotation's count, so a subclass starts its numbering at
            // the returned value.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Only offset 0 is signalFan; every other field number, including those of the base
            // classes, goes to the base implementation.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.signalFan = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField: gives the state manager the current
            // string for offset 0.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.signalFan);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
