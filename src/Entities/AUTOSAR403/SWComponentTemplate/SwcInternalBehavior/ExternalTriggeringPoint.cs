/*
 * Holds the point where a runnable raises a trigger of a provided port. It keeps this as two
 * optional child objects: the trigger instance reference and a variation point. Callers reach both
 * through descriptors, built on first use, that read, set, create and clear the backing fields.
 * XML reading and writing run the base class first and then handle the two child elements in a
 * fixed order. The ORM hooks at the end map field numbers to the same two fields.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The point of a runnable that raises a trigger of a provided port (TRIGGER-IREF).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class ExternalTriggeringPoint : ARObject, IExternalTriggeringPoint
    {
        /// <summary>
        /// Count of fields managed by ARObject and its bases. This class numbers its own fields
        /// after them, so each switch below subtracts this value before picking a case.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private PTriggerInAtomicSwcTypeInstanceRef triggerIref;

        /// <summary>
        /// Cached descriptor, built on first use of TriggerIref. It is marked transient so the ORM
        /// does not store it.
        /// </summary>
        [TransientField]
        private ICreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef> triggerIrefDescriptor;

        private VariationPoint variationPoint;

        /// <summary>
        /// Cached like the one above, on first use of VariationPoint, and also not stored by the
        /// ORM.
        /// </summary>
        [TransientField]
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        static ExternalTriggeringPoint()
        {
            // Read once per type. For example, if ARObject reports 5 managed fields, triggerIref
            // is field 5 and variationPoint is field 6.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // Listed in the same order as cases 0 and 1 of the replace and provide switches below.
            // Keep the two in step when adding a field.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ExternalTriggeringPoint).GetField("triggerIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TriggerIref"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ExternalTriggeringPoint).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint"),
            };
            // The factory lambda calls the protected parameterless constructor, which is reachable
            // here inside the class.
            PersistentClassesRegistry.RegisterType(typeof(ExternalTriggeringPoint), null, fields, typeof(ARObject), () => new ExternalTriggeringPoint());
        }

        /// <summary>
        /// Meant only for the registry factory above; the Obsolete attribute warns any other
        /// caller.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ExternalTriggeringPoint()
        {
        }

        public ExternalTriggeringPoint(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Reached only through CreateElementForCopy. It passes the source, new owner and copy
        /// protocol to the base and sets none of this class's fields itself.
        /// </summary>
        protected ExternalTriggeringPoint(ExternalTriggeringPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The raised trigger in its port (TRIGGER-IREF); null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef> TriggerIref
        {
            get
            {
                // The lambdas cast the owner back to this class to reach the private field. The
                // factory lambda makes a new child owned by the element it is given.
                return this.triggerIrefDescriptor ?? (this.triggerIrefDescriptor = new CreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef, PTriggerInAtomicSwcTypeInstanceRef>(
                    "TriggerIref", this, owner => ((ExternalTriggeringPoint)owner).triggerIref, (owner, value) => ((ExternalTriggeringPoint)owner).triggerIref = value, owner => new PTriggerInAtomicSwcTypeInstanceRef(owner), new CreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef, PTriggerInAtomicSwcTypeInstanceRef>.Checks(), true, false));
            }
        }

        /// <summary>The VARIATION-POINT; null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                return this.variationPointDescriptor ?? (this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                    "VariationPoint", this, owner => ((ExternalTriggeringPoint)owner).variationPoint, (owner, value) => ((ExternalTriggeringPoint)owner).variationPoint = value, owner => new VariationPoint(owner), new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ExternalTriggeringPoint(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Reuses an existing child rather than replacing it, and clears it when the element is
            // missing, so reading into a filled object leaves it matching the XML. The reader only
            // moves forward, so TRIGGER-IREF is found only if it comes before VARIATION-POINT.
            if (reader.IsStartElement("TRIGGER-IREF", reader.NamespaceURI))
            {
                // SetNew creates and stores a child when none is set. The cast to ARObject lets
                // ReadFromXml(reader) be called on the interface value.
                ARObject child = (ARObject)this.TriggerIref.Value ?? (ARObject)this.TriggerIref.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.TriggerIref.Value != null)
            {
                this.TriggerIref.Clear();
            }

            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject child = (ARObject)this.VariationPoint.Value ?? (ARObject)this.VariationPoint.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Reads the fields directly, so writing never builds a descriptor. A null child writes
            // nothing, and the element order matches what ReadFromXml expects.
            if (this.triggerIref != null)
            {
                writer.WriteStartElement("TRIGGER-IREF");
                this.triggerIref.WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (this.variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                this.variationPoint.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A subclass numbers its fields after these two; with 5 inherited fields this returns
            // 7.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // With 5 inherited fields, number 6 gives case 1 and sets variationPoint, while number
            // 3 gives -2 and goes to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.triggerIref = (PTriggerInAtomicSwcTypeInstanceRef)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
            // Same numbering as the replace switch, but it hands the current field value to the
            // state manager instead of taking one.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.triggerIref);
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
