/*
 * Assigns a port to a named role: it keeps an object reference to the port and an optional ROLE
 * string, persisted through Telerik OpenAccess and read and written as XML. The static constructor
 * registers the two fields after the ones managed by ARObject, so they take own indexes 0 and 1.
 * Reading resets both values first and then fills them from PORT-PROTOTYPE-REF and ROLE, in that
 * order; writing emits them in the same order and skips any value that is null. The reference is
 * set through its descriptor, while ROLE is assigned to the field directly.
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
    /// The assignment of a port to the role that it plays for a service (PORT-PROTOTYPE-REF, ROLE).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class RoleBasedPortAssignment : ARObject, IRoleBasedPortAssignment
    {
        /// <summary>
        /// Count of fields managed by ARObject and its bases; the first own field has this number.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Stored reference to the port: path, destination and reference base as read from
        /// PORT-PROTOTYPE-REF.
        /// </summary>
        private ObjectReference portPrototypeRef;

        [TransientField]
        private IORPropertyDescriptor<IPortPrototype> portPrototypeRefDescriptor;

        /// <summary>
        /// The ROLE text, or null when the element was absent or empty without attributes.
        /// </summary>
        private string role;

        [TransientField]
        private IPrimitiveDescriptor<string> roleDescriptor;

        static RoleBasedPortAssignment()
        {
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleBasedPortAssignment).GetField("portPrototypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "PortPrototypeRef"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleBasedPortAssignment).GetField("role", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Role"),
            };
            // Both fields are found by their exact names through reflection; the second entry
            // differs from the first in its second flag.
            PersistentClassesRegistry.RegisterType(typeof(RoleBasedPortAssignment), null, fields, typeof(ARObject), () => new RoleBasedPortAssignment());
        }

        [Obsolete("Only ORM purposes")]
        protected RoleBasedPortAssignment()
        {
        }

        /// <summary>
        /// Takes only the owner: unlike the other constructors here, no name is created for this
        /// element.
        /// </summary>
        public RoleBasedPortAssignment(BaseElement owner)
            : base(owner)
        {
        }

        protected RoleBasedPortAssignment(RoleBasedPortAssignment source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The assigned port (PORT-PROTOTYPE-REF).</summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IPortPrototype> PortPrototypeRef
        {
            get
            {
                // The getter and setter lambdas reach portPrototypeRef on the owner passed in, so
                // the descriptor never holds the field's value itself.
                return this.portPrototypeRefDescriptor ?? (this.portPrototypeRefDescriptor = new ORPropertyDescriptor<IPortPrototype>(
                    "PortPrototypeRef", this, owner => ((RoleBasedPortAssignment)owner).portPrototypeRef, (owner, value) => ((RoleBasedPortAssignment)owner).portPrototypeRef = value, new ORPropertyDescriptor<IPortPrototype>.Checks(), true, false));
            }
        }

        /// <summary>The ROLE of the port; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                return this.roleDescriptor ?? (this.roleDescriptor = new PrimitiveDescriptor<string>(
                    "Role", this, owner => ((RoleBasedPortAssignment)owner).role, (owner, value) => ((RoleBasedPortAssignment)owner).role = value, new PrimitiveDescriptor<string>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RoleBasedPortAssignment(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Cleared before reading, so an input without PORT-PROTOTYPE-REF leaves no reference
            // from an earlier read.
            this.PortPrototypeRef.Clear();
            if (reader.IsStartElement("PORT-PROTOTYPE-REF", reader.NamespaceURI))
            {
                // The helper returns the reference path and puts the destination and reference
                // base into the out values; the three are passed on together to the descriptor.
                string path = XmlReaderHelper.ReadObjectReferenceContent(reader, out string destination, out string referenceBase);
                this.PortPrototypeRef.Set(path, destination, referenceBase);
            }

            // Reset first so ROLE ends up null whenever the input has no usable ROLE element.
            this.role = null;
            if (reader.IsStartElement("ROLE", reader.NamespaceURI))
            {
                // Decides whether ROLE has a value: "<ROLE>drive</ROLE>" gives "drive",
                // "<ROLE></ROLE>" is not an empty element and gives an empty string, an empty
                // element with an attribute also gives an empty string, and "<ROLE/>" leaves role
                // null.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.role = reader.ReadElementContentAsString();
                    reader.MoveToContent();
                }
                else
                {
                    // Steps past the empty element so the reader moves on to the next sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // A reference that is null is not written, so reading the result back clears the
            // reference again.
            if (this.portPrototypeRef != null)
            {
                XmlReaderHelper.WriteObjectReference(writer, this.portPrototypeRef, "PORT-PROTOTYPE-REF");
            }

            // Only null is skipped; an empty string is still written as a ROLE element.
            if (this.role != null)
            {
                writer.WriteElementString("ROLE", this.role);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Two own fields on top of the inherited ones.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Own index 0 is the port reference and 1 is the role; e.g. with 4 inherited fields,
            // field 5 is the role, and fields below 4 reach the default branch.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.portPrototypeRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.role = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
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
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.portPrototypeRef);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.role);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
