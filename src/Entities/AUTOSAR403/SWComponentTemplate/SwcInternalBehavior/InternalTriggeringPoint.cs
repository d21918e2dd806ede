/*
 * Models an element that may hold one VARIATION-POINT child, persisted through Telerik OpenAccess
 * and read and written as XML. The static constructor first asks Identifiable how many fields it
 * manages, then registers this class's single field, so its field number follows those of the
 * bases. The VariationPoint property builds its descriptor on first use, and the descriptor's
 * lambdas reach the private field. XML reading goes through that descriptor, while writing and the
 * ORM field methods use the field directly.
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
    /// The point of a runnable that raises a trigger inside its component.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class InternalTriggeringPoint : Identifiable, IInternalTriggeringPoint
    {
        /// <summary>
        /// Count of fields managed by Identifiable and its bases, set once in the static
        /// constructor; it is also the number of this class's own field, so with 5 inherited fields
        /// variationPoint is field 5.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The VARIATION-POINT child, or null when none is set; the only field this class adds to
        /// persistence.
        /// </summary>
        private VariationPoint variationPoint;

        /// <summary>
        /// Descriptor cache, filled on the first read of VariationPoint; marked transient so it is
        /// not stored with the element.
        /// </summary>
        [TransientField]
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        static InternalTriggeringPoint()
        {
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalTriggeringPoint).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint"),
            };
            // The registry finds the field through reflection by the name "variationPoint", so
            // renaming the field means changing that string too; the lambda lets the ORM build
            // empty instances through the protected constructor.
            PersistentClassesRegistry.RegisterType(typeof(InternalTriggeringPoint), null, fields, typeof(Identifiable), () => new InternalTriggeringPoint());
        }

        [Obsolete("Only ORM purposes")]
        protected InternalTriggeringPoint()
        {
        }

        /// <summary>Creates the element in the given owner, with a new default name.</summary>
        public InternalTriggeringPoint(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "InternalTriggeringPoint", null), owner)
        {
        }

        public InternalTriggeringPoint(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected InternalTriggeringPoint(InternalTriggeringPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The VARIATION-POINT; null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Built once and reused: the getter and setter lambdas cast the owner back to this
                // class, and the factory makes a new VariationPoint owned by the element it is
                // given.
                return this.variationPointDescriptor ?? (this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                    "VariationPoint", this, owner => ((InternalTriggeringPoint)owner).variationPoint, (owner, value) => ((InternalTriggeringPoint)owner).variationPoint = value, owner => new VariationPoint(owner), new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new InternalTriggeringPoint(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its own children first, so VARIATION-POINT is looked for only after
            // them, matching the order WriteToXml uses.
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing child is read into again rather than replaced; SetNew creates one
                // only when none is set.
                ARObject child = (ARObject)this.VariationPoint.Value ?? (ARObject)this.VariationPoint.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.VariationPoint.Value != null)
            {
                // When the input has no VARIATION-POINT, a value left from before is removed so
                // the element matches what was read.
                this.VariationPoint.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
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
            // One own field on top of the inherited ones; a subclass would use this sum as its own
            // offset.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns a field number into an own index: with 5
            // inherited fields, field 5 gives case 0, and any lower number gives a negative index
            // and reaches the default branch.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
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
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
