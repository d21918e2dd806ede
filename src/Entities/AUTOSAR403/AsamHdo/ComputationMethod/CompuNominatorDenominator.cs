/*
 * Stores the coefficient list of a rational function's numerator or denominator and maps it to the
 * ORM and to XML. The static constructor registers the single own field v. Every read of that
 * field goes through OpenAccessEnhancedGetv, which first lets the state manager load the field if
 * the object is attached and the field is not yet loaded. V wraps this list in a lazily created
 * descriptor. ReadFromXml and WriteToXml map each list item to one V element, keeping the list
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    /// <summary>
    /// The coefficients of the numerator (COMPU-NUMERATOR) or the denominator (COMPU-DENOMINATOR)
    /// of a rational function: one V per coefficient, the constant term first.
    /// </summary>
    [ContextID(101, 700, 364)]
    [Telerik.OpenAccess.Persistent]
    public class CompuNominatorDenominator : ARObject, ICompuNominatorDenominator
    {
        /// <summary>
        /// The number of managed fields declared by ARObject and its bases. This class numbers its
        /// own fields after them, so v has field number OpenAccessEnhancedInheritedFieldCount + 0.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Only one own managed field exists, v, so the managed count returned below is the
        /// inherited count plus one.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        private IList<NumericalValueVariationPoint> v = new List<NumericalValueVariationPoint>();

        /// <summary>
        /// Not persisted; the descriptor is rebuilt on first access to V after loading.
        /// </summary>
        [TransientField]
        private ICreateableListDescriptor<INumericalValueVariationPoint> vDescriptor;

        static CompuNominatorDenominator()
        {
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(CompuNominatorDenominator).GetField("v", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "V"),
            };
            // The factory lambda lets the registry create instances through the protected
            // parameterless constructor.
            PersistentClassesRegistry.RegisterType(typeof(CompuNominatorDenominator), null, fields, typeof(ARObject), () => new CompuNominatorDenominator());
        }

        [Obsolete("Only ORM purposes")]
        protected CompuNominatorDenominator()
        {
        }

        public CompuNominatorDenominator(BaseElement owner)
            : base(owner)
        {
        }

        protected CompuNominatorDenominator(CompuNominatorDenominator source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The coefficients (V), the constant term first.</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<INumericalValueVariationPoint> V
        {
            get
            {
                // The descriptor is created once and cached. It reads the list through
                // OpenAccessEnhancedGetv so an unloaded list is fetched first, and it creates each
                // new item owned by this object.
                return this.vDescriptor ?? (this.vDescriptor = new CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>(
                    "V", this, owner => OpenAccessEnhancedGetv((CompuNominatorDenominator)owner), owner => new NumericalValueVariationPoint(owner), new CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>.Checks(), true));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CompuNominatorDenominator(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Clearing first makes reading replace the existing coefficients instead of appending
            // to them.
            this.V.Clear();
            // Each V start tag in the reader's current namespace adds one item. For example, V 1,
            // V 0.5, V 2 give three items in that order, the constant term first. The loop ends at
            // the first element that is not V.
            while (reader.IsStartElement("V", reader.NamespaceURI))
            {
                ((ARObject)this.V.AddNew()).ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Reads through the ORM accessor rather than the raw field, so an unloaded list is
            // written in full.
            foreach (NumericalValueVariationPoint item in OpenAccessEnhancedGetv(this))
            {
                writer.WriteStartElement("V");
                item.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<NumericalValueVariationPoint> OpenAccessEnhancedGetv(CompuNominatorDenominator owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // A detached object (no state manager) or an already loaded field returns the field
            // itself. Otherwise the state manager supplies the value for field number inherited
            // count + 0.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.v;
            }

            return (IList<NumericalValueVariationPoint>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.v);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // With an inherited count of 5, field 5 is v and is replaced here; any other number
            // belongs to a base class.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.v = (IList<NumericalValueVariationPoint>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            }
            else
            {
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.v);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (CompuNominatorDenominator)base.OpenAccessEnhancedMemberwiseClone();
            // The clone gets its own empty list, so the original's coefficient list is not shared
            // with it.
            clone.v = new List<NumericalValueVariationPoint>();
            return clone;
        }
    }
}
