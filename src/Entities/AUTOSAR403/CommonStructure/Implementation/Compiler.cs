/*
 * Compiler is a persistent entity that holds four optional strings: name, options, vendor and
 * version. Each string is exposed through a descriptor, created on first use, that checks its
 * length and reads and writes through static accessor methods. When the object is managed by a
 * Telerik OpenAccess state manager, those accessors go through the manager. Otherwise they use the
 * plain backing fields. ReadFromXml and WriteToXml handle the four values as optional child
 * elements, always after the base class content and in the fixed order NAME, OPTIONS, VENDOR,
 * VERSION. The static constructor registers the fields with OpenAccess, numbered 0 to 3 past the
 * field count inherited from Identifiable.
 */
using System;
using System.Linq.Expressions;
using System.Xml;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;
#pragma warning disable 1591

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    [Telerik.OpenAccess.PersistentAttribute()]
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 351)]
    public class Compiler : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation.ICompiler, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId
    {

        #pragma warning restore 1591

        // Backing field for Name, with managed field number 0 +
        // OpenAccessEnhancedInheritedFieldCount. Use OpenAccessEnhancedGetname and
        // OpenAccessEnhancedSetname, not this field, because the state manager may not have loaded
        // it yet.
        private string name;
        // Holds the Name descriptor once it is built, so every later read of Name returns the same
        // object.
        private IPrimitiveDescriptor<string> nameDescriptor;
        // Backing field for Options, managed field number 1 past the inherited count.
        private string options;
        private IPrimitiveDescriptor<string> optionsDescriptor;
        // Backing field for Vendor, managed field number 2 past the inherited count.
        private string vendor;
        private IPrimitiveDescriptor<string> vendorDescriptor;
        // Backing field for Version, managed field number 3 past the inherited count.
        private string version;
        private IPrimitiveDescriptor<string> versionDescriptor;
        // Number of managed fields declared by Identifiable and its bases, so this class numbers
        // its own fields after them. For example, if it is 10, name is field 10 and version is
        // field 13.
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        // Set to 4 in the static constructor, one slot for each string field this class registers.
        private static readonly int OpenAccessEnhancedSlotCount;

        // Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        // OpenAccessEnhancedNewInstance overloads to build empty instances that the state manager
        // then fills.
        [Obsolete("Only ORM purposes")]
        protected Compiler() : base()
        {
        }
        
        /// <summary>
        /// Creates and initializes a new instance of the class using the given <paramref name="owner"/> as owner.
        /// </summary>
        /// <param name="owner">The parent element this element will be a child of</param>
        public Compiler(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        // Base name passed to ElementNameHelper.CreateNewDefaultName by the owner-only constructor
        // to build the new element's name.
        private static string DefaultName
        {
            get
            {
                string defaultName = "Compiler";
                return defaultName;
            }
        }
        
        /// <summary>
        /// Creates and initializes a new instance of the class.
        /// </summary>
        /// <param name="name">The new element's name.</param>
        /// <param name="owner">The parent element this element will be a child of.</param>
        public Compiler(System.String name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        // Copy constructor reached through CreateElementForCopy. Its body adds nothing, so all
        // copying happens in the base constructor with the given copy protocol.
        protected Compiler(Compiler source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #region Properties
        /// <summary>
        /// The Name
        /// </summary>
        #region Property /Name
        [UncheckedGetter]
        public IPrimitiveDescriptor<String> Name
        {
            get
            {
                // The descriptor is built only on the first access and then cached in
                // nameDescriptor.
                if ( nameDescriptor == null ) 
                {
                    PrimitiveDescriptor<String>.Checks nameChecks = new PrimitiveDescriptor<String>.Checks();
                    // The only validation registered: ElementCheckResultHelper must report the
                    // value as shorter than the 256 limit.
                    nameChecks.AddCheckSet( (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256) ); 
                    PrimitiveDescriptor<String> desc;
                    // The delegates cast the owner back to Compiler and call the static accessors,
                    // so reads and writes through the descriptor follow the state-manager path,
                    // not the raw field.
                    desc = new PrimitiveDescriptor<String>( "Name", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetname((Compiler)(owner)); }, delegate(BaseElement owner, String value) { OpenAccessEnhancedSetname((Compiler)(owner), value); }, nameChecks, true, true );
                    nameDescriptor = desc;
                }
                // Later calls skip the build block and return this same cached instance.
                return nameDescriptor;
            }
        }
        #endregion


        /// <summary>
        /// The Options
        /// </summary>
        #region Property /Options
        [UncheckedGetter]
        public IPrimitiveDescriptor<String> Options
        {
            get
            {
                // Built once per instance, like Name, and stored in optionsDescriptor.
                if ( optionsDescriptor == null ) 
                {
                    PrimitiveDescriptor<String>.Checks optionsChecks = new PrimitiveDescriptor<String>.Checks();
                    // Same 256 length limit as the other three strings.
                    optionsChecks.AddCheckSet( (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256) ); 
                    PrimitiveDescriptor<String> desc;
                    // Reads and writes go through OpenAccessEnhancedGetoptions and
                    // OpenAccessEnhancedSetoptions, which use managed field number 1 past the
                    // inherited count.
                    desc = new PrimitiveDescriptor<String>( "Options", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetoptions((Compiler)(owner)); }, delegate(BaseElement owner, String value) { OpenAccessEnhancedSetoptions((Compiler)(owner), value); }, optionsChecks, true, true );
                    optionsDescriptor = desc;
                }
                return optionsDescriptor;
            }
        }
        #endregion


        /// <summary>
        /// The Vendor
        /// </summary>
        #region Property /Vendor
        [UncheckedGetter]
        public IPrimitiveDescriptor<String> Vendor
        {
            get
            {
                // Built once per instance and stored in vendorDescriptor.
                if ( vendorDescriptor == null ) 
                {
                    PrimitiveDescriptor<String>.Checks vendorChecks = new PrimitiveDescriptor<String>.Checks();
                    vendorChecks.AddCheckSet( (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256) ); 
                    PrimitiveDescriptor<String> desc;
                    // Reads and writes go through OpenAccessEnhancedGetvendor and
                    // OpenAccessEnhancedSetvendor, which use managed field number 2 past the
                    // inherited count.
                    desc = new PrimitiveDescriptor<String>( "Vendor", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetvendor((Compiler)(owner)); }, delegate(BaseElement owner, String value) { OpenAccessEnhancedSetvendor((Compiler)(owner), value); }, vendorChecks, true, true );
                    vendorDescriptor = desc;
                }
                return vendorDescriptor;
            }
        }
        #endregion


        /// <summary>
        /// The Version
        /// </summary>
        #region Property /Version
        [UncheckedGetter]
        public IPrimitiveDescriptor<String> Version
        {
            get
            {
                // Built once per instance and stored in versionDescriptor.
                if ( versionDescriptor == null ) 
                {
                    PrimitiveDescriptor<String>.Checks versionChecks = new PrimitiveDescriptor<String>.Checks();
                    versionChecks.AddCheckSet( (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256) ); 
                    PrimitiveDescriptor<String> desc;
                    // Reads and writes go through OpenAccessEnhancedGetversion and
                    // OpenAccessEnhancedSetversion, which use managed field number 3 past the
                    // inherited count.
                    desc = new PrimitiveDescriptor<String>( "Version", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetversion((Compiler)(owner)); }, delegate(BaseElement owner, String value) { OpenAccessEnhancedSetversion((Compiler)(owner), value); }, versionChecks, true, true );
                    versionDescriptor = desc;
                }
                return versionDescriptor;
            }
        }
        #endregion
        #endregion

        #region Methods


        #region Generic Methods

        /// <summary>
        /// Creates an element of the same type as the current one using the given <paramref name="newOwner"/> and copies the properties of the current one to it by using the given <paramref name="copyProtocol"/>.
        /// </summary>
        /// <returns>A copy of 'this'.</returns>
        /// <param name="newOwner">The new owner the copied element should have</param>
        /// <param name="copyProtocol">The protocol used to copy the element.</param>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Uses the protected copy constructor, so a copy goes through the base constructor's
            // copy logic with the given protocol.
            return new Compiler(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element from an xml reader.
        /// </summary>
        /// <param name="reader">The reader used for reading the element</param>
        /// <param name="header">The header of the element</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {

            // The base class reads its content first, leaving the reader on the first child
            // element that belongs to this class.
            base.ReadFromXml(reader, header);
            // Each value is reset to null before its element is checked, so an element missing
            // from the XML clears any earlier value instead of keeping it.
            this.Name.Set( null );
            // IsStartElement tests only the current node, so the four elements are matched only in
            // the order NAME, OPTIONS, VENDOR, VERSION. An element that appears out of this order
            // is not picked up by these checks.
            if( reader.IsStartElement( "NAME", reader.NamespaceURI ) ) 
            {
                // An empty element without attributes, such as <NAME/>, is skipped and Name stays
                // null. An empty element that has attributes goes to ReadElementContentAsString
                // instead, which gives an empty string.
                if( reader.IsEmptyElement && !reader.HasAttributes ) 
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else { this.Name.Set( reader.ReadElementContentAsString() ); }
            }
            // Options is cleared, then filled only if the next element is OPTIONS.
            this.Options.Set( null );
            if( reader.IsStartElement( "OPTIONS", reader.NamespaceURI ) ) 
            {
                if( reader.IsEmptyElement && !reader.HasAttributes ) 
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else { this.Options.Set( reader.ReadElementContentAsString() ); }
            }
            // Vendor is cleared, then filled only if the next element is VENDOR.
            this.Vendor.Set( null );
            if( reader.IsStartElement( "VENDOR", reader.NamespaceURI ) ) 
            {
                if( reader.IsEmptyElement && !reader.HasAttributes ) 
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else { this.Vendor.Set( reader.ReadElementContentAsString() ); }
            }
            // Version is cleared, then filled only if the next element is VERSION.
            this.Version.Set( null );
            if( reader.IsStartElement( "VERSION", reader.NamespaceURI ) ) 
            {
                if( reader.IsEmptyElement && !reader.HasAttributes ) 
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else { this.Version.Set( reader.ReadElementContentAsString() ); }
            }
        }
        /// <summary>
        /// Writes the element to an xml writer.
        /// </summary>
        /// <param name="writer">The writer used for writing the element</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base content is written first, which keeps the order ReadFromXml expects.
            base.WriteToXml(writer);
            // Write my properties
            if( !string.IsNullOrEmpty( OpenAccessEnhancedGetname(this) ) )
            {
                // write element name
                writer.WriteElementString( "NAME", OpenAccessEnhancedGetname(this) );
            }            
            // Null and empty values are both left out. An Options of "" is therefore not written
            // and reads back as null.
            if( !string.IsNullOrEmpty( OpenAccessEnhancedGetoptions(this) ) )
            {
                // write element name
                writer.WriteElementString( "OPTIONS", OpenAccessEnhancedGetoptions(this) );
            }            
            // Vendor is written third, matching the read order.
            if( !string.IsNullOrEmpty( OpenAccessEnhancedGetvendor(this) ) )
            {
                // write element name
                writer.WriteElementString( "VENDOR", OpenAccessEnhancedGetvendor(this) );
            }            
            // Version is written last, matching the read order.
            if( !string.IsNullOrEmpty( OpenAccessEnhancedGetversion(this) ) )
            {
                // write element name
                writer.WriteElementString( "VERSION", OpenAccessEnhancedGetversion(this) );
            }            
        }

        #endregion
        #endregion
        
        #pragma warning disable 1591

        // Getter used by the Name descriptor and WriteToXml.
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetname(Compiler owner)
        {
            // Only objects with a positive flag value and a state manager check whether the field
            // is loaded. All other objects return the backing field directly.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
                if ((context != null))
                {
                    // This class's field numbers start right after the inherited fields, so Name
                    // is offset 0.
                    int fieldNumber = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((context.IsLoaded(owner, fieldNumber) == false))
                    {
                        // The field is not loaded, so the state manager supplies the value, given
                        // the current backing value as the fallback.
                        return context.GetStringField(owner, fieldNumber, owner.name);
                    }
                }
            }
            return owner.name;
        }
        
        // Setter used by the Name descriptor and by ReadFromXml through it.
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetname(Compiler owner, string value)
        {
            // Unlike the getter, which tests for a value above zero, this tests for any non-zero
            // value, so a negative flag value also sends writes to the state manager.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
                if ((context != null))
                {
                    // The state manager receives both the old and the new value. The method
                    // returns without assigning name itself.
                    context.SetStringField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.name, value);
                    return;
                }
            }
            // Objects that are not managed, or have no state manager, store the value directly.
            owner.name = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetoptions(Compiler owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
                if ((context != null))
                {
                    // Options uses offset 1 past the inherited fields. The same loaded check as
                    // Name decides where the value comes from.
                    int fieldNumber = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((context.IsLoaded(owner, fieldNumber) == false))
                    {
                        return context.GetStringField(owner, fieldNumber, owner.options);
                    }
                }
            }
            return owner.options;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoptions(Compiler owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
                if ((context != null))
                {
                    // Managed write of Options at offset 1, passing the old and the new value.
                    context.SetStringField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.options, value);
                    return;
                }
            }
            owner.options = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetvendor(Compiler owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
                if ((context != null))
                {
                    // Vendor uses offset 2 past the inherited fields.
                    int fieldNumber = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((context.IsLoaded(owner, fieldNumber) == false))
                    {
                        return context.GetStringField(owner, fieldNumber, owner.vendor);
                    }
                }
            }
            return owner.vendor;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvendor(Compiler owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
                if ((context != null))
                {
                    // Managed write of Vendor at offset 2.
                    context.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.vendor, value);
                    return;
                }
            }
            owner.vendor = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetversion(Compiler owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
                if ((context != null))
                {
                    // Version uses offset 3 past the inherited fields.
                    int fieldNumber = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((context.IsLoaded(owner, fieldNumber) == false))
                    {
                        return context.GetStringField(owner, fieldNumber, owner.version);
                    }
                }
            }
            return owner.version;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetversion(Compiler owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
                if ((context != null))
                {
                    // Managed write of Version at offset 3.
                    context.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.version, value);
                    return;
                }
            }
            owner.version = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the absolute field number into this class's local index. For example, with 10
            // inherited fields, field 12 gives case 2 and replaces vendor.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                // Each case stores the value the state manager gives for that field straight into
                // the backing field, without going through the setter.
                case 0:
                    this.name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    this.options = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    this.vendor = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3:
                    this.version = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                // Numbers outside 0 to 3 belong to Identifiable or its bases, so the base class
                // handles them.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same mapping as OpenAccessEnhancedReplaceField, but in the other direction: hands
            // the current backing value to the state manager.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.name);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.options);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.vendor);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.version);
                    return;
                // Inherited field numbers are passed on to the base class's implementation.
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        
        // Factory delegate given to PersistentClassesRegistry in the static constructor, so the
        // registry can create empty instances.
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Compiler();
        }
        
        // Runs once per type before any use of Compiler and registers its persistent layout.
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static Compiler()
        {
            OpenAccessEnhancedSlotCount = 4;
            // Must be set before any accessor or switch runs, because every field number in this
            // class is computed from it.
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // The order of this array defines field offsets 0 to 3 and must match the accessors
            // and the switch statements. GetField looks the fields up by name, so renaming a
            // backing field breaks its lookup.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos_ = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Compiler).GetField("name", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Name"),
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Compiler).GetField("options", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Options"),
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Compiler).GetField("vendor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Vendor"),
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Compiler).GetField("version", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Version")};
            // Identifiable is registered as the persistent base type, whose fields come before
            // this class's four.
            global::System.Type baseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            global::System.Type interfaceType = null;
            // Registers the type, its field list, its base type and the factory. No interface type
            // is given.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Compiler), interfaceType, registryFieldInfos_, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        // Total of inherited plus own managed fields. A persistent subclass would use this as its
        // own inherited count, just as this class uses Identifiable's.
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (4 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        // Builds a blank instance through the ORM constructor, attaches the state manager, then
        // refreshes its flags. The id argument is not used here.
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            Compiler newInstance = new Compiler();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Called after the state manager is attached, so the flag refresh acts on the attached
            // manager.
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload that takes an id.
            Compiler newInstance = new Compiler();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // All cloning is done by the base class. Only the cast to Compiler is added.
            Compiler cloneInstance = ((Compiler)(base.OpenAccessEnhancedMemberwiseClone()));
            return cloneInstance;
        }
#pragma warning restore 1591
    }
}
