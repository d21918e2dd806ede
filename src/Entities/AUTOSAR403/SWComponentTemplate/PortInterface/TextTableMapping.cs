/*
 * Models a persisted mapping object that holds an optional identical-mapping flag, a mapping
 * direction and an ordered list of value pairs. It reads and writes these as the XML elements
 * IDENTICAL-MAPPING, MAPPING-DIRECTION and VALUE-PAIRS, in that order. Public access goes through
 * lazily built descriptor objects, whose lambdas call the static OpenAccessEnhanced accessors.
 * Those accessors go through the Telerik OpenAccess state manager when one is attached, and
 * otherwise read or write the private fields directly. The static constructor registers the three
 * fields, and their local slots 0, 1 and 2 (offset by the inherited field count) must agree across
 * the accessors, ReplaceField, ProvideField and the registry array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using torneTec.ZalmeRa.Entities;
using torneTec.ZalmeRa.Entities.AUTOSAR403;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;



namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
  [ContextID(101, 700, 207)]
  
  [Persistent]
  public class TextTableMapping : ARObject, ITextTableMapping
  {
    
    /// <summary>
    /// Null means the flag is absent, and WriteToXml then writes no IDENTICAL-MAPPING element.
    /// </summary>
    private bool? identicalMapping;

    
    /// <summary>
    /// Built on the first read of IdenticalMapping and then reused, so every caller shares one
    /// descriptor instance.
    /// </summary>
    private IPrimitiveDescriptor<bool?> identicalMappingDescriptor;

    
    /// <summary>
    /// The state manager stores this as an int (see the casts in the accessors), and Undefined
    /// stands for an absent or unrecognized direction.
    /// </summary>
    private MappingDirectionEnum mappingDirection;

    
    private IPrimitiveDescriptor<MappingDirectionEnum> mappingDirectionDescriptor;

    
    private ICreateableListDescriptor<ITextTableValuePair> valuePairsDescriptor;

    /// <summary>
    /// Count of managed fields owned by ARObject and its bases; adding it to a local slot (0 to 2)
    /// gives the absolute field number the state manager uses.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Set to 3 in the static constructor, one slot per persisted field of this class.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    
    /// <summary>
    /// Starts as an empty list so that an instance built without the ORM can take pairs at once;
    /// ReplaceField may later swap in the list the state manager supplies.
    /// </summary>
    private IList<TextTableValuePair> valuePairs = new List<TextTableValuePair>();

    [UncheckedGetter]
    public IPrimitiveDescriptor<bool?> IdenticalMapping
    {
      get
      {
        // The getter and setter lambdas cast the owner back to TextTableMapping and call the
        // static accessors, so reads and writes through the descriptor pass through the state
        // manager when one is attached.
        if (this.identicalMappingDescriptor == null)
          this.identicalMappingDescriptor = (IPrimitiveDescriptor<bool?>) new PrimitiveDescriptor<bool?>("IdenticalMapping", (BaseElement) this, (Func<BaseElement, bool?>) (owner => TextTableMapping.OpenAccessEnhancedGetidenticalMapping((TextTableMapping) owner)), (Action<BaseElement, bool?>) ((owner, value) => TextTableMapping.OpenAccessEnhancedSetidenticalMapping((TextTableMapping) owner, value)), (PrimitiveDescriptor<bool?>.Checks) new PrimitiveDescriptor<bool?>.Checks(), true, true);
        return this.identicalMappingDescriptor;
      }
    }

    [UncheckedGetter]
    public IPrimitiveDescriptor<MappingDirectionEnum> MappingDirection
    {
      get
      {
        if (this.mappingDirectionDescriptor == null)
          this.mappingDirectionDescriptor = (IPrimitiveDescriptor<MappingDirectionEnum>) new PrimitiveDescriptor<MappingDirectionEnum>("MappingDirection", (BaseElement) this, (Func<BaseElement, MappingDirectionEnum>) (owner => TextTableMapping.OpenAccessEnhancedGetmappingDirection((TextTableMapping) owner)), (Action<BaseElement, MappingDirectionEnum>) ((owner, value) => TextTableMapping.OpenAccessEnhancedSetmappingDirection((TextTableMapping) owner, value)), (PrimitiveDescriptor<MappingDirectionEnum>.Checks) new PrimitiveDescriptor<MappingDirectionEnum>.Checks(), true, true);
        return this.mappingDirectionDescriptor;
      }
    }

    /// <summary>
    /// AddNew on this descriptor builds a new TextTableValuePair owned by this mapping, and the
    /// list is read through OpenAccessEnhancedGetvaluePairs.
    /// </summary>
    public ICreateableListDescriptor<ITextTableValuePair> ValuePairs
    {
      get
      {
        if (this.valuePairsDescriptor == null)
          this.valuePairsDescriptor = (ICreateableListDescriptor<ITextTableValuePair>) new CreateableListDescriptor<ITextTableValuePair, TextTableValuePair>("ValuePairs", (BaseElement) this, (Func<BaseElement, IList<TextTableValuePair>>) (owner => TextTableMapping.OpenAccessEnhancedGetvaluePairs((TextTableMapping) owner)), (Func<BaseElement, TextTableValuePair>) (owner => new TextTableValuePair((BaseElement) (TextTableMapping) owner)), new CreateableListDescriptor<ITextTableValuePair, TextTableValuePair>.Checks(), true, (Func<BaseElement, IMixedContentDescriptor>) null, (byte) 0, byte.MaxValue);
        return this.valuePairsDescriptor;
      }
    }

    /// <summary>
    /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
    /// OpenAccessEnhancedNewInstance overloads; the Obsolete attribute warns other callers away
    /// from it.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected TextTableMapping()
    {
    }

    public TextTableMapping(BaseElement owner) : base(owner)
    {
    }

    /// <summary>
    /// Only forwards to ARObject's copy constructor and sets no field of this class itself;
    /// CreateElementForCopy calls it.
    /// </summary>
    protected TextTableMapping(TextTableMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((ARObject) source, newOwner, copyProtocol)
    {
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return (BaseElement) new TextTableMapping(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Each field is reset before its element is looked for, so a missing element leaves null,
    /// Undefined or an empty list rather than a value from an earlier read; elements are matched
    /// only in the order IDENTICAL-MAPPING, MAPPING-DIRECTION, VALUE-PAIRS.
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      this.IdenticalMapping.Set(new bool?());
      // An empty element with no attributes, such as <IDENTICAL-MAPPING/>, is skipped and leaves
      // the flag null; otherwise the content is parsed as an XML Schema boolean, so "1" gives
      // true, and text that is not a boolean makes ReadElementContentAsBoolean throw.
      if (reader.IsStartElement("IDENTICAL-MAPPING", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
          this.IdenticalMapping.Set(new bool?(reader.ReadElementContentAsBoolean()));
        else
          XmlReaderHelper.SkipOutToNext(reader);
      }
      this.MappingDirection.Set(MappingDirectionEnum.Undefined);
      if (reader.IsStartElement("MAPPING-DIRECTION", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // The three known strings are written through the static setter rather than the
          // descriptor; any other text, for example "BOTH", falls to the default case and leaves
          // the direction Undefined.
          switch (reader.ReadElementContentAsString())
          {
            case "BIDIRECTIONAL":
              TextTableMapping.OpenAccessEnhancedSetmappingDirection(this, MappingDirectionEnum.Bidirect);
              break;
            case "FIRST-TO-SECOND":
              TextTableMapping.OpenAccessEnhancedSetmappingDirection(this, MappingDirectionEnum.FirstToSecond);
              break;
            case "SECOND-TO-FIRST":
              TextTableMapping.OpenAccessEnhancedSetmappingDirection(this, MappingDirectionEnum.SecondToFirst);
              break;
            default:
              this.MappingDirection.Set(MappingDirectionEnum.Undefined);
              break;
          }
        }
        else
          XmlReaderHelper.SkipOutToNext(reader);
      }
      ((IListDescriptor<ITextTableValuePair>) this.ValuePairs).Clear();
      // The list was cleared just above, so reading twice does not add pairs twice; without a
      // VALUE-PAIRS element the method returns with the list empty.
      if (!reader.IsStartElement("VALUE-PAIRS", reader.NamespaceURI))
        return;
      if (reader.IsEmptyElement && !reader.HasAttributes)
      {
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // Read steps past the VALUE-PAIRS start tag, and MoveToContent skips whitespace and
        // comments so the loop starts on the first child or on the closing tag.
        reader.Read();
        reader.MoveToContent();
        // Each child element becomes one new pair via AddNew, whatever its name; SkipOutToNext
        // then moves to the next sibling, and the loop stops at </VALUE-PAIRS>, which the final
        // SkipOutToNext steps past.
        while (reader.NodeType != XmlNodeType.EndElement)
        {
          ARObject arObject = (ARObject) this.ValuePairs.AddNew();
          arObject.ReadFromXml(reader);
          XmlReaderHelper.SkipOutToNext(reader);
        }
        XmlReaderHelper.SkipOutToNext(reader);
      }
    }

    /// <summary>
    /// Writes the elements in the same order ReadFromXml expects them, after whatever the base
    /// class writes.
    /// </summary>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      bool? flag = TextTableMapping.OpenAccessEnhancedGetidenticalMapping(this);
      // A null flag writes nothing, and reading that output back leaves the flag null again.
      if (flag.HasValue)
      {
        XmlWriter xmlWriter = writer;
        string localName = "IDENTICAL-MAPPING";
        string textValue = flag.Value ? "true" : "false";
        xmlWriter.WriteElementString(localName, textValue);
      }
      // Undefined, and any value not listed, matches no case and writes no MAPPING-DIRECTION
      // element, which ReadFromXml turns back into Undefined.
      switch (TextTableMapping.OpenAccessEnhancedGetmappingDirection(this))
      {
        case MappingDirectionEnum.Bidirect:
          writer.WriteElementString("MAPPING-DIRECTION", "BIDIRECTIONAL");
          break;
        case MappingDirectionEnum.FirstToSecond:
          writer.WriteElementString("MAPPING-DIRECTION", "FIRST-TO-SECOND");
          break;
        case MappingDirectionEnum.SecondToFirst:
          writer.WriteElementString("MAPPING-DIRECTION", "SECOND-TO-FIRST");
          break;
      }
      // An empty list writes no VALUE-PAIRS wrapper at all; ReadFromXml treats its absence as an
      // empty list.
      if (((IListDescriptor<ITextTableValuePair>) this.ValuePairs).Count <= 0)
        return;
      writer.WriteStartElement("VALUE-PAIRS");
      foreach (TextTableValuePair textTableValuePair in (IEnumerable<ITextTableValuePair>) this.ValuePairs)
      {
        // The TEXT-TABLE-VALUE-PAIR wrapper is written here, so the pair's own WriteToXml writes
        // only its inner content.
        writer.WriteStartElement("TEXT-TABLE-VALUE-PAIR");
        textTableValuePair.WriteToXml(writer);
        writer.WriteEndElement();
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// The state manager is consulted only when the flags are nonzero and a manager is attached; if
    /// slot 0 is not loaded yet, the manager supplies the value, given the in-memory field as the
    /// current one. Example: with 5 inherited fields this is absolute field 5.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool? OpenAccessEnhancedGetidenticalMapping(TextTableMapping owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte) 0)
      {
        StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
        if (openAccessEnhancedStateManager != null)
        {
          int memberIndex;
          if (!openAccessEnhancedStateManager.IsLoaded((PersistenceCapable) owner, memberIndex = 0 + TextTableMapping.OpenAccessEnhancedInheritedFieldCount))
          {
            return openAccessEnhancedStateManager.GetNullableField<bool>((PersistenceCapable) owner, memberIndex, owner.identicalMapping);
          }
        }
      }
      return owner.identicalMapping;
    }

    /// <summary>
    /// With a state manager attached, the old and new values are both handed to it and the method
    /// returns without assigning the field here; without one, the field is assigned directly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetidenticalMapping(TextTableMapping owner, bool? value)
    {
      if (owner.OpenAccessEnhancedFlags > (byte) 0)
      {
        StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
        if (openAccessEnhancedStateManager != null)
        {
          openAccessEnhancedStateManager.SetNullableField<bool>((PersistenceCapable) owner, 0 + TextTableMapping.OpenAccessEnhancedInheritedFieldCount, owner.identicalMapping, value);
          return;
        }
      }
      owner.identicalMapping = value;
    }

    /// <summary>
    /// Same pattern as the flag getter but for slot 1, with the enum passed to and from the state
    /// manager as an int.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MappingDirectionEnum OpenAccessEnhancedGetmappingDirection(TextTableMapping owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte) 0)
      {
        StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
        if (openAccessEnhancedStateManager != null)
        {
          int memberIndex;
          if (!openAccessEnhancedStateManager.IsLoaded((PersistenceCapable) owner, memberIndex = 1 + TextTableMapping.OpenAccessEnhancedInheritedFieldCount))
          {
            return (MappingDirectionEnum) openAccessEnhancedStateManager.GetField<int>((PersistenceCapable) owner, memberIndex, (int) owner.mappingDirection);
          }
        }
      }
      return owner.mappingDirection;
    }

    /// <summary>
    /// Slot 1 setter; the enum crosses to the state manager as an int, old value first, then new.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmappingDirection(TextTableMapping owner, MappingDirectionEnum value)
    {
      if (owner.OpenAccessEnhancedFlags > (byte) 0)
      {
        StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
        if (openAccessEnhancedStateManager != null)
        {
          openAccessEnhancedStateManager.SetField<int>((PersistenceCapable) owner, 1 + TextTableMapping.OpenAccessEnhancedInheritedFieldCount, (int) owner.mappingDirection, (int) value);
          return;
        }
      }
      owner.mappingDirection = value;
    }

    /// <summary>
    /// Unlike the two scalar accessors, this checks only that a state manager is attached, not the
    /// flags, before asking whether slot 2 is loaded.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<TextTableValuePair> OpenAccessEnhancedGetvaluePairs(TextTableMapping owner)
    {
      StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int memberIndex;
        if (!openAccessEnhancedStateManager.IsLoaded((PersistenceCapable) owner, memberIndex = 2 + TextTableMapping.OpenAccessEnhancedInheritedFieldCount))
        {
          return (IList<TextTableValuePair>) openAccessEnhancedStateManager.GetObjectField((PersistenceCapable) owner, memberIndex, (object) owner.valuePairs);
        }
      }
      return owner.valuePairs;
    }

    /// <summary>
    /// Only assigns the field directly when no state manager is attached; otherwise the old and new
    /// lists go to SetObjectField for slot 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvaluePairs(TextTableMapping owner, IList<TextTableValuePair> value)
    {
      StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        openAccessEnhancedStateManager.SetObjectField((PersistenceCapable) owner, 2 + TextTableMapping.OpenAccessEnhancedInheritedFieldCount, (object) owner.valuePairs, (object) value);
      }
      else
      {
        owner.valuePairs = value;
        return;
      }
    }

    /// <summary>
    /// The state manager passes an absolute field number; subtracting the inherited count gives the
    /// local slot, and any other number is passed on to ARObject. Example: with 5 inherited fields,
    /// fieldNumber 6 gives case 1 and replaces mappingDirection.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch (fieldNumber - TextTableMapping.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.identicalMapping = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>((PersistenceCapable) this, fieldNumber);
          break;
        case 1:
          this.mappingDirection = (MappingDirectionEnum) this.OpenAccessEnhancedStateManager.ReplacingField<int>((PersistenceCapable) this, fieldNumber);
          break;
        case 2:
          this.valuePairs = (IList<TextTableValuePair>) this.OpenAccessEnhancedStateManager.ReplacingObjectField((PersistenceCapable) this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Reverse of ReplaceField: hands the current in-memory value of the selected slot to the state
    /// manager, and passes other numbers on to ARObject.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - TextTableMapping.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>((PersistenceCapable) this, fieldNumber, this.identicalMapping);
          break;
        case 1:
          this.OpenAccessEnhancedStateManager.ProvidedField<int>((PersistenceCapable) this, fieldNumber, (int) this.mappingDirection);
          break;
        case 2:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField((PersistenceCapable) this, fieldNumber, (object) this.valuePairs);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Registered as the creation callback in the static constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return (PersistenceCapable) new TextTableMapping();
    }

    /// <summary>
    /// Runs once, before the class is first used, and reads ARObject's managed field count, so all
    /// slot arithmetic in this class depends on that value. The names passed to GetField must match
    /// the private field names exactly, and the array order fixes slots 0, 1 and 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static TextTableMapping()
    {
      TextTableMapping.OpenAccessEnhancedSlotCount = 3;
      TextTableMapping.OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
      PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[3]
      {
        new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof (TextTableMapping).GetField("identicalMapping", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "IdenticalMapping"),
        new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof (TextTableMapping).GetField("mappingDirection", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "MappingDirection"),
        new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof (TextTableMapping).GetField("valuePairs", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "ValuePairs")
      };
      // ARObject is passed to RegisterType alongside the field array and the creation callback,
      // with the other type argument left null.
      System.Type type1 = typeof (ARObject);
      System.Type type2 = (System.Type) null;
      PersistentClassesRegistry.RegisterType(typeof (TextTableMapping), type2, registryFieldInfos, type1, new PersistentClassesRegistry.CreateInstance(TextTableMapping.OpenAccessEnhancedCreateInstance));
    }

    /// <summary>
    /// Returns the inherited count plus this class's three fields, here 5 + 3 = 8 when ARObject
    /// manages 5.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 3 + TextTableMapping.OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// Builds a blank instance, attaches the given state manager and refreshes its flags; the id
    /// argument is not used here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
    {
      TextTableMapping textTableMapping = new TextTableMapping();
      textTableMapping.OpenAccessEnhancedReplaceStateManager(stateManager);
      textTableMapping.OpenAccessEnhancedReplaceFlags();
      return (PersistenceCapable) textTableMapping;
    }

    /// <summary>
    /// Same steps as the overload above, without an id.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
      TextTableMapping textTableMapping = new TextTableMapping();
      textTableMapping.OpenAccessEnhancedReplaceStateManager(stateManager);
      textTableMapping.OpenAccessEnhancedReplaceFlags();
      return (PersistenceCapable) textTableMapping;
    }

    /// <summary>
    /// Adds no per-field work of its own and returns the clone built by ARObject, cast to this
    /// type.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      TextTableMapping textTableMapping = (TextTableMapping) base.OpenAccessEnhancedMemberwiseClone();
      return (object) textTableMapping;
    }
  }
}
