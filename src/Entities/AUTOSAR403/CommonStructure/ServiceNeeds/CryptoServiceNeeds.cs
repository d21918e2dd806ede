/*
 * Models a crypto service need that adds one optional persisted value, a maximum key length, to
 * the ServiceNeeds base. The value lives in the maximumKeyLength field, and all reads and writes
 * go through the static get/set helpers. When a Telerik OpenAccess state manager is attached,
 * those helpers hand the access to it, so the value can be loaded lazily and changes can be
 * tracked. The MaximumKeyLength descriptor wraps the same helpers for use by other code, and the
 * XML read/write methods use it to map the value to and from a MAXIMUM-KEY-LENGTH element. The
 * static constructor registers the field with OpenAccess, and the replace/provide methods move the
 * field's value between the object and the state manager.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using System.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;

    [ContextIDAttribute(101, 700, 247)]
    [Persistent]
    public class CryptoServiceNeeds : ServiceNeeds, ICryptoServiceNeeds
    {
        /// <summary>
        /// Null means no maximum key length is set, and in that case WriteToXml emits no element.
        /// </summary>
        private System.Nullable<uint> maximumKeyLength;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<uint> OpenAccessEnhancedGetmaximumKeyLength(CryptoServiceNeeds owner)
        {
            // Only a positive flag value with an attached state manager leads to a lazy load. In
            // every other case the field is returned as it is.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    // This class's single field comes right after every field inherited from
                    // ServiceNeeds. If ServiceNeeds manages 5 fields, this one is field number 5.
                    int value_index = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((osm.IsLoaded(owner, value_index) == false))
                    {
                        // The current field value is passed along, and the state manager returns
                        // the loaded value.
                        return osm.GetNullableField<uint>(owner, value_index, owner.maximumKeyLength);
                    }
                }
            }
            return owner.maximumKeyLength;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaximumKeyLength(CryptoServiceNeeds owner, System.Nullable<uint> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    // The state manager gets both the old and the new value and takes care of the
                    // store. Because the method returns here, the field is not assigned directly
                    // on this path.
                    osm.SetNullableField<uint>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.maximumKeyLength, value);
                    return;
                }
            }
            owner.maximumKeyLength = value;
        }

        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Built on first access by the MaximumKeyLength getter and then reused.
        /// </summary>
        private IPrimitiveDescriptor<System.Nullable<uint>> maximumKeyLengthDescriptor;


        [Obsolete("Only ORM purposes")]
        protected CryptoServiceNeeds() :
                base()
        {
        }

        /// <summary>
        /// Picks a default name based on "CryptoServiceNeeds" for the given owner, then calls the
        /// named constructor.
        /// </summary>
        public CryptoServiceNeeds(BaseElement owner) :
                this(ElementNameHelper.CreateNewDefaultName(owner, CryptoServiceNeeds.DefaultName, null), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
                return "CryptoServiceNeeds";
            }
        }

        public CryptoServiceNeeds(string name, BaseElement owner) :
                base(name, owner)
        {
        }

        protected CryptoServiceNeeds(CryptoServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
                base(source, newOwner, copyProtocol)
        {
        }

        [UncheckedGetter]
        public IPrimitiveDescriptor<System.Nullable<uint>> MaximumKeyLength
        {
            get
            {
                if ((this.maximumKeyLengthDescriptor == null))
                {
                    PrimitiveDescriptor<System.Nullable<uint>>.Checks checks = new PrimitiveDescriptor<Nullable<uint>>.Checks();
                    // The delegates route reads and writes through the static helpers, so access
                    // through the descriptor still goes through the state manager when one is
                    // attached.
                    this.maximumKeyLengthDescriptor = new PrimitiveDescriptor<Nullable<uint>>("MaximumKeyLength", this, delegate(BaseElement owner)
                     {
                         return CryptoServiceNeeds.OpenAccessEnhancedGetmaximumKeyLength(((CryptoServiceNeeds)(owner)));
                     }, delegate(BaseElement owner, Nullable<uint> value)
                     {
                         CryptoServiceNeeds.OpenAccessEnhancedSetmaximumKeyLength(((CryptoServiceNeeds)(owner)), value);
                     }, checks, true, false);
                }
                return this.maximumKeyLengthDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CryptoServiceNeeds(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own elements first, which leaves the reader positioned
            // where MAXIMUM-KEY-LENGTH may appear.
            base.ReadFromXml(reader, header);
            // Clears the value first, so a missing element results in null instead of keeping an
            // earlier value.
            this.MaximumKeyLength.Set(default(Nullable<uint>));
            if (reader.IsStartElement("MAXIMUM-KEY-LENGTH", reader.NamespaceURI))
            {
                // An element such as <MAXIMUM-KEY-LENGTH/> that is empty and has no attributes is
                // skipped, and the value stays null.
                if ((reader.IsEmptyElement == false)
                            || reader.HasAttributes)
                {
                    this.MaximumKeyLength.Set(XmlReaderHelper.ReadCustomUInt(reader));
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
            // Writing after the base class keeps the element order that ReadFromXml expects. Using
            // the invariant culture means a value of 256 is always written as "256".
            if (this.MaximumKeyLength.Get().HasValue)
            {
                writer.WriteElementString("MAXIMUM-KEY-LENGTH", this.MaximumKeyLength.Get().Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers are absolute. Subtracting the inherited count maps this class's field
            // to case 0, and every other number goes to ServiceNeeds.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.maximumKeyLength = ((System.Nullable<uint>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.maximumKeyLength);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // This factory is registered in the static constructor and uses the ORM-only
            // parameterless constructor.
            return new CryptoServiceNeeds();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static CryptoServiceNeeds()
        {
            OpenAccessEnhancedSlotCount = 1;

            // ServiceNeeds must report its managed field count before this class can work out its
            // own field indices.
            OpenAccessEnhancedInheritedFieldCount = ServiceNeeds.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegisterType(
                    typeof(CryptoServiceNeeds),
                    null,
                    new PersistentClassesRegistry.RegistryFieldInfo[]
                    {
                        new PersistentClassesRegistry.RegistryFieldInfo(typeof(CryptoServiceNeeds).GetField("maximumKeyLength", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "MaximumKeyLength")
                    },
                    typeof(ServiceNeeds),
                    new PersistentClassesRegistry.CreateInstance(CryptoServiceNeeds.OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses use this result as their inherited count, so their first field is
            // numbered after maximumKeyLength.
            return (1 + OpenAccessEnhancedInheritedFieldCount);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The id argument is not used. The state manager is attached before the flags are
            // replaced.
            CryptoServiceNeeds result = new CryptoServiceNeeds();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            CryptoServiceNeeds result = new CryptoServiceNeeds();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Object OpenAccessEnhancedMemberwiseClone()
        {
            CryptoServiceNeeds result = ((CryptoServiceNeeds)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
