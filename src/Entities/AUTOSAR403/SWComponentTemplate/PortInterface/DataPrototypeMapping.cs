/*
 * Holds one persistent mapping between two data prototype references, plus lists of sub-element
 * mappings and text-table mappings, and moves that state to and from XML. Callers reach each value
 * through lazily built descriptor properties whose lambdas call the static accessor methods. Those
 * accessors consult the Telerik OpenAccess state manager when one is attached and otherwise touch
 * the private fields directly. ReadFromXml clears each value, then reads child elements in the
 * same fixed order WriteToXml emits them. The static constructor registers the four fields with
 * OpenAccess; the accessors, ReplaceField and ProvideField must all use that same field numbering.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Xml;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;

  /// <summary>
  /// Container which specifies the mapping between data prototypes.
  /// </summary>
  [Persistent]
  [ContextID(101, 700, 200)]
  public class DataPrototypeMapping : ARObject, IDataPrototypeMapping
  {
    /// <summary>
    /// Persistent field numbered 0 relative to the inherited field count; read and written only
    /// through OpenAccessEnhancedGet/SetfirstDataPrototypeRef so an attached state manager sees
    /// every access.
    /// </summary>
    private ObjectReference firstDataPrototypeRef;
    /// <summary>
    /// Cached descriptor built on first use of FirstDataPrototypeRef; it is not one of the
    /// registered persistent fields.
    /// </summary>
    private IORPropertyDescriptor<DataPrototypeMappingSubtypes.IFirstDataPrototypeRef> firstDataPrototypeRefDescriptor;
    /// <summary>
    /// Persistent field numbered 1 relative to the inherited field count, accessed through the
    /// matching static get/set pair.
    /// </summary>
    private ObjectReference secondDataPrototypeRef;
    /// <summary>
    /// Cached descriptor for SecondDataPrototypeRef, created lazily like the first one.
    /// </summary>
    private IORPropertyDescriptor<DataPrototypeMappingSubtypes.ISecondDataPrototypeRef> secondDataPrototypeRefDescriptor;

    /// <summary>
    /// Backing field for the SubElementMappings container.
    /// </summary>
    private IList<SubElementMapping> subElementMappings = new List<SubElementMapping>();
    /// <summary>
    /// Cached descriptor for SubElementMappings; its backing list above is persistent field number
    /// 2.
    /// </summary>
    private ICreateableListDescriptor<ISubElementMapping> subElementMappingsDescriptor;

    /// <summary>
    /// Backing field for the TextTableMappings container.
    /// </summary>
    private IList<TextTableMapping> textTableMappings = new List<TextTableMapping>();
    /// <summary>
    /// Cached descriptor for TextTableMappings; its backing list above is persistent field number
    /// 3.
    /// </summary>
    private ICreateableListDescriptor<ITextTableMapping> textTableMappingsDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="DataPrototypeMapping"/> class.
    /// </summary>
    /// <remarks>Only ORM purposes.</remarks>
    [Obsolete("Only ORM purposes")]
    protected DataPrototypeMapping()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DataPrototypeMapping"/> class.
    /// </summary>
    /// <param name="owner">An element owning the current element.</param>
    public DataPrototypeMapping(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DataPrototypeMapping"/> class. Creates a deep copy of the current element.
    /// </summary>
    /// <param name="source">The source element to be copied.</param>
    /// <param name="newOwner">The owner of the copied element. Do not set via constructor but via IBaseElement.AddCopyToCollection.</param>
    /// <param name="copyProtocol">The copy protocol used to copy the element.</param>
    protected DataPrototypeMapping(DataPrototypeMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <inheritdoc />
    [UncheckedGetter]
    public IORPropertyDescriptor<DataPrototypeMappingSubtypes.IFirstDataPrototypeRef> FirstDataPrototypeRef
    {
      // Builds the descriptor once and then returns the cached instance, so every caller shares
      // one descriptor per mapping object.
      get
      {
        if (this.firstDataPrototypeRefDescriptor == null)
        {
          // The getter and setter lambdas cast the owner back to DataPrototypeMapping and go
          // through the static accessors rather than the field, so values are fetched or recorded
          // via the state manager when the object is managed.
          this.firstDataPrototypeRefDescriptor = new ORPropertyDescriptor<DataPrototypeMappingSubtypes.IFirstDataPrototypeRef>("FirstDataPrototypeRef", this, owner => OpenAccessEnhancedGetfirstDataPrototypeRef((DataPrototypeMapping)(object)owner), (owner, value) => OpenAccessEnhancedSetfirstDataPrototypeRef((DataPrototypeMapping)(object)owner, value), new ORPropertyDescriptor<DataPrototypeMappingSubtypes.IFirstDataPrototypeRef>.Checks(), true, true);
        }
        return this.firstDataPrototypeRefDescriptor;
      }
    }

    /// <inheritdoc />
    [UncheckedGetter]
    public IORPropertyDescriptor<DataPrototypeMappingSubtypes.ISecondDataPrototypeRef> SecondDataPrototypeRef
    {
      // Same lazy pattern as FirstDataPrototypeRef, bound to field number 1 through its own static
      // accessors.
      get
      {
        if (this.secondDataPrototypeRefDescriptor == null)
        {
          this.secondDataPrototypeRefDescriptor = new ORPropertyDescriptor<DataPrototypeMappingSubtypes.ISecondDataPrototypeRef>("SecondDataPrototypeRef", this, owner => OpenAccessEnhancedGetsecondDataPrototypeRef((DataPrototypeMapping)(object)owner), (owner, value) => OpenAccessEnhancedSetsecondDataPrototypeRef((DataPrototypeMapping)(object)owner, value), new ORPropertyDescriptor<DataPrototypeMappingSubtypes.ISecondDataPrototypeRef>.Checks(), true, true);
        }
        return this.secondDataPrototypeRefDescriptor;
      }
    }

    /// <inheritdoc />
    public ICreateableListDescriptor<ISubElementMapping> SubElementMappings
    {
      get
      {
        if (this.subElementMappingsDescriptor == null)
        {
          // The factory lambda creates each new SubElementMapping with this mapping as its owner,
          // so items added through AddNew belong to this object; the list itself is read through
          // OpenAccessEnhancedGetsubElementMappings.
          this.subElementMappingsDescriptor = new CreateableListDescriptor<ISubElementMapping, SubElementMapping>("SubElementMappings", this, owner => OpenAccessEnhancedGetsubElementMappings((DataPrototypeMapping)(object)owner), owner => new SubElementMapping((DataPrototypeMapping)(object)owner), new CreateableListDescriptor<ISubElementMapping, SubElementMapping>.Checks(), true, null, 0, 255);
        }

        return this.subElementMappingsDescriptor;
      }
    }

    /// <inheritdoc />
    public ICreateableListDescriptor<ITextTableMapping> TextTableMappings
    {
      get
      {
        if (this.textTableMappingsDescriptor == null)
        {
          // Same construction as SubElementMappings but for TextTableMapping items; the trailing
          // arguments 0 and 2 differ from the 0 and 255 passed there.
          this.textTableMappingsDescriptor = new CreateableListDescriptor<ITextTableMapping, TextTableMapping>("TextTableMappings", this, owner => OpenAccessEnhancedGettextTableMappings((DataPrototypeMapping)(object)owner), owner => new TextTableMapping((DataPrototypeMapping)(object)owner), new CreateableListDescriptor<ITextTableMapping, TextTableMapping>.Checks(), true, null, 0, 2);
        }

        return this.textTableMappingsDescriptor;
      }
    }

    /// <inheritdoc/>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Delegates to the protected copy constructor; the copy gets its owner from newOwner and is
      // driven by copyProtocol.
      return new DataPrototypeMapping(this, newOwner, copyProtocol);
    }

    /// <inheritdoc/>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base class reads its own content first, leaving the reader positioned at this class's
      // first possible child element.
      base.ReadFromXml(reader, header);

      ((IPropertyDescriptor<DataPrototypeMappingSubtypes.IFirstDataPrototypeRef>)this.FirstDataPrototypeRef).Clear();
      // Each value is cleared before its element is tested, so a missing element leaves the value
      // empty instead of keeping what was there before. IsStartElement only matches the current
      // node, so elements must arrive in the order checked here.
      if (reader.IsStartElement("FIRST-DATA-PROTOTYPE-REF", reader.NamespaceURI))
      {
        string referencedElementPath;
        string referencedElementType;
        // ReadObjectReferenceContent returns the reference and reports the path and type through
        // the out variables; all three are handed to the descriptor together.
        this.FirstDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out referencedElementPath, out referencedElementType), referencedElementPath, referencedElementType);
      }

      ((IPropertyDescriptor<DataPrototypeMappingSubtypes.ISecondDataPrototypeRef>)this.SecondDataPrototypeRef).Clear();
      if (reader.IsStartElement("SECOND-DATA-PROTOTYPE-REF", reader.NamespaceURI))
      {
        string referencedElementPath;
        string referencedElementType;
        this.SecondDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out referencedElementPath, out referencedElementType), referencedElementPath, referencedElementType);
      }

      ((IListDescriptor<ISubElementMapping>)this.SubElementMappings).Clear();
      // The wrapper holds zero or more SUB-ELEMENT-MAPPING children, each becoming one new list
      // entry.
      if (reader.IsStartElement("SUB-ELEMENT-MAPPINGS", reader.NamespaceURI))
      {
        // A self-closing wrapper without attributes has no children, so it is only skipped;
        // reading into it would step past the wrapper instead.
        if (reader.IsEmptyElement && !reader.HasAttributes)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // Read steps inside the wrapper and MoveToContent skips whitespace or comments, so the
          // loop starts on the first child element or on the wrapper's end tag when there are no
          // children.
          reader.Read();
          reader.MoveToContent();
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            // AddNew creates the entry through the descriptor's factory, so it is owned by this
            // mapping before it parses its own content.
            var instance = (ARObject)(object)this.SubElementMappings.AddNew();
            instance.ReadFromXml(reader);
            // After each child, SkipOutToNext advances the reader so the loop test sees either the
            // next child or the wrapper's end tag.
            XmlReaderHelper.SkipOutToNext(reader);
          }

          // Moves past the wrapper's end tag so the following element check starts at the next
          // sibling.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }

      ((IListDescriptor<ITextTableMapping>)this.TextTableMappings).Clear();
      // Parsed like SUB-ELEMENT-MAPPINGS, except that the empty-wrapper case returns at once,
      // which ends the method because nothing follows this block.
      if (reader.IsStartElement("TEXT-TABLE-MAPPINGS", reader.NamespaceURI))
      {
        if (reader.IsEmptyElement && !reader.HasAttributes)
        {
          XmlReaderHelper.SkipOutToNext(reader);
          return;
        }

        reader.Read();
        reader.MoveToContent();
        while (reader.NodeType != XmlNodeType.EndElement)
        {
          var instance = (ARObject)(object)this.TextTableMappings.AddNew();
          instance.ReadFromXml(reader);
          XmlReaderHelper.SkipOutToNext(reader);
        }

        XmlReaderHelper.SkipOutToNext(reader);
      }
    }

    /// <inheritdoc/>
    public override void WriteToXml(XmlWriter writer)
    {
      // Base content is written first, matching the order ReadFromXml expects when reading it
      // back.
      base.WriteToXml(writer);

      // A reference is written only when it exists and its export path is non-empty; a reference
      // with a null or empty path is left out of the output.
      if (OpenAccessEnhancedGetfirstDataPrototypeRef(this) != null)
      {
        var referenceState = OpenAccessEnhancedGetfirstDataPrototypeRef(this).ReferenceState;
        var exportInformation = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(exportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetfirstDataPrototypeRef(this), "FIRST-DATA-PROTOTYPE-REF");
        }
      }

      if (OpenAccessEnhancedGetsecondDataPrototypeRef(this) != null)
      {
        // Same rule as the first reference: nothing is written unless the export path has text.
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsecondDataPrototypeRef(this).ReferenceState.ExportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsecondDataPrototypeRef(this), "SECOND-DATA-PROTOTYPE-REF");
        }
      }

      // An empty list produces no wrapper at all; on reading, a missing wrapper simply leaves the
      // cleared list empty.
      if (((IListDescriptor<ISubElementMapping>)this.SubElementMappings).Count > 0)
      {
        writer.WriteStartElement("SUB-ELEMENT-MAPPINGS");
        foreach (SubElementMapping element in (IEnumerable<ISubElementMapping>)this.SubElementMappings)
        {
          // Each entry writes only its inner content, so the item element name is supplied here;
          // ReadFromXml accepts any child name inside the wrapper.
          writer.WriteStartElement("SUB-ELEMENT-MAPPING");
          element.WriteToXml(writer);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }

      // Written last, mirroring the position at which ReadFromXml looks for TEXT-TABLE-MAPPINGS.
      if (((IListDescriptor<ITextTableMapping>)this.TextTableMappings).Count > 0)
      {
        writer.WriteStartElement("TEXT-TABLE-MAPPINGS");
        foreach (TextTableMapping element in (IEnumerable<ITextTableMapping>)this.TextTableMappings)
        {
          writer.WriteStartElement("TEXT-TABLE-MAPPING");
          element.WriteToXml(writer);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetfirstDataPrototypeRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping owner)
    {
      // With no state manager the object is unmanaged and the field is returned directly.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
      if (state != null)
      {
        // Absolute field number is the local index plus the base count; for example, if ARObject
        // managed 5 fields, this field would be number 5 and the second reference number 6.
        int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
        // Only a field the state manager reports as not loaded is fetched through GetObjectField,
        // which receives the current field value along with the field number.
        if (!state.IsLoaded(owner, fieldNumber))
        {
          return (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)state.GetObjectField(owner, fieldNumber, owner.firstDataPrototypeRef);
        }
      }
      return owner.firstDataPrototypeRef;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetfirstDataPrototypeRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
    {
      // When managed, the state manager receives the old and the new value and the field is not
      // assigned here; unmanaged objects get a direct assignment.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
      if (state != null)
      {
        state.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.firstDataPrototypeRef, value);
      }
      else owner.firstDataPrototypeRef = value;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetsecondDataPrototypeRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
      if (state != null)
      {
        // Local index 1 must match the position of secondDataPrototypeRef in the registration
        // array and case 1 of the switch methods.
        int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!state.IsLoaded(owner, fieldNumber))
        {
          return (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)state.GetObjectField(owner, fieldNumber, owner.secondDataPrototypeRef);
        }
      }
      return owner.secondDataPrototypeRef;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsecondDataPrototypeRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
      if (state != null)
      {
        state.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.secondDataPrototypeRef, value);
      }
      else owner.secondDataPrototypeRef = value;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SubElementMapping> OpenAccessEnhancedGetsubElementMappings(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
      if (state != null)
      {
        // Local index 2 ties this list to the third entry of the registration array; the cast
        // assumes the state manager returns an IList of SubElementMapping.
        int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
        if (!state.IsLoaded(owner, fieldNumber))
        {
          return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SubElementMapping>)state.GetObjectField(owner, fieldNumber, owner.subElementMappings);
        }
      }
      return owner.subElementMappings;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsubElementMappings(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SubElementMapping> value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
      if (state != null)
      {
        state.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.subElementMappings, value);
      }
      else owner.subElementMappings = value;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.TextTableMapping> OpenAccessEnhancedGettextTableMappings(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
      if (state != null)
      {
        // Local index 3, the last of this class's four owned fields.
        int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
        if (!state.IsLoaded(owner, fieldNumber))
        {
          return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.TextTableMapping>)state.GetObjectField(owner, fieldNumber, owner.textTableMappings);
        }
      }
      return owner.textTableMappings;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettextTableMappings(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMapping owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.TextTableMapping> value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
      if (state != null)
      {
        state.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.textTableMappings, value);
      }
      else owner.textTableMappings = value;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count turns the absolute field number into a local index; with a
      // base count of 5, field 7 becomes case 2 and replaces subElementMappings.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.firstDataPrototypeRef = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 1:
          this.secondDataPrototypeRef = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 2:
          this.subElementMappings = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SubElementMapping>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 3:
          this.textTableMappings = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.TextTableMapping>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        // Indexes outside 0 to 3 belong to inherited fields and are handed to ARObject.
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Mirror of ReplaceField: hands the current value of the addressed field to the state
      // manager, using the same local numbering.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.firstDataPrototypeRef);
          break;
        case 1:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.secondDataPrototypeRef);
          break;
        case 2:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.subElementMappings);
          break;
        case 3:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.textTableMappings);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Uses the protected parameterless constructor reserved for ORM use; passed to RegisterType
      // as the factory for this type.
      return new DataPrototypeMapping();
    }
    /// <summary>
    /// Equals the number of owned fields in the registration array and the constant 4 in
    /// OpenAccessEnhancedGetManagedFieldCount.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount = 4;
    /// <summary>
    /// Set once in the static constructor from ARObject's managed field count and used as the
    /// offset for every field number in this class.
    /// </summary>
    private static readonly global::System.Int32 OpenAccessEnhancedInheritedFieldCount;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    static DataPrototypeMapping()
    {
      // Must be computed before any field number is used, which the static constructor ensures on
      // first use of the type.
      OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
      // Field order in this array defines local indexes 0 to 3; reordering it without changing the
      // accessors and switch cases would make them address the wrong fields.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] ownedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
      new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataPrototypeMapping).GetField("firstDataPrototypeRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "FirstDataPrototypeRef"),
      new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataPrototypeMapping).GetField("secondDataPrototypeRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SecondDataPrototypeRef"),
      new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataPrototypeMapping).GetField("subElementMappings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SubElementMappings"),
      new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataPrototypeMapping).GetField("textTableMappings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "TextTableMappings")
      };
      // registering DataPrototypeMapping
      global::System.Type originalType = typeof(DataPrototypeMapping);
      global::System.Type persistenceCapableInterface = null;
      // super class
      global::System.Type superClass = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
      // Registers the type with its owned fields, its ARObject superclass and the factory method;
      // no separate persistence-capable interface is supplied.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType
       (// persistent class
        typeof(DataPrototypeMapping),
        // persistence capable interface
        persistenceCapableInterface,
        // owned fields
      ownedFields,
        // super class
        superClass,
        OpenAccessEnhancedCreateInstance);
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Int32 OpenAccessEnhancedGetManagedFieldCount()
    {
      // Counts this class's four fields on top of the inherited ones, so a derived type can number
      // its own fields from this total.
      return 4 + OpenAccessEnhancedInheritedFieldCount;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      // Builds an empty instance, attaches the given state manager and resets its flags before
      // returning it.
      DataPrototypeMapping instance = new DataPrototypeMapping();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same steps as the overload above, for callers that supply no object id.
      DataPrototypeMapping instance = new DataPrototypeMapping();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // No field of this class needs extra handling after the base memberwise clone, so the result
      // is only cast and returned.
      DataPrototypeMapping clone = ((DataPrototypeMapping)base.OpenAccessEnhancedMemberwiseClone());
      return clone;
    }
  }
}
