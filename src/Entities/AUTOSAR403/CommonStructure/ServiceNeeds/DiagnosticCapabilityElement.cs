/*
 * Defines an abstract persistent model element that holds three optional values: a list of
 * audience codes, a requirement string, and a nullable unsigned security access level. The public
 * properties hand out descriptors that are created on first use and cached. Each descriptor reads
 * and writes through the static OpenAccessEnhanced accessors. Those accessors go through the
 * OpenAccess state manager when one is attached, and otherwise use the backing fields directly.
 * ReadFromXml and WriteToXml map the values to the AUDIENCES, DIAG-REQUIREMENT and
 * SECURITY-ACCESS-LEVEL elements in that fixed order, after the base class has handled its own
 * content. The static constructor registers the fields as slots 0, 1 and 2 after the inherited
 * ones, and every accessor and field switch relies on those offsets.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
  /// <summary>
  /// Provides use-case specific needs for diagnostics independent of concrete diagnostic scenario properties.
  /// </summary>
  [global::Telerik.OpenAccess.PersistentAttribute()]
  [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 249)]
  public abstract class DiagnosticCapabilityElement : torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IDiagnosticCapabilityElement
  {
    #region backing fields
    /// <summary>
    /// Audience values are stored as plain ints in an OpenAccess tracked list, although the
    /// Audiences descriptor exposes them as DiagnosticAudienceEnum. This is managed slot 0, counted
    /// after the inherited fields.
    /// </summary>
    private global::Telerik.OpenAccess.TrackedList<int> audiences = new global::Telerik.OpenAccess.TrackedList<int>();
    #endregion
    #region descriptors
    /// <summary>
    /// Cache for the Audiences descriptor; it stays null until the property getter first runs.
    /// </summary>
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum> audiencesDesriptor;
    /// <summary>
    /// Managed slot 1; null or empty means the DIAG-REQUIREMENT element is left out when writing.
    /// </summary>
    private string diagRequirement;
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> diagRequirementDescriptor;
    /// <summary>
    /// Managed slot 2; null means no SECURITY-ACCESS-LEVEL element is written.
    /// </summary>
    private uint? securityAccessLevel;
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<uint?> securityAccessLevelDescriptor;
    #endregion
    #region OpenAccess fields
    /// <summary>
    /// Number of managed fields declared by ServiceNeeds. The static constructor sets it, and every
    /// slot index in this class is offset by it.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Set to 3 in the static constructor, matching the three fields registered there.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    #endregion

    /// <summary>
    /// Use for ORM purposes only!
    /// </summary>
    [global::System.ObsoleteAttribute("Only ORM purposes")]
    protected DiagnosticCapabilityElement()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement"/> class.
    /// </summary>
    /// <param name="owner">The <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement"/> owner.</param>
    public DiagnosticCapabilityElement(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
      : this(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    /// <summary>
    /// Base name passed to ElementNameHelper.CreateNewDefaultName by the constructor that takes
    /// only an owner.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        const string defaultNameId = "DiagnosticCapabilityElement";
        return defaultNameId;
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticCapabilityElement"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="owner">The <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement"/> owner.</param>
    public DiagnosticCapabilityElement(string name, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
      : base(name, owner)
    {
    }

    #region c'tor copy
    /// <summary>
    /// Initializes a new instance of the DiagnosticCapabilityElement class.
    /// </summary>
    /// <param name="source">The source to create a clone from.</param>
    /// <param name="newOwner">Owner of the new instance.</param>
    /// <param name="copyProtocol">The copy protocol to use.</param>
    protected DiagnosticCapabilityElement(DiagnosticCapabilityElement source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
       : base(source, newOwner, copyProtocol)        
    {
    }
    #endregion

    #region public properties
    /// <summary>
    /// Builds the list descriptor on first access and returns the same instance afterwards. Only a
    /// getter delegate is supplied, unlike the two scalar descriptors, which also take a setter.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum> Audiences
    {
      get
      {
        if (audiencesDesriptor == null)
        {
          // No check sets are added, so this descriptor carries no value constraints.
          global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum>.Checks();
          // The lambda casts its owner argument back to this class before calling the static
          // getter, so the descriptor always reads through OpenAccessEnhancedGetaudiences.
          audiencesDesriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveListDescriptor<DiagnosticAudienceEnum>("Audiences", this, owner => OpenAccessEnhancedGetaudiences((DiagnosticCapabilityElement)owner), checks, true, null, 0, 255);
        }
        return audiencesDesriptor;
      }
    }

    /// <summary>
    /// Lazily builds and caches the string descriptor, whose getter and setter both route through
    /// the static OpenAccessEnhanced accessors.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> DiagRequirement
    {
      get
      {
        if (diagRequirementDescriptor == null)
        {
          global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();
          // The pattern wraps letters, digits, underscore and hyphen in an optional group, so an
          // empty string matches it as well.
          checks.AddCheckSet((owner, value) => torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9a-zA-Z_\\-]+)?"));
          // Second check set: a length limit of 256 on the same value.
          checks.AddCheckSet((owner, value) => torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
          // The descriptor receives both the check collection and delegates bound to the static
          // get and set accessors for this field.
          diagRequirementDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("DiagRequirement", this, owner => OpenAccessEnhancedGetdiagRequirement((DiagnosticCapabilityElement)owner), (owner, value) => OpenAccessEnhancedSetdiagRequirement((DiagnosticCapabilityElement)owner, value), checks, true, false);
        }
        return diagRequirementDescriptor;
      }
    }

    /// <summary>
    /// Lazily builds and caches the nullable uint descriptor, using the same get/set routing as
    /// DiagRequirement.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<uint?> SecurityAccessLevel
    {
      get
      {
        if (securityAccessLevelDescriptor == null)
        {
          // The check collection is left empty, so this class registers no range rule for the
          // level.
          global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?>.Checks();
          securityAccessLevelDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?>("SecurityAccessLevel", this, owner => OpenAccessEnhancedGetsecurityAccessLevel((DiagnosticCapabilityElement)owner), (owner, value) => OpenAccessEnhancedSetsecurityAccessLevel((DiagnosticCapabilityElement)owner, value), checks, true, false);
        }
        return securityAccessLevelDescriptor;
      }
    }
    #endregion
    #region XML import
    /// <summary>
    /// Reads all nodes from the given IXmlReader at the current position.
    /// </summary>
    /// <param name="reader">The reader to read from.</param>
    /// <param name="header">Defines type and number of newly created elements.</param>
    public override void ReadFromXml(global::System.Xml.XmlReader reader, global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
    {
      // The base content is read first, so the reader is positioned on this class's first possible
      // element once it returns.
      base.ReadFromXml(reader, header);
      // Clearing first means a repeated read cannot keep old entries; if AUDIENCES is absent, the
      // list ends up empty.
      Audiences.Clear();
      // IsStartElement only looks at the current node, so AUDIENCES is recognised only where it
      // appears directly after the base content.
      if (reader.IsStartElement("AUDIENCES", reader.NamespaceURI))
      {
        // A bare empty element such as <AUDIENCES/> contributes nothing and is skipped as a whole.
        if (reader.IsEmptyElement && !reader.HasAttributes) 
        {
          global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
        else 
        {
          // Steps inside the container, and MoveToContent then skips whitespace and comments up to
          // the first child or the closing tag.
          reader.Read(); 
          reader.MoveToContent();
          
          // Processes children until the reader reaches the closing AUDIENCES tag.
          while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            if (!reader.IsEmptyElement || reader.HasAttributes)
            {
              // Reads the child's text and advances past its end tag. The child element's name is
              // not checked, only its text.
              switch (reader.ReadElementContentAsString())
              {
                case "AFTER-SALES":
                  Audiences.Add(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum.afterSales);
                  break;
                // AFTERMAKET and AFTERMARKET map to two separate enum members, and WriteToXml
                // writes each back with its own spelling, so both survive a round trip.
                case "AFTERMAKET":
                  Audiences.Add(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum.aftermaket);
                  break;
                case "AFTERMARKET":
                  Audiences.Add(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum.aftermarket);
                  break;
                case "DEVELOPMENT":
                  Audiences.Add(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum.development);
                  break;
                case "MANUFACTURING":
                  Audiences.Add(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum.manufacturing);
                  break;
                case "SUPPLIER":
                  Audiences.Add(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum.supplier);
                  break;
                // Any unrecognised text, for example "SERVICE", still adds one entry, as
                // undefined, so the entry count matches the count of non-empty children.
                default:
                  Audiences.Add(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticAudienceEnum.undefined);
                  break;
              }
            } 
            else 
            {
              // An empty child such as <AUDIENCE/> is skipped without adding an entry.
              global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            // Skips whitespace between children so the end-element test sees the next real node.
            reader.MoveToContent();
          }
          // The loop leaves the reader on the closing AUDIENCES tag; the same helper used on the
          // empty-element paths is applied here before the next element is checked.
          global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
      }

      // Reset to null so that an absent element clears any earlier value instead of leaving it in
      // place.
      DiagRequirement.Set(null);
      if (reader.IsStartElement("DIAG-REQUIREMENT", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // <DIAG-REQUIREMENT></DIAG-REQUIREMENT> is not an empty element, so this stores "",
          // which WriteToXml then omits.
          DiagRequirement.Set(reader.ReadElementContentAsString());
        }
        else 
        {
          // A self-closing <DIAG-REQUIREMENT/> leaves the value null.
          global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
      }

      // Same reset-then-read pattern as DiagRequirement, so a missing element yields null.
      SecurityAccessLevel.Set(null);
      if (reader.IsStartElement("SECURITY-ACCESS-LEVEL", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // The text is converted by XmlReaderHelper.ReadCustomUInt and stored through the
          // descriptor.
          SecurityAccessLevel.Set(global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(reader));
        }
        else 
        {
          global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      return;
    }

    /// <summary>
    /// Writes a DiagnosticCapabilityElement as xml element to the given XmlWriter.
    /// </summary>
    /// <param name="writer">The XmlWriter to use.</param>
    public override void WriteToXml(global::System.Xml.XmlWriter writer)
    {
      // Base content is written first, mirroring the read order that ReadFromXml expects.
      base.WriteToXml(writer);
      // An empty list writes no AUDIENCES element, so reading the output back yields an empty list
      // again.
      if (Audiences.Count > 0)
      {
        writer.WriteStartElement("AUDIENCES");
        // Iterates the descriptor, which exposes the stored ints as DiagnosticAudienceEnum values.
        foreach (DiagnosticAudienceEnum entry in Audiences) 
        {
            DiagnosticAudienceEnum temp = entry; 
            switch (temp)
            {
              case DiagnosticAudienceEnum.afterSales:
                writer.WriteElementString("AUDIENCE", "AFTER-SALES");
                break;
              case DiagnosticAudienceEnum.aftermaket:
                writer.WriteElementString("AUDIENCE", "AFTERMAKET");
                break;
              case DiagnosticAudienceEnum.aftermarket:
                writer.WriteElementString("AUDIENCE", "AFTERMARKET");
                break;
              case DiagnosticAudienceEnum.development:
                writer.WriteElementString("AUDIENCE", "DEVELOPMENT");
                break;
              case DiagnosticAudienceEnum.manufacturing:
                writer.WriteElementString("AUDIENCE", "MANUFACTURING");
                break;
              case DiagnosticAudienceEnum.supplier:
                writer.WriteElementString("AUDIENCE", "SUPPLIER");
                break;
              // undefined, or any other unlisted value, writes nothing. A list holding only
              // undefined therefore produces an AUDIENCES element with no children, which
              // ReadFromXml reads back as an empty list.
              default:
                break;
            }
        }
        // Closes AUDIENCES after all children; the writer emits the short form when nothing was
        // written inside it.
        writer.WriteEndElement();
      }
      // Reads the raw field through the static accessor, not the descriptor; both null and "" are
      // skipped.
      if (!string.IsNullOrEmpty(OpenAccessEnhancedGetdiagRequirement(this)))
      {
        writer.WriteElementString("DIAG-REQUIREMENT", OpenAccessEnhancedGetdiagRequirement(this));
      }
      if (OpenAccessEnhancedGetsecurityAccessLevel(this).HasValue)
      {
        // Formatting with the invariant number format keeps the text independent of the current
        // thread culture, for example 1000 is written as "1000".
        writer.WriteElementString("SECURITY-ACCESS-LEVEL", OpenAccessEnhancedGetsecurityAccessLevel(this).Value.ToString(global::System.Globalization.NumberFormatInfo.InvariantInfo));
      }
    }
    #endregion
    #region OpenAccess
    #region OpenAccess enhanced
    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    /// <param name = "owner"></param>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::Telerik.OpenAccess.TrackedList<int> OpenAccessEnhancedGetaudiences(DiagnosticCapabilityElement owner)
    {
      // Unlike the two scalar getters, this one does not test OpenAccessEnhancedFlags before
      // looking at the state manager.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Slot 0 of this class, offset past the inherited fields; it must agree with the static
        // constructor's registration order.
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        // When managed but not yet loaded, the state manager is asked for the value and given the
        // current field. Otherwise the field is returned directly, as it is for detached objects.
        if (!stateManager.IsLoaded(owner, index))
        {
          return (global::Telerik.OpenAccess.TrackedList<int>)stateManager.GetObjectField(owner, index, owner.audiences);
        }
      }
      return owner.audiences;
    }

    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    /// <param name = "owner"></param>
    /// <param name = "value"></param>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetaudiences(DiagnosticCapabilityElement owner, global::Telerik.OpenAccess.TrackedList<int> value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        // When managed, the change is handed to the state manager with both the old and new lists
        // rather than being assigned here.
        stateManager.SetObjectField(owner, index, owner.audiences, value);
      }
      else
      {
        // A detached object has no state manager, so the field is assigned directly.
        owner.audiences = value;
      }
    }

    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    /// <param name = "owner"></param>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetdiagRequirement(DiagnosticCapabilityElement owner)
    {
      // The getter only consults the state manager for flags greater than zero, while the setter
      // tests for non-zero. A negative flags value is therefore read directly but written through
      // the state manager.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Slot 1, matching registryFieldInfo[1] and case 1 in the replace/provide switches.
          int index = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, index))
          {
            // An unloaded field is fetched through the state manager, which receives the current
            // in-memory value as well.
            return stateManager.GetStringField(owner, index, owner.diagRequirement);
          }
        }
      }
      return owner.diagRequirement;
    }

    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    /// <param name = "owner"></param>
    /// <param name = "value"></param>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdiagRequirement(DiagnosticCapabilityElement owner, string value)
    {
      // With zero flags, or with no state manager, the value is assigned directly; otherwise the
      // state manager receives the old and new values.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int index = 1 + OpenAccessEnhancedInheritedFieldCount;
          stateManager.SetStringField(owner, index, owner.diagRequirement, value);
        }
        else
        {
          owner.diagRequirement = value;
        }
      }
      else
      {
        owner.diagRequirement = value;
      }
    }

    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    /// <param name = "owner"></param>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static uint? OpenAccessEnhancedGetsecurityAccessLevel(DiagnosticCapabilityElement owner)
    {
      // Same flag gate as the DiagRequirement getter, applied to slot 2.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Slot 2, matching registryFieldInfo[2] and case 2 in the switches below.
          int index = 2 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, index))
          {
            // Uses the nullable-field call so a missing level comes back as null rather than zero.
            return stateManager.GetNullableField<uint>(owner, index, owner.securityAccessLevel);
          }
        }
      }
      return owner.securityAccessLevel;
    }

    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    /// <param name = "owner"></param>
    /// <param name = "value"></param>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsecurityAccessLevel(DiagnosticCapabilityElement owner, uint? value)
    {
      // Same branching as the DiagRequirement setter: the state manager is used only when flags
      // are non-zero and a manager is attached.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int index = 2 + OpenAccessEnhancedInheritedFieldCount;
          stateManager.SetNullableField<uint>(owner, index, owner.securityAccessLevel, value);
        }
        else
        {
          owner.securityAccessLevel = value;
        }
      }
      else
      {
        owner.securityAccessLevel = value;
      }
    }

    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    /// <param name = "fieldNumber"></param>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // fieldNumber is absolute across the hierarchy, so subtracting the inherited count gives the
      // local slot. With 10 inherited fields, 11 gives case 1 (diagRequirement), while 5 gives -5
      // and falls through to the base class.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // Assigns the field directly with the value supplied by the state manager, bypassing the
          // enhanced setters.
          audiences = (global::Telerik.OpenAccess.TrackedList<int>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;
        case 1:
          diagRequirement = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
          return;
        case 2:
          securityAccessLevel = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
          return;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
      }
    }

    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    /// <param name = "fieldNumber"></param>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Mirror of OpenAccessEnhancedReplaceField: it hands the raw field value for the local slot
      // to the state manager, and unmatched numbers go to the base class.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, audiences);
          return;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, diagRequirement);
          return;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, securityAccessLevel);
          return;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          return;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    static DiagnosticCapabilityElement()
    {
      // Count of fields this class adds; it must stay equal to the registry array length and the
      // number of switch cases.
      OpenAccessEnhancedSlotCount = 3;
      // Must be computed before any slot index is used. All accessors and switches add it to their
      // local 0, 1 or 2.
      OpenAccessEnhancedInheritedFieldCount = ServiceNeeds.OpenAccessEnhancedGetManagedFieldCount();
      // The array order defines the slots: audiences 0, diagRequirement 1, securityAccessLevel 2.
      // Reordering entries would mismatch the accessors and switches.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
      {
        // Fields are found by reflection using their exact private names, so renaming a backing
        // field requires changing these strings too.
        registryFieldInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticCapabilityElement).GetField("audiences", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Audiences");
        registryFieldInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticCapabilityElement).GetField("diagRequirement", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DiagRequirement");
        registryFieldInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticCapabilityElement).GetField("securityAccessLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SecurityAccessLevel");
      }
      global::System.Type baseType = typeof(ServiceNeeds);
      global::System.Type superClass = null;
      // Registers this type with ServiceNeeds passed as the base type and superClass left null.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DiagnosticCapabilityElement), superClass, registryFieldInfo, baseType, null);
    }

    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total managed fields up to this class. A derived class can use it as its inherited offset,
      // the way the static constructor uses the ServiceNeeds count.
      return 3 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      //not implemented for abstract base class.
      return null;
    }

    /// <summary>
    ///Use for OpenAccess enhancement purposes only!
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      //not implemented for abstract base class.
      return null;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Adds no handling of its own; the clone holds whatever state the base clone produces for
      // these fields.
      DiagnosticCapabilityElement clone = (DiagnosticCapabilityElement)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
    #endregion
    #endregion
  }
}
