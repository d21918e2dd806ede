/*
 * Models a reference, inside an atomic software component, to a client-server operation that is
 * required through an R-port. It holds two object references, a context port and a target
 * operation, each exposed through a property descriptor that is created on first use and reads or
 * writes the private field through lambdas. XML reading clears both references and then fills each
 * one from its element in a fixed order, while writing emits each reference only when its export
 * path is non-empty. Copies are made through the protected copy constructor, and a target-deletion
 * notification deletes the owning element.
 */
using System;
using System.Linq;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    [ContextID(101, 700, 282)]
    [Telerik.OpenAccess.Persistent]
    public class ROperationInAtomicSwcInstanceRef: OperationInAtomicSwcInstanceRef, ObjectReference.ITargetDeletionObserver, IROperationInAtomicSwcInstanceRef
    {

        #region ITargetDeletionObserver Members

        /// <summary>
        /// Ignores which descriptor was deleted and deletes the whole owner instead of just
        /// clearing the reference, so losing either referenced target removes the element that
        /// contains this instance reference.
        /// </summary>
        public void OnTargetDeletion(IBaseDescriptor orDescriptor)
        {
            Owner.Delete();
        }

        #endregion

        #region c-tor

        /// <summary>
        /// ORM c-tor
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ROperationInAtomicSwcInstanceRef()
        {
        }

        public ROperationInAtomicSwcInstanceRef(BaseElement owner)
            : base(owner)
        {
        }

        protected ROperationInAtomicSwcInstanceRef(ROperationInAtomicSwcInstanceRef source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region reference relations
        /// <summary>
        /// Stays null until the descriptor's setter assigns it, and WriteToXml relies on that null
        /// to skip the element.
        /// </summary>
        private ObjectReference contextRPortRef;
        private IORPropertyDescriptor<IRPortPrototype> contextRPortRefDescriptor;
        /// <summary>
        /// ContextRPortRef
        /// ZalmeRa specific comment:
        /// Context R-Port, in which the operation is called.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IRPortPrototype> ContextRPortRef
        {
            get
            {
                // The descriptor is built once and cached, so every caller shares one instance;
                // its getter and setter lambdas cast the owner back to this type to reach the
                // private field directly.
                if (contextRPortRefDescriptor == null)
                {
                    // Nothing is added to the checks here, so the descriptor works with whatever
                    // the Checks constructor sets up by default.
                    var checks = new ORPropertyDescriptor<IRPortPrototype>.Checks();
                    var descriptor = new ORPropertyDescriptor<IRPortPrototype>("ContextRPortRef",
                        this,
                        owner => ((ROperationInAtomicSwcInstanceRef)owner).contextRPortRef,
                        (owner, value) => ((ROperationInAtomicSwcInstanceRef)owner).contextRPortRef = value,
                        checks,
                        true,
                        true);
                    contextRPortRefDescriptor = descriptor;
                }
                return contextRPortRefDescriptor;
            }
        }
        /// <summary>
        /// Backing field for the operation reference, following the same null-until-set rule as the
        /// context port field.
        /// </summary>
        private ObjectReference targetRequiredOperationRef;
        private IORPropertyDescriptor<AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation> targetRequiredOperationRefDescriptor;
        /// <summary>
        /// TargetRequiredOperationRef
        /// ZalmeRa specific comment:
        /// Reference to an operation defined in a PortInterface.
        ///
        /// This operation references a real operation. It is used to describe, that this context port is called with the referenced operation.
        ///
        /// A new operation of type Operation can be created, when used with the Creator.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation> TargetRequiredOperationRef
        {
            get
            {
                // Same lazy, cached pattern as ContextRPortRef, with the lambdas bound to the
                // operation field.
                if (targetRequiredOperationRefDescriptor == null)
                {
                    var checks = new ORPropertyDescriptor<AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation>.Checks();
                    var descriptor = new ORPropertyDescriptor<AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation>("TargetRequiredOperationRef",
                        this,
                        owner => ((ROperationInAtomicSwcInstanceRef)owner).targetRequiredOperationRef,
                        (owner, value) => ((ROperationInAtomicSwcInstanceRef)owner).targetRequiredOperationRef = value,
                        checks,
                        true,
                        true);
                    targetRequiredOperationRefDescriptor = descriptor;
                }
                return targetRequiredOperationRefDescriptor;
            }
        }
        #endregion reference relations

        #region ICloneableEntity Implementation
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Hands the copy work to the protected constructor, which passes the source, new owner
            // and copy protocol to the base class.
            return new ROperationInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
        }
        #endregion


        #region XML Support

        /// <summary>
        /// Method for reading the ROperationInAtomicSwcInstanceRef element from XML file.
        /// </summary>
        /// <param name="reader">Reader which provides access to the XML file</param>
        /// <param name="header">Metamodel version information</param>
        public override void ReadFromXml(System.Xml.XmlReader reader,
            torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            // The base content is read first, so the reader sits at this element's own children;
            // the port reference is then expected before the operation reference.
            base.ReadFromXml(reader, header);

            // The reference is cleared before the check, so if the CONTEXT-R-PORT-REF element is
            // absent the reference ends up empty instead of keeping an earlier value.
            ContextRPortRef.Clear();
            if (reader.IsStartElement("CONTEXT-R-PORT-REF", reader.NamespaceURI))
            {
                string path;
                string adtiveModuleName;
                // The helper returns the reference content and passes out the path and module
                // name, and all three are stored in the reference together.
                ContextRPortRef.Set(EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out adtiveModuleName), path, adtiveModuleName);
            }

            // Cleared for the same reason as the port reference, so a missing
            // TARGET-REQUIRED-OPERATION-REF element leaves this reference empty.
            TargetRequiredOperationRef.Clear();
            if (reader.IsStartElement("TARGET-REQUIRED-OPERATION-REF", reader.NamespaceURI))
            {
                string path;
                string adtiveModuleName;
                TargetRequiredOperationRef.Set(EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out adtiveModuleName), path, adtiveModuleName);
            }

        }

        /// <summary>
        /// Method for writing the ROperationInAtomicSwcInstanceRef element to XML file.
        /// </summary>
        /// <param name="writer">Writer which provides access to the XML file</param>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // Base content is written first so the child elements come out in the same order
            // ReadFromXml expects them.
            base.WriteToXml(writer);

            if (contextRPortRef != null)
            {
                var orState = contextRPortRef.ReferenceState;
                // The element is written only when the export path is neither null nor empty; a
                // reference with an empty path is left out of the output entirely.
                if (orState.ExportInformation.Path != null && !orState.ExportInformation.Path.Equals(""))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, contextRPortRef, "CONTEXT-R-PORT-REF");
                }
            }

            if (targetRequiredOperationRef != null)
            {
                // Uses the same path test as the port reference, so an operation reference without
                // a usable export path is not written.
                if (targetRequiredOperationRef.ReferenceState.ExportInformation.Path != null && !targetRequiredOperationRef.ReferenceState.ExportInformation.Path.Equals(""))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, targetRequiredOperationRef, "TARGET-REQUIRED-OPERATION-REF");
                }
            }

        }
        #endregion
    }
}
