using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
  /// <summary>
  /// <para>
  /// Xml Schema : Entity VariableAndParameterInterfaceMapping
  /// Related Xml Schema : M2.AUTOSAR -> Pkg.AUTOSAR -> Elements.AUTOSAR -> Element (AbstractReferrable) 'VARIABLE-AND-PARAMETER-INTERFACE-MAPPING' (http://autosar.org/schema/r4.0/VARIABLE-AND-PARAMETER-INTERFACE-MAPPING)
  /// </para>
  /// <para>
  /// Mapping specification between variable and parameter data of two compatible port interfaces
  /// </para>
  /// </summary>
  [global::Telerik.OpenAccess.PersistentAttribute, ContextIDAttribute(101, 0x2bc, 0xd5)]
  public class VariableAndParameterInterfaceMapping : PortInterfaceMapping, IVariableAndParameterInterfaceMapping
  {
    private ICreateableListDescriptor<IDataPrototypeMapping> dataMappingsDescriptor;

    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    private static readonly int OpenAccessEnhancedSlotCount;

      #region OpenAccess data fields

  private System.Collections.Generic.IList<DataPrototypeMapping> dataMappings = new global::System.Collections.Generic.List<DataPrototypeMapping>();

  #endregion


    /// <summary>
    /// The parameterless constructor is reserved for the ORM, which creates instances before
    /// attaching a state manager and loading their fields.
    /// </summary>
    [System.Obsolete("Only ORM purposes")]
    protected VariableAndParameterInterfaceMapping() { }
      
    #region Constructors
    /// <summary>
    /// Default constructor
    /// </summary>
    /// <param name="owner">owner element of new VariableAndParameterInterfaceMapping</param>
    public VariableAndParameterInterfaceMapping(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    { }


    
/// <summary>
/// Name pattern for new elements of this type
/// </summary>
private static string DefaultName { get { return "VariableAndParameterInterfaceMapping"; } }
        

    /// <summary>
    /// Constructor taking the name as a parameter
    /// </summary>
    /// <param name="name">short name of new VariableAndParameterInterfaceMapping</param>
    /// <param name="owner">owner element of new VariableAndParameterInterfaceMapping</param>
    public VariableAndParameterInterfaceMapping(string name, BaseElement owner)
      : base(name, owner)
    { }


  
    /// <summary>
    /// Copy constructor. Initializes all fields of the new instance with the values of the source instance except it's ID.
    /// </summary>
    /// <param name="source">the source instance</param>
    /// <param name="newOwner">the owner of the new instance</param>
    /// <param name="copyProtocol">the copy protocol to be used</param>
    protected VariableAndParameterInterfaceMapping(VariableAndParameterInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {}
    #endregion


    #region CollectionProperties
    /// <summary>
    /// <para>
    /// Xml Schema: VariableAndParameterInterfaceMapping
    /// Related Xml Schema: M2.AUTOSAR -> Pkg.AUTOSAR -> Elements.AUTOSAR -> Element (AbstractReferrable) 'VARIABLE-AND-PARAMETER-INTERFACE-MAPPING' (http://autosar.org/schema/r4.0/VARIABLE-AND-PARAMETER-INTERFACE-MAPPING) -> Aggregation 'DATA-MAPPINGS' (http://autosar.org/schema/r4.0/DATA-MAPPINGS) -> Target 'DATA-PROTOTYPE-MAPPING' (http://autosar.org/schema/r4.0/DATA-PROTOTYPE-MAPPING)
    /// </para>
    /// <para>
    /// Mapping of a variable or parameter data element to a variable or parameter data element of the compatible port interface.
    /// </para>
    /// </summary>
    public ICreateableListDescriptor<IDataPrototypeMapping> DataMappings
    {
      get
      {
        // The descriptor is created lazily on first access and cached. It reaches the list through
        // the OpenAccess getter so that unloaded data is fetched from the database. It bounds the
        // list to 1..255 entries, and new entries are created with this element as owner.
        return dataMappingsDescriptor ?? (dataMappingsDescriptor = new CreateableListDescriptor<IDataPrototypeMapping, DataPrototypeMapping>(
            "DataMappings",
            this,
            owner => OpenAccessEnhancedGetdataMappings((VariableAndParameterInterfaceMapping)owner),
            owner => new DataPrototypeMapping(((VariableAndParameterInterfaceMapping)owner)),
            new CreateableListDescriptor<IDataPrototypeMapping, DataPrototypeMapping>.Checks(),
            lowerMultiplicity: 1, upperMultiplicity: 255));
      }
    }
    #endregion

    #region Miscellaneous
    /// <param name="newOwner">owner element of the result instance</param>
    /// <param name="copyProtocol">copy protocol of the cloning algorithm</param>
    /// <returns>
    /// a <b>deep copy</b> of this instance without any links besides the owner
    /// </returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The copy constructor gives the new instance a fresh ID instead of the source's ID, and the
      // copy protocol controls how nested elements are duplicated.
      return new VariableAndParameterInterfaceMapping(this, newOwner, copyProtocol);
    }
    #endregion

    

    #region Xml serialization and deserialization methods
    /// <summary>
    /// Reads the next element from the current xml input stream and assigns it to this instance.
    /// </summary>
    /// <param name="reader">the xml reader used for reading</param>
    /// <param name="header">the object identity information read before by the identifiable</param>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);

      // Clearing first makes a re-read replace the mappings instead of appending to those already
      // loaded, so reading the same XML twice gives the same count.
      DataMappings.Clear();
    
      // DATA-MAPPINGS is optional here: when the next element has another name, the list stays
      // empty after the Clear above and the reader is left untouched for the caller.
      if (reader.IsStartElement("DATA-MAPPINGS", reader.NamespaceURI))
      {
        // A self-closing <DATA-MAPPINGS/> has no children and no end tag, so Read/MoveToContent
        // below would step past it; skipping out and returning leaves the list empty.
        if (reader.IsEmptyElement && !reader.HasAttributes)
        {
          reader.SkipOutToNext();
          return;
        }
        reader.Read();
        reader.MoveToContent();
        while (reader.NodeType != XmlNodeType.EndElement)
        {
          // AddNew creates each mapping with this element as owner and adds it before its content
          // is read, so the child is attached even if its own reading fails partway.
          var newEntity = (ARObject)DataMappings.AddNew();
          newEntity.ReadFromXml(reader);
          // Each child read must leave the reader on the next sibling or on the closing
          // DATA-MAPPINGS tag; the loop ends only on an EndElement, so a child that stops short
          // would be read again as a new mapping.
          reader.SkipOutToNext();
        }
        // Consumes the closing DATA-MAPPINGS tag so the caller continues with the following
        // sibling element.
        reader.SkipOutToNext();
      }
    }
  
    /// <summary>
    /// Serializes this instance to the current xml output stream.
    /// </summary>
    /// <param name="writer">the xml writer used for serialization</param>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);

      // The wrapper is written only when there is at least one mapping; an empty list produces no
      // DATA-MAPPINGS element, which ReadFromXml reads back as an empty list.
      if (DataMappings.Count > 0)
      {
        writer.WriteStartElement("DATA-MAPPINGS");
        foreach (DataPrototypeMapping value in DataMappings)
        {
          // Each item is wrapped in its own DATA-PROTOTYPE-MAPPING start and end tag here, so the
          // item's WriteToXml writes only its content and not its element name.
          writer.WriteStartElement("DATA-PROTOTYPE-MAPPING");
          value.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      
    }
    #endregion

    #region OpenAccess methods

    /// <summary>
    /// Getter of the data member DataMappings.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<DataPrototypeMapping> OpenAccessEnhancedGetdataMappings(VariableAndParameterInterfaceMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = (global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // This class's only persistent field comes right after all inherited managed fields. Its
        // number is the inherited count plus 0; for example, 7 inherited fields gives 7.
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        // Until the field is loaded, the state manager supplies the list from the database. The
        // in-memory field is returned directly only when the element is not managed or the field
        // is already loaded.
        if (!stateManager.IsLoaded(owner, index))
          return (System.Collections.Generic.IList<DataPrototypeMapping>)stateManager.GetObjectField(owner, index, owner.dataMappings);
      }
      return owner.dataMappings;
    }

    /// <summary>
    /// Setter of the data member DataMappings.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdataMappings(VariableAndParameterInterfaceMapping owner, System.Collections.Generic.IList<DataPrototypeMapping> value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = (global::Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager;
      // For a managed element the state manager receives both the old and new list so it can track
      // the change. Writing the field directly would bypass that tracking.
      if (stateManager != null)
        stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.dataMappings, value);
      else
        owner.dataMappings = value;
    }

    /// <summary>
    /// Replaces the state manager field.
    /// </summary>
    /// <param name="fieldNumber">The generated field number.</param>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Field numbers are global across the class hierarchy. Subtracting the inherited count maps
      // this class's field to 0, and any other number belongs to a base class and is passed down.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0 :
          this.dataMappings = ((System.Collections.Generic.IList<DataPrototypeMapping>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
          break;
        default: base.OpenAccessEnhancedReplaceField(fieldNumber);
        break;
      }
    }

    /// <summary>
    /// Provides the state manager field.
    /// </summary>
    /// <param name="fieldNumber">The generated field number.</param>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Uses the same numbering as OpenAccessEnhancedReplaceField; the two switches must stay in
      // step with the order registered in the static constructor.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0 :
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, dataMappings);
          break;
        default: base.OpenAccessEnhancedProvideField(fieldNumber);
        break;
      }
    }

    /// <summary>
    /// Creates the instances of the class.
    /// </summary>
    /// <returns>Returns an object.</returns>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new VariableAndParameterInterfaceMapping();
    }

    /// <summary>
    /// Describes the persistent data members of this type.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static VariableAndParameterInterfaceMapping()
    {
      #pragma warning disable 0219
      OpenAccessEnhancedSlotCount = 1;
      // This value must be set before RegisterType and before any field access, because every
      // field number in this class is offset by it.
      OpenAccessEnhancedInheritedFieldCount = PortInterfaceMapping.OpenAccessEnhancedGetManagedFieldCount();
      // The field name passed to reflection must match the private field exactly; renaming
      // dataMappings without updating this string makes GetField return null.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]{new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableAndParameterInterfaceMapping).GetField("dataMappings", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),false,false,false, "DataMappings")};
      global::System.Type baseType = typeof(PortInterfaceMapping);
      global::System.Type superBaseType = null;
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(VariableAndParameterInterfaceMapping), superBaseType, fields, baseType, OpenAccessEnhancedCreateInstance);
      #pragma warning restore 0219
    }

    /// <summary>
    /// Gets the field count.
    /// </summary>
    /// <returns>Returns Int32.</returns>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // One own persistent field plus the inherited ones. A derived class would use this total as
      // its own offset.
      return 1 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// Creates a new instance of <code>VariableAndParameterInterfaceMapping</code> and associates it with a state manager.
    /// </summary>
    /// <param name="stateManager">The state manager of the new created instance.</param>
    /// <param name="id">The id of the new created instance.</param>
    /// <returns>The newly created instance.</returns>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      VariableAndParameterInterfaceMapping newObject = new VariableAndParameterInterfaceMapping();
      // The state manager is attached before the flags are reset, so the new instance is managed
      // before any of its fields are accessed.
      newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
      newObject.OpenAccessEnhancedReplaceFlags();
      return newObject;
    }

    /// <summary>
    /// Creates a new instance of <code>VariableAndParameterInterfaceMapping</code> and associates it with a state manager.
    /// </summary>
    /// <param name="stateManager">The state manager of the new created instance.</param>
    /// <returns>The newly created instance.</returns>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      VariableAndParameterInterfaceMapping newObject = new VariableAndParameterInterfaceMapping();
      newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
      newObject.OpenAccessEnhancedReplaceFlags();
      return newObject;
    }

    /// <summary>
    /// Clones an instance of <code>VariableAndParameterInterfaceMapping</code>.
    /// </summary>
    /// <returns>A clone of the instance.</returns>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // No fields of this class need special handling on cloning, so the base clone is returned
      // unchanged.
      VariableAndParameterInterfaceMapping clone = ((VariableAndParameterInterfaceMapping)(base.OpenAccessEnhancedMemberwiseClone()));
      return clone;
    }

    #endregion


  }
}
