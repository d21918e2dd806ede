/*
 * Defines a persistent model entity that holds a list of DataPrototypeMapping children and two
 * object references to client-server operations, each exposed through a descriptor built lazily on
 * first access. ReadFromXml lets the base class read first, then clears each property and fills it
 * from ARGUMENT-MAPPINGS, FIRST-OPERATION-REF and SECOND-OPERATION-REF in that order; WriteToXml
 * writes in the same order. Every field read and write goes through static OpenAccess accessors,
 * which use the state manager when one is attached and the plain field otherwise. The three
 * persistent fields occupy local slots 0, 1 and 2 after the fields inherited from ARObject, and
 * the static constructor, the accessors, ReplaceField and ProvideField must all agree on that
 * numbering.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
  using System;
  using System.ComponentModel;
  using System.Collections.Generic;
  using System.Linq;
  
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  
  using Telerik.OpenAccess;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  
  /// <summary>
  /// The ClientServerOperationMapping consists of a sequence of DataPrototypeMappings and two references to ClientServerOperations PortInterfaces. It decribes mappings (i.e. conversion rules) between the elements of ClientServerInterfaces.
  /// </summary>
  [global::Telerik.OpenAccess.PersistentAttribute()]
  [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute((byte)101, (byte)70, (byte)199)]
  public class ClientServerOperationMapping : ARObject, IClientServerOperationMapping
  {
    #region Protected constructor
    /// <summary>
    /// Only for ORM purposes.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected ClientServerOperationMapping ()
      : base ()
    {
    }
    #endregion
    #region Public constructor
    /// <summary>
    /// Constructor which creates a new ClientServerOperationMapping.
    /// </summary>
    /// <param name="owner">Containing element.</param>
    public ClientServerOperationMapping(BaseElement owner)
      : base(owner)
    {
    }
    #endregion
    #region Copy constructor
    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="source">Source element.</param>
    /// <param name="newOwner">Owner of the copied element.</param>
    /// <param name="copyProtocol">Copy Protocol</param>
    protected ClientServerOperationMapping(ClientServerOperationMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
    {
      
    }
    #endregion
    #region Public properties
    /// <summary>
    /// Returns an IListDescriptor for the argumentMappings property.
    /// </summary>
    public ICreateableListDescriptor<IDataPrototypeMapping> ArgumentMappings
    {
      get
      {
        // The descriptor is built once per instance and cached, so later calls return the same
        // object and share its state.
        if (this.argumentMappingsDescriptor == null)
        {
          var __checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IDataPrototypeMapping, DataPrototypeMapping>.Checks();
          // The getter lambda goes through OpenAccessEnhancedGetargumentMappings so a persisted
          // instance reads its list from the state manager. The factory lambda creates a
          // DataPrototypeMapping owned by this mapping, and AddNew in ReadFromXml relies on it.
          var descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IDataPrototypeMapping, DataPrototypeMapping>("ArgumentMappings", this, owner => OpenAccessEnhancedGetargumentMappings((ClientServerOperationMapping)owner), owner => new DataPrototypeMapping((ClientServerOperationMapping)owner), __checks, true, null, 0, 255);
          this.argumentMappingsDescriptor = descriptor;
        }
        return this.argumentMappingsDescriptor;
      }
    }
    /// <summary>
    /// Stays null until ArgumentMappings is first read.
    /// </summary>
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IDataPrototypeMapping> argumentMappingsDescriptor;
    /// <summary>
    /// Starts as an empty list so a new, unpersisted instance can add mappings at once; the state
    /// manager can replace it through OpenAccessEnhancedReplaceField or the static setter.
    /// </summary>
    private global::System.Collections.Generic.IList<DataPrototypeMapping> argumentMappings = new global::System.Collections.Generic.List<DataPrototypeMapping>();

    /// <summary>
    /// Returns an IOREntityDescriptor for the firstOperationRef property.
    /// </summary>
    [UncheckedGetterAttribute]
    public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IClientServerOperation> FirstOperationRef
    {
      get
      {
        if (this.firstOperationRefDescriptor == null)
        {
          var __checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IClientServerOperation>.Checks();
          // Both the getter and setter lambdas go through the static accessors, so reads and
          // writes made through the descriptor are routed to the state manager on persisted
          // instances.
          var descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IClientServerOperation>("FirstOperationRef", this, owner => OpenAccessEnhancedGetfirstOperationRef((ClientServerOperationMapping)owner), (owner, value) => OpenAccessEnhancedSetfirstOperationRef((ClientServerOperationMapping)owner, value), __checks, true, true);
          this.firstOperationRefDescriptor = descriptor;
        }
        return this.firstOperationRefDescriptor;
      }
    }
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IClientServerOperation> firstOperationRefDescriptor;
    /// <summary>
    /// Holds an ObjectReference rather than the operation itself; null means no reference, which
    /// WriteToXml tests before writing.
    /// </summary>
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference firstOperationRef;
    
    /// <summary>
    /// Returns an IOREntityDescriptor for the secondOperationRef property.
    /// </summary>
    [UncheckedGetterAttribute]
    public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IClientServerOperation> SecondOperationRef
    {
      get
      {
        if (this.secondOperationRefDescriptor == null)
        {
          var __checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IClientServerOperation>.Checks();
          // Built the same way as FirstOperationRef's descriptor, but bound to the
          // secondOperationRef accessors and slot.
          var descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IClientServerOperation>("SecondOperationRef", this, owner => OpenAccessEnhancedGetsecondOperationRef((ClientServerOperationMapping)owner), (owner, value) => OpenAccessEnhancedSetsecondOperationRef((ClientServerOperationMapping)owner, value), __checks, true, true);
          this.secondOperationRefDescriptor = descriptor;
        }
        return this.secondOperationRefDescriptor;
      }
    }
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IClientServerOperation> secondOperationRefDescriptor;
    /// <summary>
    /// Null means no reference; WriteToXml skips it in that case.
    /// </summary>
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference secondOperationRef;
    #endregion
    #region Protected methods
    /// <summary>
    /// Creates a ClientServerOperationMapping which is a copy of the actual one.
    /// </summary>
    /// <param name="newOwner">Owner of the new element.</param>
    /// <param name="copyProtocol">Copy Protocol</param>
    /// <returns>New ClientServerOperationMapping created as copy.</returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Hands the work to the copy constructor, whose body is empty, so all copying is done by the
      // base copy constructor together with copyProtocol.
      return new ClientServerOperationMapping(this, newOwner, copyProtocol);
    }
    #endregion
    #region XML methods
    #region Reader
    /// <summary>
    /// Initializes an instance of this element from an XML representation.
    /// </summary>
    /// <param name="reader">XmlReader to read the XML representation from.</param>
    /// <param name="header">Header of the representation of this element in the reader.</param>
    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
      // The base reads its content first, leaving the reader on the first child that belongs to
      // this class. Each of the three elements below is tested only at the current position, so
      // they are recognized only in this order.
      base.ReadFromXml(reader, header);
      
      // Clearing first means an XML without ARGUMENT-MAPPINGS leaves the list empty instead of
      // keeping entries from an earlier read.
      this.ArgumentMappings.Clear();
      if (reader.IsStartElement("ARGUMENT-MAPPINGS", reader.NamespaceURI))
      {
        // An element such as <ARGUMENT-MAPPINGS/> has no children, so the reader skips past it and
        // the list stays empty.
        if (reader.IsEmptyElement && !reader.HasAttributes)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // Read steps into the first child, and MoveToContent skips whitespace and comments so
          // the loop starts on an element.
          reader.Read();
          reader.MoveToContent();
          // Runs until the closing ARGUMENT-MAPPINGS tag. Each child element becomes one list
          // entry, so three DATA-PROTOTYPE-MAPPING children give three entries.
          while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            // AddNew uses the factory given to the descriptor, so the new item is owned by this
            // mapping and is already in the list before it reads its own content.
            ARObject _newDataPrototypeMapping = (ARObject)this.ArgumentMappings.AddNew();
            _newDataPrototypeMapping.ReadFromXml(reader);
            // Moves past the child just read so the loop condition sees the next sibling or the
            // closing tag.
            XmlReaderHelper.SkipOutToNext(reader);
          }
          // Steps past the ARGUMENT-MAPPINGS end tag so the reader sits where the reference
          // elements are checked.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      
      
      // Clearing first gives an empty reference when FIRST-OPERATION-REF is missing.
      this.FirstOperationRef.Clear();
      if (reader.IsStartElement("FIRST-OPERATION-REF", reader.NamespaceURI))
      {
        string _package;
        string _path;
        // The value returned by ReadObjectReferenceContent is stored together with the package and
        // path it outputs, all in one Set call.
        this.FirstOperationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out _package, out _path), _package, _path);
      }
      
      // Follows the same clear-then-set rule as the first reference, and is checked only after
      // FIRST-OPERATION-REF.
      this.SecondOperationRef.Clear();
      if (reader.IsStartElement("SECOND-OPERATION-REF", reader.NamespaceURI))
      {
        string _package;
        string _path;
        this.SecondOperationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out _package, out _path), _package, _path);
      }
      
    }
    #endregion
    #region Writer
    /// <summary>
    /// Serializes this element to XML.
    /// </summary>
    /// <param name="writer">XmlWriter to write the representation to.</param>
    public override void WriteToXml(System.Xml.XmlWriter writer)
    {
      // The base content is written first, giving the order that ReadFromXml expects.
      base.WriteToXml(writer);
      
      // An empty list writes no ARGUMENT-MAPPINGS element. Reading that output back still gives an
      // empty list because ReadFromXml clears it first.
      if (this.ArgumentMappings.Count > 0)
      {
        writer.WriteStartElement("ARGUMENT-MAPPINGS");
        foreach (var _item in this.ArgumentMappings)
        {
          // Each item is wrapped in DATA-PROTOTYPE-MAPPING, and the item writes only what goes
          // inside that element.
          writer.WriteStartElement("DATA-PROTOTYPE-MAPPING");
          ARObject _argumentMappingItem = (ARObject)_item;
          _argumentMappingItem.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      
      
      
      // The raw field is read through the accessor, not the descriptor. The reference is written
      // only when it is non-null and its export path is non-empty, so a reference with no path is
      // left out of the XML.
      if (OpenAccessEnhancedGetfirstOperationRef(this) != null)
      {
        var _referenceState = OpenAccessEnhancedGetfirstOperationRef(this).ReferenceState;
        var _export = _referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(_export.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetfirstOperationRef(this), "FIRST-OPERATION-REF");
        }
      }
      
      // Same rule as the first reference: it is skipped when null or when its export path is null
      // or empty.
      if (OpenAccessEnhancedGetsecondOperationRef(this) != null)
      {
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsecondOperationRef(this).ReferenceState.ExportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsecondOperationRef(this), "SECOND-OPERATION-REF");
        }
      }
    }
    #endregion
    #endregion
    
    
    #region Generated OpenAccess code
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping> OpenAccessEnhancedGetargumentMappings(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperationMapping owner)
    {
      // With no state manager (a transient instance) the plain field is returned. With one, a
      // field not yet loaded is fetched through GetObjectField, which is given the current field
      // value.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
      if (__sm != null)
      {
        // The local slot is shifted by the inherited count. For example, if ARObject manages 5
        // fields, argumentMappings is field 5, firstOperationRef is 6 and secondOperationRef is 7.
        int __index = 0 + OpenAccessEnhancedInheritedFieldCount;
        if (!__sm.IsLoaded(owner, __index))
        {
          return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping>)__sm.GetObjectField(owner, __index, owner.argumentMappings);
        }
      }
      return owner.argumentMappings;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetargumentMappings(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperationMapping owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping> value)
    {
      // With a state manager, the change goes through SetObjectField, which gets both the old and
      // the new value, and the field is not assigned directly here. Without one, the field is
      // assigned directly.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
      if (__sm != null)
      {
        __sm.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.argumentMappings, value);
      }
      else
      {
        owner.argumentMappings = value;
      }
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetfirstOperationRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperationMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
      if (__sm != null)
      {
        // Slot 1 after the inherited fields; it must match case 1 in ReplaceField and ProvideField
        // and persistentFields[1].
        int __index = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!__sm.IsLoaded(owner, __index))
        {
          return (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)__sm.GetObjectField(owner, __index, owner.firstOperationRef);
        }
      }
      return owner.firstOperationRef;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetfirstOperationRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperationMapping owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
      if (__sm != null)
      {
        // Uses the same slot 1 as the getter, so a write and a later read hit the same managed
        // field.
        __sm.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.firstOperationRef, value);
      }
      else
      {
        owner.firstOperationRef = value;
      }
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetsecondOperationRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperationMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
      if (__sm != null)
      {
        // Slot 2 after the inherited fields; it must match case 2 and persistentFields[2].
        int __index = 2 + OpenAccessEnhancedInheritedFieldCount;
        if (!__sm.IsLoaded(owner, __index))
        {
          return (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)__sm.GetObjectField(owner, __index, owner.secondOperationRef);
        }
      }
      return owner.secondOperationRef;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsecondOperationRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperationMapping owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
      if (__sm != null)
      {
        // Uses the same slot 2 as the getter.
        __sm.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.secondOperationRef, value);
      }
      else
      {
        owner.secondOperationRef = value;
      }
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // fieldNumber counts across the whole class hierarchy, so the inherited count is subtracted
      // to get the local slot. For example, with 5 inherited fields, 6 gives case 1
      // (firstOperationRef); numbers below 5 give negative values and go to the base.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0: 
          // Sets the field to the value the state manager supplies for this slot.
          this.argumentMappings = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
          break;
        case 1: 
          this.firstOperationRef = ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
          break;
        case 2: 
          this.secondOperationRef = ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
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
          // Hands the current field value to the state manager, which is the reverse of
          // ReplaceField.
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.argumentMappings);
          break;
        case 1: 
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.firstOperationRef);
          break;
        case 2: 
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.secondOperationRef);
          break;
        // Slots that do not belong to this class are passed to ARObject.
        default: 
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Uses the protected parameterless constructor, so the instance has no owner. This method is
      // the factory passed to RegisterType.
      ClientServerOperationMapping _tt = new ClientServerOperationMapping();
      return _tt;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    static ClientServerOperationMapping()
    {
      // Three slots, matching the three persistentFields entries and switch cases 0 to 2.
      OpenAccessEnhancedSlotCount = 3;
      // Every index in this class is offset by this value, so it must be set before any accessor
      // runs.
      OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
      // The private fields are looked up by name through reflection. Renaming argumentMappings,
      // firstOperationRef or secondOperationRef without changing these strings makes GetField
      // return null.
      persistentFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperationMapping).GetField("argumentMappings", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ArgumentMappings");
      persistentFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperationMapping).GetField("firstOperationRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "FirstOperationRef");
      persistentFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperationMapping).GetField("secondOperationRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SecondOperationRef");
      // ARObject is registered as the persistent base type of this class.
      global::System.Type _tempASpec = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
      Type _tempIASpec = null;
      // Registers the type with its field table, base type and instance factory.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ClientServerOperationMapping), _tempIASpec, persistentFields, _tempASpec, OpenAccessEnhancedCreateInstance);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Returns this class's three fields plus the inherited ones, so a derived class can offset
      // its own slots from this total the way this class offsets from ARObject's.
      return 3 + OpenAccessEnhancedInheritedFieldCount;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      ClientServerOperationMapping _tt = new ClientServerOperationMapping();
      // The new instance is attached to the given state manager before its flags are reset.
      _tt.OpenAccessEnhancedReplaceStateManager(stateManager);
      _tt.OpenAccessEnhancedReplaceFlags();
      return _tt;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same steps as the overload that also takes an object id.
      ClientServerOperationMapping _tt = new ClientServerOperationMapping();
      _tt.OpenAccessEnhancedReplaceStateManager(stateManager);
      _tt.OpenAccessEnhancedReplaceFlags();
      return _tt;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // The clone is made by the base method and only cast here; this class adds no field-specific
      // handling.
      ClientServerOperationMapping _tt = ((ClientServerOperationMapping)(base.OpenAccessEnhancedMemberwiseClone()));
      return _tt;
    }

    #endregion
  }
}
