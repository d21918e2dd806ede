/*
 * Persists a LINKER model element with four optional string attributes (name, options, vendor,
 * version) through Telerik OpenAccess and moves them to and from AUTOSAR XML. Public code reaches
 * each attribute through a lazily built descriptor whose get and set lambdas call the static
 * OpenAccessEnhanced accessors. Those accessors go through the OpenAccess state manager when the
 * instance is managed and otherwise read or write the plain backing field. ReadFromXml and
 * WriteToXml let the Identifiable base handle its own content first, then handle the four elements
 * in one fixed order. The static constructor numbers the four fields after those Identifiable
 * manages and registers the type, so the registry array, the accessors and the replace/provide
 * switches must keep the same field order.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    using System;
    using System.ComponentModel;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    
    /// <summary>
    /// Model class for LINKER.
    ///
    /// </summary>
    [Telerik.OpenAccess.Persistent()]
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 352)]
    public partial class Linker : Identifiable, ILinker
    {
      /// <summary>
      /// Descriptor caches, each null until its property is first read and then reused for the life
      /// of the instance; they are not among the four fields registered for persistence in the
      /// static constructor.
      /// </summary>
      private IPrimitiveDescriptor<string> nameDescriptor;
      private IPrimitiveDescriptor<string> optionsDescriptor;
      private IPrimitiveDescriptor<string> vendorDescriptor;
      private IPrimitiveDescriptor<string> versionDescriptor;

      /// <summary>
      /// For ORM purposes only.
      /// </summary>
      [System.Obsolete("Only ORM purposes")]
      protected Linker(){}
    
      /// <summary>
      /// Initializes a new instance of the <see cref="Linker"/> class.
      /// </summary>
      public Linker(BaseElement owner)
        : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
      {}
    
      /// <summary>
      /// Returns the default name of LINKER.
      /// </summary>
      private static string DefaultName
      {
        get
        {
          // Base name passed to ElementNameHelper when the owner-only constructor has to make up a
          // name for a new element.
          return "Linker";
        }
      }
    
      /// <summary>
      /// Initializes a new instance of the <see cref="Linker"/> class.
      /// </summary>
      public Linker(string name, BaseElement owner) : base (name, owner)
      { }
    
      /// <summary>
      /// Protected constructor, which makes a copy of a given LINKER element. All
      /// instances of aggregations, elements and attributes (mandatory contents) are
      /// cloned as well.
      /// Hint: object data such as User defined attributes are NOT cloned.
      /// </summary>
      /// <param name="source">
      /// Source element to make a copy of.
      /// </param>
      /// <param name="newOwner">
      /// New owner of the new created element.
      /// </param>
      /// <param name="copyProtocol">
      /// If the value is not null, it will be filled with bindable objects that
      /// allow you to navigate between source and target element.
      /// </param>
      protected Linker(Linker source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base (source, newOwner, copyProtocol)
      { }
    
      /// <summary>
      /// Provides the attribute NAME of the LINKER instance.
      ///
      /// </summary>
      /// <remarks>-</remarks>
      [UncheckedGetter]
      public IPrimitiveDescriptor<string> Name
      {
        get
        {
          // The descriptor is built on first access only; its check set records that a name must
          // be shorter than 256 characters, and the lambdas cast the owner back to Linker so every
          // get and set runs through OpenAccessEnhancedGetname and OpenAccessEnhancedSetname
          // rather than the field.
          if (nameDescriptor == null)
          {
            var checks = new PrimitiveDescriptor<string>.Checks();
            checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
            nameDescriptor = new PrimitiveDescriptor<string>("Name", this,
            owner => OpenAccessEnhancedGetname((Linker)owner),
            (owner, value) => OpenAccessEnhancedSetname((Linker)owner, value), checks, true, true);
          }
          return nameDescriptor;
        }
      }

      /// <summary>
      /// Provides the attribute OPTIONS of the LINKER instance.
      ///
      /// </summary>
      /// <remarks>-</remarks>
      [UncheckedGetter]
      public IPrimitiveDescriptor<string> Options
      {
        get
        {
          // Same lazy pattern as Name, bound to persistent slot 1 through the options accessors,
          // with the same 256-character check.
          if (optionsDescriptor == null)
          {
            var checks = new PrimitiveDescriptor<string>.Checks();
            checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
            optionsDescriptor = new PrimitiveDescriptor<string>("Options", this,
            owner => OpenAccessEnhancedGetoptions((Linker)owner),
            (owner, value) => OpenAccessEnhancedSetoptions((Linker)owner, value), checks, true, true);
          }
          return optionsDescriptor;
        }
      }

      /// <summary>
      /// Provides the attribute VENDOR of the LINKER instance.
      ///
      /// </summary>
      /// <remarks>-</remarks>
      [UncheckedGetter]
      public IPrimitiveDescriptor<string> Vendor
      {
        get
        {
          // Same lazy pattern as Name, bound to slot 2 through the vendor accessors.
          if (vendorDescriptor == null)
          {
            var checks = new PrimitiveDescriptor<string>.Checks();
            checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
            vendorDescriptor = new PrimitiveDescriptor<string>("Vendor", this,
            owner => OpenAccessEnhancedGetvendor((Linker)owner),
            (owner, value) => OpenAccessEnhancedSetvendor((Linker)owner, value), checks, true, true);
          }
          return vendorDescriptor;
        }
      }

      /// <summary>
      /// Provides the attribute VERSION of the LINKER instance.
      ///
      /// </summary>
      /// <remarks>-</remarks>
      [UncheckedGetter]
      public IPrimitiveDescriptor<string> Version
      {
        get
        {
          // Same lazy pattern as Name, bound to slot 3 through the version accessors.
          if (versionDescriptor == null)
          {
            var checks = new PrimitiveDescriptor<string>.Checks();
            checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
            versionDescriptor = new PrimitiveDescriptor<string>("Version", this,
            owner => OpenAccessEnhancedGetversion((Linker)owner),
            (owner, value) => OpenAccessEnhancedSetversion((Linker)owner, value), checks, true, true);
          }
          return versionDescriptor;
        }
      }
    
      /// <summary>
      /// Creates a copy of this element.
      /// </summary>
      /// <param name="newOwner">
      /// The new owner of the element.
      /// </param>
      /// <param name="copyProtocol">
      /// The copy protocol to be used.
      /// </param>
      /// <returns>
      /// The newly created element.
      /// </returns>
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
        // Goes through the protected copy constructor, which hands source, new owner and copy
        // protocol to the Identifiable base.
        return new Linker(this, newOwner, copyProtocol);
      }
      /// <summary>
      /// Reads attributes and elements of the meta-class Linker.
      ///
      /// Attributes will be read out of their XmlAttribute representation.
      /// Elements are read one by one according to their appearance in AUTOSAR.
      /// Contained classes (aggregations) will be passed to the appropriate
      /// collection to be read, and their collection will contain exactly those
      /// instances of LINKER, that are also defined in AUTOSAR.
      /// </summary>
      public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
      {
        // The base consumes its own child elements first, leaving the reader on the first
        // Linker-specific element; WriteToXml emits content in the same base-then-Linker order.
        base.ReadFromXml(reader, header);
      
        // Clearing before the optional read makes a NAME that is absent from the XML end up null
        // instead of keeping an earlier value.
        this.Name.Set(null);
        // IsStartElement only inspects the current node, so NAME must come before OPTIONS, VENDOR
        // and VERSION; an element out of that order is not matched and its property stays null.
        if (reader.IsStartElement("NAME", reader.NamespaceURI))
        {
          // A self-closing element with no attributes, such as <NAME/>, is skipped and the value
          // stays null; one with a body or with attributes is read as text, and an empty element
          // with attributes yields an empty string.
          if (!reader.IsEmptyElement || reader.HasAttributes)
          {
            this.Name.Set(reader.ReadElementContentAsString());
          }
          else
          {
            // Moves the reader past the empty element so the next IsStartElement test sees the
            // following sibling.
            XmlReaderHelper.SkipOutToNext(reader);
          }
        }
        
        this.Options.Set(null);
        // Same pattern for OPTIONS, tested only after NAME has been consumed or found absent.
        if (reader.IsStartElement("OPTIONS", reader.NamespaceURI))
        {
          if (!reader.IsEmptyElement || reader.HasAttributes)
          {
            this.Options.Set(reader.ReadElementContentAsString());
          }
          else
          {
            XmlReaderHelper.SkipOutToNext(reader);
          }
        }
        
        this.Vendor.Set(null);
        if (reader.IsStartElement("VENDOR", reader.NamespaceURI))
        {
          if (!reader.IsEmptyElement || reader.HasAttributes)
          {
            this.Vendor.Set(reader.ReadElementContentAsString());
          }
          else
          {
            XmlReaderHelper.SkipOutToNext(reader);
          }
        }
        
        // VERSION is the last element read here; the reader is left on whatever follows it for the
        // caller.
        this.Version.Set(null);
        if (reader.IsStartElement("VERSION", reader.NamespaceURI))
        {
          if (!reader.IsEmptyElement || reader.HasAttributes)
          {
            this.Version.Set(reader.ReadElementContentAsString());
          }
          else
          {
            XmlReaderHelper.SkipOutToNext(reader);
          }
        }
      }
    
      /// <summary>
      /// Writes the current element in XML to the given XmlWriter.
      /// At first, this function is routed to the base class, which then writes all
      /// contained elements in the order of their appearance in the meta-model.
      /// As a result, elements are not necessarily written in the order of type
      /// declaration.
      ///
      /// Then, all attributes of our element LINKER are written.
      /// </summary>
      /// <param name="writer">
      /// The XmlWriter to be used.
      /// </param>
      
      public override void WriteToXml(XmlWriter writer)
      {
        // Base content goes out first, so the four elements follow it in the order ReadFromXml
        // expects.
        base.WriteToXml(writer);
            
        // The accessor is used rather than the field so a managed instance gets its value through
        // the state manager; null and empty are both omitted, so an empty Name written here comes
        // back as null after a read.
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGetname(this)))
        {
            writer.WriteElementString("NAME", OpenAccessEnhancedGetname(this));
        }
        // Each remaining element is written only when non-empty, in the fixed order OPTIONS,
        // VENDOR, VERSION.
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGetoptions(this)))
        {
            writer.WriteElementString("OPTIONS", OpenAccessEnhancedGetoptions(this));
        }
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGetvendor(this)))
        {
            writer.WriteElementString("VENDOR", OpenAccessEnhancedGetvendor(this));
        }
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGetversion(this)))
        {
            writer.WriteElementString("VERSION", OpenAccessEnhancedGetversion(this));
        }
      }
    
    }
}
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
  using System;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using Telerik.OpenAccess;
  
    public partial class Linker : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
     {
#region Static context
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGetname(Linker owner)
      {
        // The state manager is consulted only when the flags are positive and a manager is
        // attached; otherwise the backing field is returned as it stands.
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 0 is shifted by the inherited count: if Identifiable manages 10 fields,
                // name is absolute field 10, options 11, vendor 12 and version 13.
                int fieldNumberWithInheritance = 0 + OpenAccessEnhancedInheritedFieldCount;
                // A loaded slot means the backing field already holds the value, so control falls
                // through and returns it directly; only an unloaded slot asks GetStringField,
                // passing the current field value along.
                if (!stateManager.IsLoaded(owner, fieldNumberWithInheritance))
                {
                    return stateManager.GetStringField(owner, fieldNumberWithInheritance, owner.name);
                }
            }
        }

        // Reached for unmanaged instances (flags zero or negative, or no state manager) and for
        // slots already loaded.
        return owner.name;
      }
      
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetname(Linker owner, string value)
      {
        // Unlike the getter, any nonzero flags value, negative included, routes the write to the
        // state manager, which receives both old and new value; the early return means the field
        // is then not assigned here.
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.name, value);
                return;
            }

        }
        // Plain assignment for instances OpenAccess does not manage, such as elements just created
        // in memory.
        owner.name = value;
      }
      
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGetoptions(Linker owner)
      {
        // Same read path as the name getter, for slot 1.
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumberWithInheritance = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumberWithInheritance))
                {
                    return stateManager.GetStringField(owner, fieldNumberWithInheritance, owner.options);
                }
            }
        }

        return owner.options;
      }
      
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetoptions(Linker owner, string value)
      {
        // Same write path as the name setter, for slot 1.
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.options, value);
                return;
            }

        }
        owner.options = value;
      }
      
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGetvendor(Linker owner)
      {
        // Same read path, for slot 2.
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumberWithInheritance = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumberWithInheritance))
                {
                    return stateManager.GetStringField(owner, fieldNumberWithInheritance, owner.vendor);
                }
            }
        }

        return owner.vendor;
      }
      
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetvendor(Linker owner, string value)
      {
        // Same write path, for slot 2.
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.vendor, value);
                return;
            }

        }
        owner.vendor = value;
      }
      
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGetversion(Linker owner)
      {
        // Same read path, for slot 3.
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumberWithInheritance = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumberWithInheritance))
                {
                    return stateManager.GetStringField(owner, fieldNumberWithInheritance, owner.version);
                }
            }
        }

        return owner.version;
      }
      
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetversion(Linker owner, string value)
      {
        // Same write path, for slot 3.
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.version, value);
                return;
            }

        }
        owner.version = value;
      }
#endregion
#region Persistent Aspect
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
        // The state manager pushes values in by absolute field number, shifted down by the
        // inherited count; with 10 inherited fields, number 12 lands on case 2 and fills vendor.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
          case 0:
            this.name = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 1:
            this.options = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 2:
            this.vendor = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 3:
            this.version = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          default:
            // Numbers below the inherited count (negative after the shift) or beyond this class's
            // four slots are handled by Identifiable.
            base.OpenAccessEnhancedReplaceField(fieldNumber);
            break;
        }
      }
    
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNumber)
      {
        // Reverse of ReplaceField: hands the raw field value, bypassing the accessors, to the
        // state manager for the slot addressed by fieldNumber.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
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
          default:
            // Unmatched numbers go to the base class exactly as in ReplaceField.
            base.OpenAccessEnhancedProvideField(fieldNumber);
            break;
        }
      }       
    
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
        // Factory given to the registry; it uses the ORM-only parameterless constructor, so the
        // instance has no owner or name until the state manager fills its fields.
        return new Linker();
      }
    
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      static Linker()
      {
          // Four is the number of fields this class adds on top of Identifiable.
          OpenAccessEnhancedSlotCount = 4;
          // Calling Identifiable's static method runs its static initialization first, so this
          // class's slots start right after the base's, which every offset in the accessors and
          // switches relies on.
          OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();

          // Array order defines slots 0 to 3 (name, options, vendor, version) and must match the
          // case labels and accessor offsets; entries are found by reflection on the private field
          // name, so renaming a backing field means renaming its string too.
          Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldRegistry = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]{
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Linker).GetField("name", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), 
          false, true, false, "Name"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Linker).GetField("options", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), 
          false, true, false, "Options"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Linker).GetField("vendor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), 
          false, true, false, "Vendor"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Linker).GetField("version", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), 
          false, true, false, "Version")};

 

          // Registers Linker with its field table, Identifiable as persistent base type and the
          // factory above.
          Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Linker), null, fieldRegistry, typeof(Identifiable), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Linker.OpenAccessEnhancedCreateInstance));
      }

      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
          // A subclass would call this to number its own fields after Linker's; with 10 inherited
          // fields it returns 14.
          return 4 + OpenAccessEnhancedInheritedFieldCount;
      }
      
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
      {
        // Creates a blank instance through the ORM constructor for the state manager to populate.
        Linker instance = new Linker();
        // The manager is attached before the flags are replaced, so the flags are set on an
        // instance that already has its manager.
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        instance.OpenAccessEnhancedReplaceFlags();
     
        return instance;
      }

      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
        // Same steps as the overload above, for callers that supply no object id.
        Linker instance = new Linker();
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        instance.OpenAccessEnhancedReplaceFlags();
     
        return instance;
      }
#endregion
#region Clone aspect
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {
        // Only casts the base clone; the four strings are immutable, so clone and original can
        // share them.
        Linker result = (Linker)base.OpenAccessEnhancedMemberwiseClone();
        return result;
      }
#endregion
#region Managed fields
        /// <summary>
        /// Raw backing fields; apart from the accessors, only the replace/provide callbacks touch
        /// them, so other code should go through the OpenAccessEnhanced methods to keep managed
        /// instances consistent.
        /// </summary>
        private string name;
        private string options;
        private string vendor;
        private string version;
        /// <summary>
        /// Number of fields owned by Identifiable, fixed once in the static constructor and added
        /// to every slot index in this class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 4 in the static constructor, the count of persistent fields declared above.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
#endregion
	}
}
