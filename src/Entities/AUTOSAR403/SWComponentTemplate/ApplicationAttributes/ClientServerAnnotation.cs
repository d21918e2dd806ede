/*
 * Adds to a general annotation a persisted reference to one client-server operation, stored as an
 * ObjectReference and exposed through the OperationRef descriptor. ReadFromXml and WriteToXml
 * carry it as the OPERATION-REF element after the base class's content. The static constructor,
 * OpenAccessEnhancedGetManagedFieldCount and the Replace and Provide overrides give it field
 * number zero past GeneralAnnotation's managed fields, so the persistence state manager can load
 * and store it.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// An annotation of a port about one operation of its client server interface (OPERATION-REF).
    /// </summary>
    [ContextID(101, 700, 120)]
    [Telerik.OpenAccess.Persistent]
    public class ClientServerAnnotation : GeneralAnnotation, IClientServerAnnotation
    {
        /// <summary>
        /// Managed field count of GeneralAnnotation and its bases; operationRef's field number is
        /// this count plus 0.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null when no OPERATION-REF is set; WriteToXml tests this field directly.
        /// </summary>
        private ObjectReference operationRef;

        [TransientField]
        private IORPropertyDescriptor<IClientServerOperation> operationRefDescriptor;

        static ClientServerAnnotation()
        {
            OpenAccessEnhancedInheritedFieldCount = GeneralAnnotation.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerAnnotation).GetField("operationRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "OperationRef"),
            };
            PersistentClassesRegistry.RegisterType(typeof(ClientServerAnnotation), null, fields, typeof(GeneralAnnotation), () => new ClientServerAnnotation());
        }

        [Obsolete("Only ORM purposes")]
        protected ClientServerAnnotation()
        {
        }

        public ClientServerAnnotation(BaseElement owner)
            : base(owner)
        {
        }

        protected ClientServerAnnotation(ClientServerAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The annotated operation (OPERATION-REF).</summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IClientServerOperation> OperationRef
        {
            get
            {
                // The getter and setter use the field directly rather than going through the state
                // manager.
                return this.operationRefDescriptor ?? (this.operationRefDescriptor = new ORPropertyDescriptor<IClientServerOperation>(
                    "OperationRef", this, owner => ((ClientServerAnnotation)owner).operationRef, (owner, value) => ((ClientServerAnnotation)owner).operationRef = value, new ORPropertyDescriptor<IClientServerOperation>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ClientServerAnnotation(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Clearing first makes a re-read without OPERATION-REF leave no stale reference
            // behind.
            this.OperationRef.Clear();
            if (reader.IsStartElement("OPERATION-REF", reader.NamespaceURI))
            {
                // The helper returns the path and passes the destination and reference base out;
                // Set takes all three together.
                string path = XmlReaderHelper.ReadObjectReferenceContent(reader, out string destination, out string referenceBase);
                this.OperationRef.Set(path, destination, referenceBase);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Nothing is written when no reference is set, which matches ReadFromXml treating a
            // missing element as no reference.
            if (this.operationRef != null)
            {
                XmlReaderHelper.WriteObjectReference(writer, this.operationRef, "OPERATION-REF");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Adds one field to GeneralAnnotation's count; if that count is 6, operationRef is
            // field 6 and this returns 7, where a subclass would start its numbering.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count gives 0 for operationRef; any other result belongs
            // to a base class and is passed on.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.operationRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of the replace step: hands the current reference to the state manager
            // for offset 0, and other numbers go to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.operationRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
