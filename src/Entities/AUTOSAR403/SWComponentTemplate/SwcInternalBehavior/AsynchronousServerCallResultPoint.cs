/*
 * Stores and serializes the point of a runnable that fetches an asynchronous server call result:
 * an optional variation point and an object reference to the call point. The static constructor
 * registers both fields with the ORM registry in a fixed order, and the replace and provide
 * methods use that order to number the fields. The public properties hand out descriptors that are
 * created on first use and read and write the backing fields through lambdas. ReadFromXml and
 * WriteToXml both run the base class first, then handle VARIATION-POINT before
 * ASYNCHRONOUS-SERVER-CALL-POINT-REF, so written output reads back in the same order.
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

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The point of a runnable that fetches the result of an asynchronous server call (ASYNCHRONOUS-SERVER-CALL-POINT-REF).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class AsynchronousServerCallResultPoint : Identifiable, IAsynchronousServerCallResultPoint
    {
        /// <summary>
        /// Count of managed fields owned by the base classes; this class numbers its own fields
        /// upward from this value.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private VariationPoint variationPoint;

        /// <summary>
        /// Cached descriptor built on the first read of VariationPoint; reads and writes go through
        /// to variationPoint.
        /// </summary>
        [TransientField]
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        private ObjectReference asynchronousServerCallPointRef;

        [TransientField]
        private IORPropertyDescriptor<IAsynchronousServerCallPoint> asynchronousServerCallPointRefDescriptor;

        static AsynchronousServerCallResultPoint()
        {
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // The fields are looked up by name through reflection, so renaming a field without
            // changing its string makes GetField return null; the entries list the fields in the
            // order that switch cases 0 and 1 below use for them.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(AsynchronousServerCallResultPoint).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(AsynchronousServerCallResultPoint).GetField("asynchronousServerCallPointRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "AsynchronousServerCallPointRef"),
            };
            // Registers the type with Identifiable as its base, plus a factory that calls the
            // protected parameterless constructor.
            PersistentClassesRegistry.RegisterType(typeof(AsynchronousServerCallResultPoint), null, fields, typeof(Identifiable), () => new AsynchronousServerCallResultPoint());
        }

        /// <summary>
        /// Parameterless constructor reached through the registry factory; it sets no fields.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected AsynchronousServerCallResultPoint()
        {
        }

        /// <summary>Creates the element in the given owner, with a new default name.</summary>
        public AsynchronousServerCallResultPoint(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "AsynchronousServerCallResultPoint", null), owner)
        {
        }

        /// <summary>
        /// Names the element explicitly; the base constructor receives both the name and the owner.
        /// </summary>
        public AsynchronousServerCallResultPoint(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor used by CreateElementForCopy; it passes the source, the new owner and
        /// the copy protocol on to the base.
        /// </summary>
        protected AsynchronousServerCallResultPoint(AsynchronousServerCallResultPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The VARIATION-POINT; null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // The descriptor is built once and cached. Its getter and setter lambdas cast the
                // owner back to this class to reach variationPoint, and its factory lambda creates
                // a VariationPoint owned by the element.
                return this.variationPointDescriptor ?? (this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                    "VariationPoint", this, owner => ((AsynchronousServerCallResultPoint)owner).variationPoint, (owner, value) => ((AsynchronousServerCallResultPoint)owner).variationPoint = value, owner => new VariationPoint(owner), new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks(), true, false));
            }
        }

        /// <summary>The call point whose result is fetched (ASYNCHRONOUS-SERVER-CALL-POINT-REF).</summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IAsynchronousServerCallPoint> AsynchronousServerCallPointRef
        {
            get
            {
                // Cached the same way as VariationPoint; this descriptor reads and writes the
                // ObjectReference in asynchronousServerCallPointRef.
                return this.asynchronousServerCallPointRefDescriptor ?? (this.asynchronousServerCallPointRefDescriptor = new ORPropertyDescriptor<IAsynchronousServerCallPoint>(
                    "AsynchronousServerCallPointRef", this, owner => ((AsynchronousServerCallResultPoint)owner).asynchronousServerCallPointRef, (owner, value) => ((AsynchronousServerCallResultPoint)owner).asynchronousServerCallPointRef = value, new ORPropertyDescriptor<IAsynchronousServerCallPoint>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AsynchronousServerCallResultPoint(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first, so these elements are expected to follow it.
            base.ReadFromXml(reader, header);
            // An existing variation point is reused and refilled, otherwise a new one is created;
            // after reading, the reader is moved on past the element.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject child = (ARObject)this.VariationPoint.Value ?? (ARObject)this.VariationPoint.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.VariationPoint.Value != null)
            {
                // If the input has no VARIATION-POINT, any value kept from before is cleared so
                // that the element matches the XML.
                this.VariationPoint.Clear();
            }

            // Cleared before the check, so XML without the reference leaves it empty instead of
            // keeping an earlier target.
            this.AsynchronousServerCallPointRef.Clear();
            if (reader.IsStartElement("ASYNCHRONOUS-SERVER-CALL-POINT-REF", reader.NamespaceURI))
            {
                // The path text is stored in the descriptor together with the destination and
                // reference base read alongside it.
                string path = XmlReaderHelper.ReadObjectReferenceContent(reader, out string destination, out string referenceBase);
                this.AsynchronousServerCallPointRef.Set(path, destination, referenceBase);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, in the order ReadFromXml expects.
            base.WriteToXml(writer);
            // The backing fields are checked rather than the descriptors, so writing creates no
            // descriptors; an absent value leaves its element out.
            if (this.variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                this.variationPoint.WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (this.asynchronousServerCallPointRef != null)
            {
                XmlReaderHelper.WriteObjectReference(writer, this.asynchronousServerCallPointRef, "ASYNCHRONOUS-SERVER-CALL-POINT-REF");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Two own fields on top of the inherited count, matching the two entries registered in
            // the static constructor.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count gives the local index. For example, if the base
            // reports 10 fields, number 10 is variationPoint, 11 is the reference, and 9 goes to
            // the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Stores the value that the state manager supplies for this field number.
                    this.variationPoint = (VariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.asynchronousServerCallPointRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                // Any other number, including those below the inherited count that give a negative
                // index, is handled by the base implementation.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same index mapping as OpenAccessEnhancedReplaceField, but hands the field's
            // current value to the state manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.asynchronousServerCallPointRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
