/*
 * Models a possibly conditional reference to a port prototype: a PORT-PROTOTYPE-REF with an
 * optional VARIATION-POINT child. Both fields are registered with the OpenAccess registry and are
 * exposed through descriptors that read and write them directly. In XML they follow the content of
 * ARObject, with the reference first and the variation point second. The reference is a stored
 * ObjectReference, set from the path, destination and base read from XML. The variation point is a
 * child element owned by this object. OpenAccess field numbers map to offset 0 for the reference
 * and offset 1 for the variation point.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A reference to a port prototype (PORT-PROTOTYPE-REF) that may stand under a variation point: an outer port of a port group.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class PortPrototypeRefConditional : ARObject, IPortPrototypeRefConditional
    {
        /// <summary>
        /// Count of fields managed by ARObject; offsets 0 and 1 in the switches below are counted
        /// from it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The stored reference; null when no PORT-PROTOTYPE-REF is set, in which case WriteToXml
        /// writes none.
        /// </summary>
        private ObjectReference portPrototypeRef;

        [TransientField]
        private IORPropertyDescriptor<IPortPrototype> portPrototypeRefDescriptor;

        /// <summary>
        /// Owned child; null when the reference has no variation point.
        /// </summary>
        private VariationPoint variationPoint;

        [TransientField]
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        static PortPrototypeRefConditional()
        {
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototypeRefConditional).GetField("portPrototypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "PortPrototypeRef"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(PortPrototypeRefConditional).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint"),
            };
            PersistentClassesRegistry.RegisterType(typeof(PortPrototypeRefConditional), null, fields, typeof(ARObject), () => new PortPrototypeRefConditional());
        }

        [Obsolete("Only ORM purposes")]
        protected PortPrototypeRefConditional()
        {
        }

        public PortPrototypeRefConditional(BaseElement owner)
            : base(owner)
        {
        }

        protected PortPrototypeRefConditional(PortPrototypeRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The referenced port (PORT-PROTOTYPE-REF).</summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IPortPrototype> PortPrototypeRef
        {
            get
            {
                // Lazily built and cached; ReadFromXml uses this same descriptor to clear and set
                // the reference.
                return this.portPrototypeRefDescriptor ?? (this.portPrototypeRefDescriptor = new ORPropertyDescriptor<IPortPrototype>(
                    "PortPrototypeRef", this, owner => ((PortPrototypeRefConditional)owner).portPrototypeRef, (owner, value) => ((PortPrototypeRefConditional)owner).portPrototypeRef = value, new ORPropertyDescriptor<IPortPrototype>.Checks(), true, false));
            }
        }

        /// <summary>The VARIATION-POINT; null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Besides the getter and setter, the descriptor gets a factory that builds a new
                // VariationPoint owned by the given element.
                return this.variationPointDescriptor ?? (this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                    "VariationPoint", this, owner => ((PortPrototypeRefConditional)owner).variationPoint, (owner, value) => ((PortPrototypeRefConditional)owner).variationPoint = value, owner => new VariationPoint(owner), new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PortPrototypeRefConditional(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Cleared first so a document without PORT-PROTOTYPE-REF does not keep a reference
            // from an earlier read.
            this.PortPrototypeRef.Clear();
            if (reader.IsStartElement("PORT-PROTOTYPE-REF", reader.NamespaceURI))
            {
                // The helper returns the path and gives the destination and reference base through
                // out parameters; Set receives all three.
                string path = XmlReaderHelper.ReadObjectReferenceContent(reader, out string destination, out string referenceBase);
                this.PortPrototypeRef.Set(path, destination, referenceBase);
            }

            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing variation point is reused and read into; a new one is created only
                // when none exists.
                ARObject child = (ARObject)this.VariationPoint.Value ?? (ARObject)this.VariationPoint.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.VariationPoint.Value != null)
            {
                // Without the element, a variation point left from before is removed, so the
                // object matches the document.
                this.VariationPoint.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if (this.portPrototypeRef != null)
            {
                XmlReaderHelper.WriteObjectReference(writer, this.portPrototypeRef, "PORT-PROTOTYPE-REF");
            }

            if (this.variationPoint != null)
            {
                // The wrapping element is written here, and the child writes only what goes inside
                // it.
                writer.WriteStartElement("VARIATION-POINT");
                this.variationPoint.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Two fields are added, so a subclass would number its own fields from two past the
            // inherited count.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Example: with 3 inherited fields, field number 3 is portPrototypeRef, 4 is
            // variationPoint, and 0 to 2 go to the base handler.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The state manager returns an object, which is cast back to the field's type.
                    this.portPrototypeRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.variationPoint = (VariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Hands the current field values to the state manager by the same offsets that are
            // used when replacing them.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.portPrototypeRef);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
