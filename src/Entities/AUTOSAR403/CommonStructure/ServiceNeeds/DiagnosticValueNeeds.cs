/*
 * Holds three persisted values: a data length, an access mode and a DID number. It moves them
 * between memory, an XML document and the Telerik OpenAccess object store. Callers reach the
 * values through lazily built descriptors whose getter and setter delegates call the static
 * OpenAccessEnhanced accessors, so every read and write takes the same path whether or not a state
 * manager is attached. ReadFromXml and WriteToXml let the base class handle its content first and
 * then process the three elements in one fixed order. The static constructor registers the type
 * and its fields with OpenAccess, numbering them after the fields inherited from
 * DiagnosticCapabilityElement, and the accessor, replace and provide methods all depend on that
 * numbering.
 */
using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Persistent entity whose three instance fields occupy local slots 0 to 2, placed after the
    /// inherited managed fields; every OpenAccess method below addresses them as
    /// OpenAccessEnhancedInheritedFieldCount plus that slot.
    /// </summary>
    [PersistentAttribute]
    [ContextIDAttribute(101, 700, 259)]
    public class DiagnosticValueNeeds : DiagnosticCapabilityElement, IDiagnosticValueNeeds
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and
        /// OpenAccessEnhancedNewInstance to make blank instances that the state manager then fills.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected DiagnosticValueNeeds() : base() { }
        /// <summary>
        /// Builds a name from the owner and DefaultName through ElementNameHelper, then chains to
        /// the name-and-owner constructor.
        /// </summary>
        public DiagnosticValueNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }
        /// <summary>
        /// Base text handed to ElementNameHelper.CreateNewDefaultName when the caller gives no
        /// name.
        /// </summary>
        static private string DefaultName
        {
            get
            {
                return @"DiagnosticValueNeeds";
            }
        }

        public DiagnosticValueNeeds(string name, BaseElement owner)
            : base( name, owner)
        {
        }
        /// <summary>
        /// Copy constructor reached from CreateElementForCopy; the source, new owner and copy
        /// protocol go straight to the DiagnosticCapabilityElement copy constructor.
        /// </summary>
        protected DiagnosticValueNeeds(DiagnosticValueNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((DiagnosticCapabilityElement) source, newOwner, copyProtocol)
        {
        }

        #endregion
        /// <summary>
        /// Backing field for slot 0; null means the DATA-LENGTH element is absent on read and is
        /// left out on write.
        /// </summary>
        private uint? dataLength;
        /// <summary>
        /// Each descriptor field caches the object built on the first access to its property, so
        /// later accesses on the same instance reuse it.
        /// </summary>
        private IPrimitiveDescriptor<uint?> dataLengthDescriptor;
        /// <summary>
        /// Backing field for slot 1; Undefined is what ReadFromXml stores when the element is
        /// missing or its text is unknown, and WriteToXml emits nothing for it.
        /// </summary>
        private DiagnosticValueAccessEnum diagnosticValueAccess;
        private IPrimitiveDescriptor<DiagnosticValueAccessEnum> diagnosticValueAccessDescriptor;
        /// <summary>
        /// Backing field for slot 2; null is handled like dataLength, so DID-NUMBER is omitted from
        /// output.
        /// </summary>
        private uint? didNumber;
        private IPrimitiveDescriptor<uint?> didNumberDescriptor;

        #region Descriptors

        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> DataLength
        {
            get
            {
                // Built only on first access; every later call returns the same descriptor.
                if (null == dataLengthDescriptor)
                {
                    PrimitiveDescriptor<uint?>.Checks checks  = new PrimitiveDescriptor<uint?>.Checks();

                    // The delegates cast the owner back to this type and call the static
                    // accessors, so reads and writes through the descriptor honour the state
                    // manager just as direct accessor calls do.
                    IPrimitiveDescriptor<uint?> descriptor = new PrimitiveDescriptor<uint?>(
                        @"DataLength",
                        this,
                    delegate (BaseElement owner) { return OpenAccessEnhancedGetdataLength((DiagnosticValueNeeds)(owner)); },
                                    delegate(BaseElement owner,uint? value) { OpenAccessEnhancedSetdataLength((DiagnosticValueNeeds)(owner), value);}
                    ,checks, true, false );
                    
                    dataLengthDescriptor = descriptor;
                }

                return dataLengthDescriptor;
            }
        }
        
        [UncheckedGetter]
        public IPrimitiveDescriptor<DiagnosticValueAccessEnum> DiagnosticValueAccess
        {
            get
            {
                if (null == diagnosticValueAccessDescriptor)
                {
                    PrimitiveDescriptor<DiagnosticValueAccessEnum>.Checks checks  = new PrimitiveDescriptor<DiagnosticValueAccessEnum>.Checks();

                    // Same lazy pattern as DataLength, wrapping the enum accessors; the last flag
                    // passed after checks is true here, where DataLength passes false.
                    IPrimitiveDescriptor<DiagnosticValueAccessEnum> descriptor = new PrimitiveDescriptor<DiagnosticValueAccessEnum>(
                        @"DiagnosticValueAccess",
                        this,
                    delegate (BaseElement owner) { return OpenAccessEnhancedGetdiagnosticValueAccess((DiagnosticValueNeeds)(owner)); },
                                    delegate(BaseElement owner,DiagnosticValueAccessEnum value) { OpenAccessEnhancedSetdiagnosticValueAccess((DiagnosticValueNeeds)(owner), value);}
                    ,checks, true, true );
                    
                    diagnosticValueAccessDescriptor = descriptor;
                }

                return diagnosticValueAccessDescriptor;
            }
        }
        
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> DidNumber
        {
            get
            {
                if (null == didNumberDescriptor)
                {
                    PrimitiveDescriptor<uint?>.Checks checks  = new PrimitiveDescriptor<uint?>.Checks();

                    // Same lazy pattern for DidNumber, with the same flag values as DataLength.
                    IPrimitiveDescriptor<uint?> descriptor = new PrimitiveDescriptor<uint?>(
                        @"DidNumber",
                        this,
                    delegate (BaseElement owner) { return OpenAccessEnhancedGetdidNumber((DiagnosticValueNeeds)(owner)); },
                                    delegate(BaseElement owner,uint? value) { OpenAccessEnhancedSetdidNumber((DiagnosticValueNeeds)(owner), value);}
                    ,checks, true, false );
                    
                    didNumberDescriptor = descriptor;
                }

                return didNumberDescriptor;
            }
        }

        #endregion
        /// <summary>
        /// Copying creates the duplicate through the protected copy constructor, passing the new
        /// owner and the protocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticValueNeeds( this, newOwner, copyProtocol );
        }
        

        /// <summary>
        /// Reads the base content first so the reader sits after it. It then expects DATA-LENGTH,
        /// DIAGNOSTIC-VALUE-ACCESS and DID-NUMBER in that order. IsStartElement checks only the
        /// current node, so an element that appears out of this order is not picked up here.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Clearing the value before the test means a missing DATA-LENGTH leaves it null
            // instead of keeping what the object held before reading.
            DataLength.Set(null);
            if (reader.IsStartElement("DATA-LENGTH", reader.NamespaceURI))
            {
                // An element that is both empty and attribute-free, such as <DATA-LENGTH/>, is
                // skipped and the value stays null; otherwise ReadCustomUInt parses it.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    DataLength.Set(XmlReaderHelper.ReadCustomUInt(reader));
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }

            // Reset to Undefined for the same reason as DataLength, so an absent element yields
            // Undefined.
            DiagnosticValueAccess.Set(DiagnosticValueAccessEnum.Undefined);
            if (reader.IsStartElement("DIAGNOSTIC-VALUE-ACCESS", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    switch (reader.ReadElementContentAsString())
                    {
                        // Recognised strings set the field through the static setter; for example,
                        // READ-WRITE stores ReadWrite.
                        case "READ-ONLY":
                            OpenAccessEnhancedSetdiagnosticValueAccess(this, DiagnosticValueAccessEnum.ReadOnly);
                            break;
                        case "READ-WRITE":
                            OpenAccessEnhancedSetdiagnosticValueAccess(this, DiagnosticValueAccessEnum.ReadWrite);
                            break;
                        // Any other text maps to Undefined rather than raising an error.
                        default:
                            DiagnosticValueAccess.Set(DiagnosticValueAccessEnum.Undefined);
                            break;
                    }
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }

            // Same reset-then-read handling as DATA-LENGTH, with a null default.
            DidNumber.Set(null);
            if (reader.IsStartElement("DID-NUMBER", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                    DidNumber.Set(XmlReaderHelper.ReadCustomUInt(reader));
                else
                    XmlReaderHelper.SkipOutToNext(reader);
            }
        }
        
        /// <summary>
        /// Writes the base content first and then the three elements in the order ReadFromXml
        /// expects, so the output can be read back by it.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

			// A null value produces no element. Numbers use invariant formatting, so 4096 is
			// written as 4096 whatever the current culture.
			if ( OpenAccessEnhancedGetdataLength(this).HasValue )
                writer.WriteElementString( "DATA-LENGTH", OpenAccessEnhancedGetdataLength(this).Value.ToString( System.Globalization.NumberFormatInfo.InvariantInfo ));
            // Only ReadOnly and ReadWrite produce an element; Undefined and any other enum value
            // emit nothing, which reads back as Undefined.
            switch (OpenAccessEnhancedGetdiagnosticValueAccess(this))
            {
                case DiagnosticValueAccessEnum.ReadOnly:
                    writer.WriteElementString("DIAGNOSTIC-VALUE-ACCESS", "READ-ONLY");
                    break;
                case DiagnosticValueAccessEnum.ReadWrite:
                    writer.WriteElementString("DIAGNOSTIC-VALUE-ACCESS", "READ-WRITE");
                    break;
            }
            if ( OpenAccessEnhancedGetdidNumber(this).HasValue )
                writer.WriteElementString( "DID-NUMBER", OpenAccessEnhancedGetdidNumber(this).Value.ToString( System.Globalization.NumberFormatInfo.InvariantInfo ));
		}
        
#pragma warning disable 1591
        #region Managed field access methods
        /// <summary>
        /// Goes to the state manager only when the object is managed (flags above zero, manager
        /// present) and slot 0 is not loaded yet; in every other case it returns the field
        /// directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new uint? OpenAccessEnhancedGetdataLength(DiagnosticValueNeeds owner)
        {
            
          if (owner.OpenAccessEnhancedFlags > 0 &&
              owner.OpenAccessEnhancedStateManager != null &&
              !owner.OpenAccessEnhancedStateManager.IsLoaded(
                  owner, 
                  OpenAccessEnhancedInheritedFieldCount + 0))
              return owner.OpenAccessEnhancedStateManager.GetNullableField<uint>(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.dataLength);
              return owner.dataLength;
        }
        /// <summary>
        /// Assigns the field directly when flags are zero or no manager exists; otherwise it passes
        /// the old and new values for slot 0 to the state manager so the change is tracked.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new void OpenAccessEnhancedSetdataLength(DiagnosticValueNeeds owner, uint? value)
        {
            
            if (owner.OpenAccessEnhancedFlags == 0 ||
                owner.OpenAccessEnhancedStateManager == null)
                owner.dataLength = value;
            else
                owner.OpenAccessEnhancedStateManager.SetNullableField<uint>(
                    owner, OpenAccessEnhancedInheritedFieldCount + 0,owner.dataLength, value);
        }

        /// <summary>
        /// The enum is exchanged with the state manager as an int and cast back; the lazy-load rule
        /// is the same as for dataLength, using slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new DiagnosticValueAccessEnum OpenAccessEnhancedGetdiagnosticValueAccess(DiagnosticValueNeeds owner)
        {
            
          if (owner.OpenAccessEnhancedFlags > 0 &&
              owner.OpenAccessEnhancedStateManager != null &&
              !owner.OpenAccessEnhancedStateManager.IsLoaded(
                  owner, 
                  OpenAccessEnhancedInheritedFieldCount + 1))
              return (DiagnosticValueAccessEnum)owner.OpenAccessEnhancedStateManager.GetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 1, (int)owner.diagnosticValueAccess);
              return owner.diagnosticValueAccess;
        }
        /// <summary>
        /// Setter for slot 1, which converts the old and new values to int when the object is
        /// managed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new void OpenAccessEnhancedSetdiagnosticValueAccess(DiagnosticValueNeeds owner, DiagnosticValueAccessEnum value)
        {
            
            if (owner.OpenAccessEnhancedFlags == 0 ||
                owner.OpenAccessEnhancedStateManager == null)
                owner.diagnosticValueAccess = value;
            else
                owner.OpenAccessEnhancedStateManager.SetField<int>(
                    owner, OpenAccessEnhancedInheritedFieldCount + 1,(int)owner.diagnosticValueAccess, (int)value);
        }

        /// <summary>
        /// Same lazy-load rule as dataLength, for slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new uint? OpenAccessEnhancedGetdidNumber(DiagnosticValueNeeds owner)
        {
            
          if (owner.OpenAccessEnhancedFlags > 0 &&
              owner.OpenAccessEnhancedStateManager != null &&
              !owner.OpenAccessEnhancedStateManager.IsLoaded(
                  owner, 
                  OpenAccessEnhancedInheritedFieldCount + 2))
              return owner.OpenAccessEnhancedStateManager.GetNullableField<uint>(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.didNumber);
              return owner.didNumber;
        }
        /// <summary>
        /// Setter for slot 2; unmanaged instances simply assign the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new void OpenAccessEnhancedSetdidNumber(DiagnosticValueNeeds owner, uint? value)
        {
            
            if (owner.OpenAccessEnhancedFlags == 0 ||
                owner.OpenAccessEnhancedStateManager == null)
                owner.didNumber = value;
            else
                owner.OpenAccessEnhancedStateManager.SetNullableField<uint>(
                    owner, OpenAccessEnhancedInheritedFieldCount + 2,owner.didNumber, value);
        }


        /// <summary>
        /// Called by the state manager to overwrite a field with its stored value. Subtracting the
        /// inherited count maps absolute numbers onto local slots: with 5 inherited fields, field 6
        /// gives case 1 and replaces diagnosticValueAccess.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
        case 0: dataLength = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);break;
        case 1: diagnosticValueAccess = (DiagnosticValueAccessEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);break;
        case 2: didNumber = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);break;
        // Numbers outside 0 to 2 belong to ancestor fields and are passed to the base class.
        default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
        }
        }

        /// <summary>
        /// Reverse of ReplaceField: hands the current in-memory value to the state manager, with
        /// the same slot mapping and base fallback.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
        case 0: OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, dataLength);break;
        case 1: OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)diagnosticValueAccess);break;
        case 2: OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, didNumber);break;
        default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
        }
        }

        /// <summary>
        /// Factory passed to the registry so OpenAccess can create blank instances through the
        /// protected constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static private global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
          return new DiagnosticValueNeeds();
        }
        /// <summary>
        /// Count of managed fields declared in this class; it must match the three registry entries
        /// and the cases 0 to 2.
        /// </summary>
        static readonly int OpenAccessEnhancedSlotCount = 3;
        /// <summary>
        /// Offset of this class's first slot, set once in the static constructor from the base
        /// class count.
        /// </summary>
        static readonly int OpenAccessEnhancedInheritedFieldCount;
        [EditorBrowsable(EditorBrowsableState.Never)]
        static DiagnosticValueNeeds()
        {
          // Computed before registration and before any instance accessor can run, because every
          // slot index is this count plus 0, 1 or 2.
          OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement.OpenAccessEnhancedGetManagedFieldCount();
            // Registry entries are listed in slot order (dataLength, diagnosticValueAccess,
            // didNumber) and found by field name through reflection, so these names must match the
            // field declarations.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
            typeof(DiagnosticValueNeeds),
            null,
            new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]  {
                        new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticValueNeeds).GetField("dataLength",
                            global::System.Reflection.BindingFlags.Instance | 
                            global::System.Reflection.BindingFlags.NonPublic),false,true,false,
                            @"DataLength"),
                        new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticValueNeeds).GetField("diagnosticValueAccess",
                            global::System.Reflection.BindingFlags.Instance | 
                            global::System.Reflection.BindingFlags.NonPublic),false,true,false,
                            @"DiagnosticValueAccess"),
                        new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticValueNeeds).GetField("didNumber",
                            global::System.Reflection.BindingFlags.Instance | 
                            global::System.Reflection.BindingFlags.NonPublic),false,true,false,
                            @"DidNumber")
                      }, typeof(DiagnosticCapabilityElement),new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));}
        /// <summary>
        /// Total managed fields up to this class, for example 5 inherited plus 3 gives 8; a
        /// subclass would take this total as its own inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount()
        {
          return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Creates a blank instance bound to the given state manager, attaching the manager first
        /// and then replacing the flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
          DiagnosticValueNeeds instance = new DiagnosticValueNeeds();
          instance.OpenAccessEnhancedReplaceStateManager(stateManager);
          instance.OpenAccessEnhancedReplaceFlags();
          return instance;
        }
        /// <summary>
        /// Same steps as the overload that takes an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
          DiagnosticValueNeeds instance = new DiagnosticValueNeeds();
          instance.OpenAccessEnhancedReplaceStateManager(stateManager);
          instance.OpenAccessEnhancedReplaceFlags();
          return instance;
        }
        /// <summary>
        /// Uses the base clone and only casts the result; this class adjusts none of its own fields
        /// here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
          DiagnosticValueNeeds instance = (DiagnosticValueNeeds)base.OpenAccessEnhancedMemberwiseClone();
          return instance;
        }
        #endregion
#pragma warning restore 1591

    }

}
