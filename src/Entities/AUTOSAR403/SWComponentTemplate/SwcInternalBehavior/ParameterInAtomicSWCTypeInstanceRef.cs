/*
 * Holds a parameter instance reference made of four object references: a port prototype, a root
 * parameter data prototype, an ordered list of context data prototypes and a target data
 * prototype. Each role is reached through a descriptor that is built on first access and reads and
 * writes the private backing field through lambdas. ReadFromXml clears each role and then fills it
 * from the matching XML elements in a fixed order. WriteToXml emits the roles in that same order,
 * so a read followed by a write keeps element order. Copies go through CreateElementForCopy and
 * the protected copy constructor.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    [ContextIDAttribute(101, 700, 117)]
    [Persistent]
    public class ParameterInAtomicSWCTypeInstanceRef : ARObject, IParameterInAtomicSWCTypeInstanceRef
    {
        /// <summary>
        /// Backing field for the port role, set only through the PortPrototypeRef descriptor's
        /// setter lambda; null means no port reference, and WriteToXml then writes nothing for it.
        /// </summary>
        private ObjectReference portPrototypeRef;
        /// <summary>
        /// Cached descriptor; it stays null until PortPrototypeRef is first read.
        /// </summary>
        private IORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef>
            portPrototypeRefDescriptor;

        private ObjectReference rootParameterDataPrototypeRef;

        private IORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef>
            rootParameterDataPrototypeRefDescriptor;
        /// <summary>
        /// Starts as an empty list, so WriteToXml can read Count without a null check; the list
        /// descriptor wraps this list object itself.
        /// </summary>
        private IList<ObjectReference> contextDataPrototypeRef = new List<ObjectReference>();
        private IORListDescriptor<IApplicationCompositeElementDataPrototype> contextDataPrototypeRefDesriptor;

        /// <summary>
        /// Backing field for the target role; a null value or an empty export path leaves it out of
        /// the written XML.
        /// </summary>
        private ObjectReference targetDataPrototypeRef;

        private IORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef>
            targetDataPrototypeRefDescriptor;

        /// <summary>
        /// Deletes the owning element rather than just clearing a field, so an instance ref whose
        /// target is gone removes its owner along with it.
        /// </summary>
        public void OnTargetDeletion(IBaseDescriptor orDescriptor)
        {
            Owner.Delete();
        }

        #region boilerplate

        /// <summary>
        /// Parameterless constructor kept for the persistence layer; the Obsolete marker steers
        /// ordinary code to the owner-taking constructor.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected ParameterInAtomicSWCTypeInstanceRef()
        {
        }

        /// <summary>
        /// Normal constructor; the new instance is attached to the given owner by the base class.
        /// </summary>
        public ParameterInAtomicSWCTypeInstanceRef(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor used by CreateElementForCopy; its body is empty, so all copying of
        /// state is left to the base constructor.
        /// </summary>
        protected ParameterInAtomicSWCTypeInstanceRef(ParameterInAtomicSWCTypeInstanceRef source,
            IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// The directly contained role PortPrototypeRef.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef> PortPrototypeRef
        {
            get
            {
                // Built once and cached, so every read of the property returns the same descriptor
                // instance.
                if (portPrototypeRefDescriptor == null)
                {
                    // The getter and setter cast the owner back to this class and access
                    // portPrototypeRef directly, so the descriptor holds no separate copy of the
                    // value.
                    ORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef> descriptor =
                        new ORPropertyDescriptor
                            <ParameterInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef>(@"PortPrototypeRef",
                            this, owner => ((ParameterInAtomicSWCTypeInstanceRef) owner).portPrototypeRef
                            , (owner, value) => ((ParameterInAtomicSWCTypeInstanceRef) owner).portPrototypeRef = value
                            , new ORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef>.Checks()
                            , true, false);
                    portPrototypeRefDescriptor = descriptor;
                }

                return portPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// The directly contained role RootParameterDataPrototypeRef.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef>
            RootParameterDataPrototypeRef
        {
            get
            {
                if (rootParameterDataPrototypeRefDescriptor == null)
                {
                    // Same lazy pattern as the port role, bound to the
                    // rootParameterDataPrototypeRef field.
                    ORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef>
                        descriptor = new ORPropertyDescriptor
                            <ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef>(
                            @"RootParameterDataPrototypeRef", this, owner =>
                                ((ParameterInAtomicSWCTypeInstanceRef) owner).rootParameterDataPrototypeRef
                                , (owner, value) => ((ParameterInAtomicSWCTypeInstanceRef) owner).rootParameterDataPrototypeRef = value
                                , new ORPropertyDescriptor
                                    <ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef>.Checks
                                (), true, false);
                    rootParameterDataPrototypeRefDescriptor = descriptor;
                }

                return rootParameterDataPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// The directly contained role ContextDataPrototypeRef.
        /// </summary>
        [UncheckedGetter]
        public IORListDescriptor<IApplicationCompositeElementDataPrototype> ContextDataPrototypeRef
        {
            get
            {
                if (contextDataPrototypeRefDesriptor == null)
                {
                    // Unlike the single-valued roles, this descriptor gets only a getter, because
                    // the list field is changed in place and never replaced.
                    ORListDescriptor<IApplicationCompositeElementDataPrototype> descriptor =
                        new ORListDescriptor<IApplicationCompositeElementDataPrototype>
                            (@"ContextDataPrototypeRef", this, owner => ((ParameterInAtomicSWCTypeInstanceRef) owner).contextDataPrototypeRef
                            , new ORListDescriptor<IApplicationCompositeElementDataPrototype>.Checks(), true, null, 0, 255);
                    contextDataPrototypeRefDesriptor = descriptor;
                }

                return contextDataPrototypeRefDesriptor;
            }
        }

        /// <summary>
        /// The directly contained role TargetDataPrototypeRef.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef>
            TargetDataPrototypeRef
        {
            get
            {
                if (targetDataPrototypeRefDescriptor == null)
                {
                    // Same pattern as the other single references, except that the last
                    // constructor argument is true here while the port and root roles pass false.
                    ORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef>
                        descriptor = new ORPropertyDescriptor
                            <ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef>(
                            @"TargetDataPrototypeRef", this, owner =>
                                ((ParameterInAtomicSWCTypeInstanceRef) owner).targetDataPrototypeRef
                                , (owner, value) => ((ParameterInAtomicSWCTypeInstanceRef) owner).targetDataPrototypeRef = value
                                , new ORPropertyDescriptor
                                    <ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef>.Checks(),
                            true, true);
                    targetDataPrototypeRefDescriptor = descriptor;
                }

                return targetDataPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// Creates the copy through the protected copy constructor, which passes the new owner and
        /// copy protocol to the base class.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ParameterInAtomicSWCTypeInstanceRef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// The base content is read first, so the reader is positioned on this element's own
        /// children when the role checks below begin.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            ((IPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef>) PortPrototypeRef)
                .Clear();
            // The port role has just been cleared, so when this element is absent the role stays
            // empty instead of keeping a value from an earlier read.
            if (reader.IsStartElement(@"PORT-PROTOTYPE-REF", reader.NamespaceURI))
            {
                string targetNSpace;
                string targetType;
                // Returns the reference text and gives back the target namespace and type through
                // the out parameters.
                string field = XmlReaderHelper.ReadObjectReferenceContent(reader, out targetNSpace, out targetType);

                PortPrototypeRef.Set(field, targetNSpace, targetType);
            }

            ((IPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef>)
                RootParameterDataPrototypeRef).Clear();
            // Read only after the port element, so this order must match the order in which
            // WriteToXml writes the elements.
            if (reader.IsStartElement(@"ROOT-PARAMETER-DATA-PROTOTYPE-REF", reader.NamespaceURI))
            {
                string targetNSpace;
                string targetType;
                string field = XmlReaderHelper.ReadObjectReferenceContent(reader, out targetNSpace, out targetType);

                RootParameterDataPrototypeRef.Set(field, targetNSpace, targetType);
            }

            ((IListDescriptor<IApplicationCompositeElementDataPrototype>) ContextDataPrototypeRef).Clear();
            // Tests only the local name, with no start-element or namespace check, and repeats for
            // consecutive matching elements; zero matches leaves the list empty, and three in a
            // row add three references in document order. The loop ends only because
            // ReadObjectReferenceContent moves the reader past each element.
            while (reader.LocalName.Equals(@"CONTEXT-DATA-PROTOTYPE-REF"))
            {
                string targetNSpace;
                string targetType;
                string field = XmlReaderHelper.ReadObjectReferenceContent(reader, out targetNSpace, out targetType);

                ContextDataPrototypeRef.Add(field, targetNSpace, targetType);
            }

            ((IPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef>)
                TargetDataPrototypeRef).Clear();
            // Handled last, after all context references have been read.
            if (reader.IsStartElement(@"TARGET-DATA-PROTOTYPE-REF", reader.NamespaceURI))
            {
                string targetNSpace;
                string targetType;
                string field = XmlReaderHelper.ReadObjectReferenceContent(reader, out targetNSpace, out targetType);

                TargetDataPrototypeRef.Set(field, targetNSpace, targetType);
            }
        }

        /// <summary>
        /// The base content is written first, then the roles in the same order that ReadFromXml
        /// expects them.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // A reference is written only when it is not null and its export path is non-empty;
            // otherwise the element is silently left out.
            if (portPrototypeRef
                != null)
            {
                ObjectReferenceState path = portPrototypeRef.ReferenceState;
                if (!string.IsNullOrEmpty(path.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, portPrototypeRef,
                        @"PORT-PROTOTYPE-REF");
                }
            }

            if (rootParameterDataPrototypeRef != null)
            {
                ObjectReferenceState path = rootParameterDataPrototypeRef.ReferenceState;
                if (!string.IsNullOrEmpty(path.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer,
                        rootParameterDataPrototypeRef, @"ROOT-PARAMETER-DATA-PROTOTYPE-REF");
                }
            }

            // Each item is checked on its own: for three references where the middle one has an
            // empty export path, two elements are written and the rest keep their order.
            if (contextDataPrototypeRef.Count > 0)
            {
                foreach (ObjectReference item in contextDataPrototypeRef)
                {
                    ObjectReferenceState path = item.ReferenceState;
                    if (!string.IsNullOrEmpty(path.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, item, @"CONTEXT-DATA-PROTOTYPE-REF");
                    }
                }
            }

            // Same rule as the other single references, with the export path read inline instead
            // of through a local variable.
            if (targetDataPrototypeRef
                != null)
            {
                if (!string.IsNullOrEmpty(
                    targetDataPrototypeRef.ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer,
                        targetDataPrototypeRef, @"TARGET-DATA-PROTOTYPE-REF");
                }
            }
        }

        #endregion
    }
}
