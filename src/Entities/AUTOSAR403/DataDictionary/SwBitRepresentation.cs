/*
 * SwBitRepresentation holds two optional integers, a bit position and a number of bits, that are
 * persisted through Telerik OpenAccess and read and written as XML child elements. Public access
 * goes through lazily built descriptors (BitPosition, NumberOfBits) whose lambdas call the static
 * OpenAccessEnhancedGet/Set methods. When the object is managed, those methods go through the
 * state manager; otherwise they use the backing fields directly. Each field's persistence number
 * is a local index (0 or 1) plus the inherited field count, which the static constructor takes
 * from ARObject before registering the type. ReadFromXml first resets both values to null and then
 * reads the optional elements in a fixed order; WriteToXml emits only the values that are present.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using System.ComponentModel;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// Representation of A Bit
    /// ATP-MIXED-STRING 
    ///   BitPosition ATP-no-keyword
    ///   NumberOfBits ATP-no-keyword
    /// </summary>
    [ContextID(101, 700, 108)]
    [Persistent]
    public class SwBitRepresentation : ARObject, ISwBitRepresentation
    {
        #region Real OpenAccess enhancing

        #region OpenAccessEnhancedDefinition
        /// <summary>
        /// Backing value for the bit position, where null means not set; the static accessors below
        /// are the way to read it so that a managed object's state manager can load it first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int? bitPosition;
        /// <summary>
        /// Cached descriptor, built on the first read of BitPosition and reused afterwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IPrimitiveDescriptor<Int32?> bitPositionDescriptor;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int? numberOfBits;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IPrimitiveDescriptor<Int32?> numberOfBitsDescriptor;

        /// <summary>
        /// BitPosition
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<Int32?> BitPosition
        {
            get
            {
                // The descriptor is created once per instance; its getter and setter lambdas cast
                // the owner back and route through the static accessors, so descriptor reads and
                // writes follow the same managed/unmanaged logic.
                if (bitPositionDescriptor == null)
                {
                    PrimitiveDescriptor<Int32?>.Checks checks = new PrimitiveDescriptor<Int32?>.Checks();
                    bitPositionDescriptor = new PrimitiveDescriptor<Int32?>("BitPosition", this, (owner) => OpenAccessEnhancedGetbitPosition((SwBitRepresentation)owner), (owner, value) => OpenAccessEnhancedSetbitPosition((SwBitRepresentation)owner, value), checks, true, false);
                }
                return bitPositionDescriptor;
            }
        }
        /// <summary>
        /// NumberOfBits
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<Int32?> NumberOfBits
        {
            get
            {
                // Same lazy pattern as BitPosition, but bound to the numberOfBits accessors.
                if (numberOfBitsDescriptor == null)
                {
                    PrimitiveDescriptor<Int32?>.Checks checks = new PrimitiveDescriptor<Int32?>.Checks();
                    numberOfBitsDescriptor = new PrimitiveDescriptor<Int32?>("NumberOfBits", this, (owner) => OpenAccessEnhancedGetnumberOfBits((SwBitRepresentation)owner), (owner, value) => OpenAccessEnhancedSetnumberOfBits((SwBitRepresentation)owner, value), checks, true, false);
                }
                return numberOfBitsDescriptor;
            }
        }
        #endregion
        #region Constructors
#pragma warning disable 612
        /// <summary>
        /// This constructor is present because the ORM requires this.
        /// It should never be called directly.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwBitRepresentation()
        {
        }
#pragma warning restore 612

        /// <summary>
        /// Initializes a new elements SwBitRepresentation.
        /// </summary>
        /// <param name="owner">
        /// the owning element. Must not be null.
        /// </param>
        public SwBitRepresentation(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes the copy of an existing SwBitRepresentation.
        /// </summary>
        /// <param name="source">the copy source</param>
        /// <param name="newOwner">
        /// The copy's owner. If null, then the owner is the source's owner.
        /// </param>
        /// <param name="copyProtocol">
        /// current copy protocol.
        /// </param>
        protected SwBitRepresentation(SwBitRepresentation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        /// <summary>
        /// Total persistent fields up to this class: the two declared here plus all fields
        /// inherited from ARObject; for example, if ARObject reports 5, this returns 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Builds an empty instance through the ORM-only constructor, attaches the given state
        /// manager, and only then replaces the flags, so the flags are set with the manager already
        /// in place.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            SwBitRepresentation instance = new SwBitRepresentation();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            SwBitRepresentation instance = new SwBitRepresentation();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            SwBitRepresentation clone = (SwBitRepresentation)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

        /// <summary>
        /// One slot for each of the two persistent fields, bitPosition and numberOfBits.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 2;
        /// <summary>
        /// Assigned once in the static constructor; it is added to the local indices 0 and 1 to
        /// form the field numbers used with the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// If the object is managed (flags &gt; 0 with a state manager) and field 0+offset is not
        /// loaded, the state manager supplies the value and gets the current field as a fallback;
        /// in every other case the raw field is returned. With an offset of 5, the field number is
        /// 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGetbitPosition(SwBitRepresentation owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null))
            {
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldNumber))
                    return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, fieldNumber, owner.bitPosition);
            }
            return owner.bitPosition;
        }
        /// <summary>
        /// This setter tests flags != 0, whereas the getter tests &gt; 0. When managed, it passes
        /// both the old and the new value to the state manager; otherwise it writes the field
        /// directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbitPosition(SwBitRepresentation owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null))
                owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.bitPosition, value);
            else
                owner.bitPosition = value;
        }
        /// <summary>
        /// Same read path as the bit position getter, using local index 1, so with an offset of 5
        /// the field number is 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGetnumberOfBits(SwBitRepresentation owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null))
            {
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldNumber))
                    return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, fieldNumber, owner.numberOfBits);
            }
            return owner.numberOfBits;
        }
        /// <summary>
        /// Same write path as the bit position setter, using field number 1 + offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnumberOfBits(SwBitRepresentation owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null))
                owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.numberOfBits, value);
            else
                owner.numberOfBits = value;
        }
        /// <summary>
        /// Called by the state manager to write a value into one field. Subtracting the inherited
        /// count gives the local index. With an offset of 5, field 6 maps to case 1 (numberOfBits),
        /// and field 3 falls through to ARObject's handling.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: bitPosition = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); return;
                case 1: numberOfBits = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); return;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        /// <summary>
        /// The reverse of ReplaceField: it hands the current field value to the state manager.
        /// Local indices other than 0 and 1 are passed to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, bitPosition); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, numberOfBits); break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        static SwBitRepresentation()
        {
            // The inherited count must be computed before registration, because every accessor
            // above adds it to its local index.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The fields are looked up by their private names through reflection, so renaming
            // bitPosition or numberOfBits would make GetField return null here.
            PersistentClassesRegistry.RegisterType(typeof(SwBitRepresentation), null, new PersistentClassesRegistry.RegistryFieldInfo[] {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwBitRepresentation).GetField("bitPosition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BitPosition"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwBitRepresentation).GetField("numberOfBits", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NumberOfBits"),
            }, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), OpenAccessEnhancedCreateInstance);
        }
        /// <summary>
        /// Factory passed to the registry above; it uses the ORM-only constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwBitRepresentation();
        }
        #endregion

        #region CopyObject and CreateElementForCopy

        /// <summary>
        /// Delegates to the copy constructor, which hands source, owner and protocol to ARObject's
        /// copy constructor and adds nothing in its own body.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwBitRepresentation(this, newOwner, copyProtocol);
        }
        #endregion
        #region ReadFromXml

        /// <summary>
        /// The base content is read first so that the reader sits after it. BIT-POSITION is then
        /// expected before NUMBER-OF-BITS, and each value is reset to null first, so a missing
        /// element leaves null. If NUMBER-OF-BITS comes first, the BIT-POSITION check fails, the
        /// bit position stays null, and the number of bits is still read.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            SwBitRepresentation self = this;
            // set default for BitPosition
            self.BitPosition.Set(null);
            // BitPosition reader
            if (reader.IsStartElement("BIT-POSITION", reader.NamespaceURI))
            {
                // An empty element without attributes, such as <BIT-POSITION/>, is skipped and
                // leaves null; an element with content or attributes, such as
                // <BIT-POSITION>3</BIT-POSITION>, is parsed into 3.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    self.BitPosition.Set(XmlReaderHelper.ReadCustomInt(reader));
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
            // set default for NumberOfBits
            self.NumberOfBits.Set(null);
            // NumberOfBits reader
            if (reader.IsStartElement("NUMBER-OF-BITS", reader.NamespaceURI))
            {
                // Same rule as for BIT-POSITION: an empty element with no attributes is skipped
                // and leaves the number of bits null.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    self.NumberOfBits.Set(XmlReaderHelper.ReadCustomInt(reader));
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
        }
        #endregion
        #region WriteToXml

        /// <summary>
        /// Writes the base content first, then the two elements in the order ReadFromXml expects;
        /// null values are left out, which a later read turns back into null.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            SwBitRepresentation self = this;
            // Values are read through the static getter so that a managed, not-yet-loaded field is
            // fetched. They are formatted with the invariant culture, so the text does not depend
            // on the current culture.
            if (OpenAccessEnhancedGetbitPosition(self).HasValue)
                writer.WriteElementString("BIT-POSITION", OpenAccessEnhancedGetbitPosition(self).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            if (OpenAccessEnhancedGetnumberOfBits(self).HasValue)
                writer.WriteElementString("NUMBER-OF-BITS", OpenAccessEnhancedGetnumberOfBits(self).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
        }
        #endregion
    }
}
