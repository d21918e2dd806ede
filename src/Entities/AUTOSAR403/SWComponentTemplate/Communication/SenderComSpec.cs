/*
 * Holds, persists and serializes the sender-side communication settings of one data element: a
 * reference to that element, an out-of-range handling mode, and three optional child objects that
 * this spec owns. Each value sits in a private field that is reached only through static
 * accessors. When an OpenAccess state manager is attached, these accessors ask it to load or track
 * the field; otherwise they touch the field directly. Public properties wrap the accessors in
 * descriptors that are built on first use. The XML reader and writer use the same accessors and
 * handle the elements in one fixed order. The static constructor registers the five fields so that
 * their numbers follow the fields inherited from PPortComSpec.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
  using System;
  using System.Linq;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.Metadata;
  using Telerik.OpenAccess.SPI.dataobjects;
  using torneTec.ZalmeRa.Entities.EntityFoundation;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using System.ComponentModel;
  using System.Xml;

  /// <summary>
  /// Class <c>SenderComSpec</c> is an existence dependent class.
  /// </summary>
  /// <def>
  /// <i>Description</i><p>Sender communication specification for one data element within a sender-receiver communication.</p><p>Note that this object is an aggregation of an existence-dependent life-cycle of the parent object domain (see: M2 Generic Shared [A.5]). This results in a redefinition of the role "parent" of the Identifiable respectively BaseObject baseclass.</p>
  /// </def>
  [ContextID(101, 700, 188)]
  [Persistent]
  public abstract class SenderComSpec : PPortComSpec, ISenderComSpec, ObjectReference.ITargetDeletionObserver
  {
    #region Fields
    /// <summary>
    /// Backing fields in persistence order: dataElementRef through usesEndToEndProtection are field
    /// numbers 0 to 4 after the inherited count. Each value field is paired with a descriptor field
    /// that stays null until its property is first read.
    /// </summary>
    private ObjectReference dataElementRef;
    private IORPropertyDescriptor<IVariableDataPrototype> dataElementRefDescriptor;
    /// <summary>
    /// Starts at the enum's default value, the same value ReadFromXml restores before it parses
    /// HANDLE-OUT-OF-RANGE.
    /// </summary>
    private HandleOutOfRangeEnum handleOutOfRange = default (HandleOutOfRangeEnum);
    private IPrimitiveDescriptor<HandleOutOfRangeEnum> handleOutOfRangeDescriptor;
    private SwDataDefProps networkRepresentation;
    private ICreateablePropertyDescriptor<ISwDataDefProps> networkRepresentationDescriptor;
    private TransmissionAcknowledgementRequest transmissionAcknowledge;
    private ICreateablePropertyDescriptor<ITransmissionAcknowledgementRequest> transmissionAcknowledgeDescriptor;
    private BooleanValueVariationPoint usesEndToEndProtection;
    private ICreateablePropertyDescriptor<IBooleanValueVariationPoint> usesEndToEndProtectionDescriptor;
    #endregion
    #region Constructors
    /// <summary>
    /// Observer callback for deletion of a referenced target: whichever reference triggers it, the
    /// whole spec is deleted, not just that reference.
    /// </summary>
    public void OnTargetDeletion(IBaseDescriptor orDescriptor)
    {
      // Deletes this object itself through the inherited Delete, so everything that depends on
      // this spec's existence goes with it.
      base.Delete();
    }
    /// <summary>
    /// <c>SenderComSpec</c> constructor needed for ORM
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected SenderComSpec()
    {
    }
    /// <summary>
    /// <c>SenderComSpec</c> constructor.
    /// </summary>
    /// <param name="owner">Is parent of</param>
    public SenderComSpec(BaseElement owner)
      : base(owner)
    {
    }
    /// <summary>
    /// <c>SenderComSpec</c> copy constructor
    /// </summary>
    /// <param name="source">The source instance.</param>
    /// <param name="newOwner">The new owner of the copied instance (can be null).</param>
    /// <param name="copyProtocol">The copy protocol. Note that only the referencing information in <c>ObjectReference</c> instances are cloned. Their reference targets remain unchanged.</param>
    protected SenderComSpec(SenderComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion
    #region Accessors
    /// <summary>
    /// <c>DataElementRef</c>, declared in <c>SenderComSpec</c>
    /// </summary>
    [UncheckedGetter]
    public IORPropertyDescriptor<IVariableDataPrototype> DataElementRef
    {
      // Builds the descriptor once and caches it. Its getter and setter lambdas cast the owner
      // back to SenderComSpec and call the static OpenAccess accessors, so reads and writes
      // through the descriptor get the same load and change tracking as direct accessor calls.
      get
      {
        // Lazy creation is not locked, so two threads reading at the same time could each build a
        // descriptor; only the last assignment is kept.
        if (this.dataElementRefDescriptor == null)
          this.dataElementRefDescriptor =
            new ORPropertyDescriptor<IVariableDataPrototype>(
              "DataElementRef", 
              this, 
              (owner) => SenderComSpec.OpenAccessEnhancedGetdataElementRef((SenderComSpec)owner), 
              (owner, value) => SenderComSpec.OpenAccessEnhancedSetdataElementRef((SenderComSpec)owner, value),
              new ORPropertyDescriptor<IVariableDataPrototype>.Checks(), 
              true, 
              true);
        // Later calls return this same cached descriptor instance.
        return this.dataElementRefDescriptor;
      }
    }
    /// <summary>
    /// <c>HandleOutOfRange</c>, declared in <c>SenderComSpec</c>
    /// </summary>
    /// <def>
    /// <summary>
    /// Specification of whether out-of-range values shall be blocked or send over vehicle bus with a message property informing the receiver that the value is out of range
    /// </summary>
    /// </def>
    [UncheckedGetter]
    public IPrimitiveDescriptor<Entities.AUTOSAR403.SWComponentTemplate.Communication.HandleOutOfRangeEnum>HandleOutOfRange
    {
      // Same lazy, cached pattern as DataElementRef, but with a primitive descriptor because the
      // value is an enum and not an object.
      get
      {
        if (this.handleOutOfRangeDescriptor == null)
          this.handleOutOfRangeDescriptor =
            new PrimitiveDescriptor<HandleOutOfRangeEnum>(
              "HandleOutOfRange", 
              this, 
              (owner) => SenderComSpec.OpenAccessEnhancedGethandleOutOfRange((SenderComSpec)owner), 
              (owner, value) => SenderComSpec.OpenAccessEnhancedSethandleOutOfRange((SenderComSpec)owner, value),
              new PrimitiveDescriptor<HandleOutOfRangeEnum>.Checks(), 
              true, 
              true);
        // Returns the cached primitive descriptor; the enum value itself is still read through the
        // static accessor.
        return this.handleOutOfRangeDescriptor;
      }
    }
    /// <summary>
    /// <c>NetworkRepresentation</c>, declared in <c>SenderComSpec</c>
    /// </summary>
    /// <def>
    /// <summary>
    /// Optional overriding of the specification of the data element in its representation in the communication network.
    /// </summary>
    /// </def>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<ISwDataDefProps>NetworkRepresentation
    {
      // A creatable descriptor, which also carries a factory lambda. SetNew uses it to build a new
      // SwDataDefProps owned by this spec when none exists yet, as ReadFromXml does.
      get
      {
        if (this.networkRepresentationDescriptor == null)
          this.networkRepresentationDescriptor =
            new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>(
              "NetworkRepresentation", 
              this, 
              (owner) => SenderComSpec.OpenAccessEnhancedGetnetworkRepresentation((SenderComSpec)owner), 
              (owner, value) => SenderComSpec.OpenAccessEnhancedSetnetworkRepresentation((SenderComSpec)owner, value),
              (owner) => new SwDataDefProps((SenderComSpec)owner), 
              new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks(), 
              true, 
              false);
        // Returns the cached descriptor; its factory makes the new child with this spec passed as
        // owner.
        return this.networkRepresentationDescriptor;
      }
    }
    /// <summary>
    /// <c>TransmissionAcknowledge</c>, declared in <c>SenderComSpec</c>
    /// </summary>
    /// <def>
    /// <summary>
    /// Requestment/validation to monitor the successful delivery of the data element.
    /// </summary>
    /// </def>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<ITransmissionAcknowledgementRequest>TransmissionAcknowledge
    {
      // Same creatable pattern: the factory builds a TransmissionAcknowledgementRequest owned by
      // this spec.
      get
      {
        if (this.transmissionAcknowledgeDescriptor == null)
          this.transmissionAcknowledgeDescriptor =
            new CreateablePropertyDescriptor<ITransmissionAcknowledgementRequest, TransmissionAcknowledgementRequest>(
              "TransmissionAcknowledge", 
              this, 
              (owner) => SenderComSpec.OpenAccessEnhancedGettransmissionAcknowledge((SenderComSpec)owner), 
              (owner, value) => SenderComSpec.OpenAccessEnhancedSettransmissionAcknowledge((SenderComSpec)owner, value),
              (owner) => new TransmissionAcknowledgementRequest((SenderComSpec)owner), 
              new CreateablePropertyDescriptor<ITransmissionAcknowledgementRequest, TransmissionAcknowledgementRequest>.Checks(), 
              true, 
              false);
        // Returns the cached descriptor; the factory runs only when SetNew is called.
        return this.transmissionAcknowledgeDescriptor;
      }
    }
    /// <summary>
    /// <c>UsesEndToEndProtection</c>, declared in <c>SenderComSpec</c>
    /// </summary>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IBooleanValueVariationPoint>UsesEndToEndProtection
    {
      // Same creatable pattern: the factory builds a BooleanValueVariationPoint owned by this
      // spec.
      get
      {
        if (this.usesEndToEndProtectionDescriptor == null)
          this.usesEndToEndProtectionDescriptor =
            new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>(
              "UsesEndToEndProtection", 
              this, 
              (owner) => SenderComSpec.OpenAccessEnhancedGetusesEndToEndProtection((SenderComSpec)owner), 
              (owner, value) => SenderComSpec.OpenAccessEnhancedSetusesEndToEndProtection((SenderComSpec)owner, value),
              (owner) => new BooleanValueVariationPoint((SenderComSpec)owner), 
              new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>.Checks(), 
              true, 
              true);
        // Returns the cached descriptor for the variation point.
        return this.usesEndToEndProtectionDescriptor;
      }
    }
    #endregion
    #region Methods
    /// <summary>
    /// Get the XML Content from reader
    /// </summary>
    /// <param name="reader">Xml reader</param>
    /// <param name="header">Header wich will be given</param>
    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
      // The base class reads its own elements first, which leaves the reader on the first child
      // element that belongs to this class.
      base.ReadFromXml(reader, header);
      // Clearing first means an input without DATA-ELEMENT-REF leaves no reference from earlier
      // state.
      this.DataElementRef.Clear();
      // Each element is accepted only if it is the current start element. The five are therefore
      // expected in this exact order, and one that appears out of order is not matched by its
      // check.
      if (reader.IsStartElement("DATA-ELEMENT-REF", reader.NamespaceURI))
      {
        string path;
        string dpath;
        // The path and dpath from the reference content are stored with the target, and WriteToXml
        // later relies on the export path being non-empty.
        this.DataElementRef.Set(reader.ReadObjectReferenceContent(out path, out dpath), path, dpath);
      }
      // The mode is reset to the enum default before parsing, so a missing element, an empty
      // element or unknown text all leave the default in place.
      this.HandleOutOfRange.Set(default(HandleOutOfRangeEnum));
      // Parses HANDLE-OUT-OF-RANGE into the enum by matching its exact text.
      if (reader.IsStartElement("HANDLE-OUT-OF-RANGE", reader.NamespaceURI))
      {
        // An empty element with no attributes has no content to read, so the else branch only
        // moves the reader past it.
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // ReadElementContentAsString consumes the whole element and moves the reader to the next
          // node. For example, the text EXTERNAL-REPLACEMENT becomes
          // HandleOutOfRangeEnum.EXTERNALREPLACEMENT.
          switch (reader.ReadElementContentAsString())
          {
          case "DEFAULT":
            // The matched cases write through the static setter, not through the HandleOutOfRange
            // descriptor.
            SenderComSpec.OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.DEFAULT);
            break;
          case "EXTERNAL-REPLACEMENT":
            SenderComSpec.OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.EXTERNALREPLACEMENT);
            break;
          case "IGNORE":
            SenderComSpec.OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.IGNORE);
            break;
          case "INVALID":
            SenderComSpec.OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.INVALID);
            break;
          case "NONE":
            SenderComSpec.OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.NONE);
            break;
          case "SATURATE":
            SenderComSpec.OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.SATURATE);
            break;
          // Text that matches no case, including a different letter case such as "none", falls
          // back to the enum default.
          default:
            this.HandleOutOfRange.Set(default(HandleOutOfRangeEnum));
            break;
          }
        }
        else
          reader.SkipOutToNext();
      }
      // A single variable is reused for the three child objects read below.
      ARObject arObject;
      // If NETWORK-REPRESENTATION is present, the existing child is reused and filled from the
      // XML, or a new owned child is created through the descriptor factory.
      if (reader.IsStartElement("NETWORK-REPRESENTATION", reader.NamespaceURI))
      {
        arObject = (ARObject)this.NetworkRepresentation.Value;
        if (arObject == null)
          arObject = (ARObject)NetworkRepresentation.SetNew();
        // The child reads its own content. SkipOutToNext afterwards puts the reader past the
        // wrapper element before the next check.
        arObject.ReadFromXml(reader);
        reader.SkipOutToNext();
      }
      else
      {
        // If the element is absent, any existing child is cleared, so the object matches the input
        // and keeps nothing stale.
        if (this.NetworkRepresentation.Value != null)
          this.NetworkRepresentation.Clear();
      }
      // Same reuse-or-create and clear-if-absent steps for TRANSMISSION-ACKNOWLEDGE.
      if (reader.IsStartElement("TRANSMISSION-ACKNOWLEDGE", reader.NamespaceURI))
      {
        arObject = (ARObject)this.TransmissionAcknowledge.Value;
        if (arObject == null)
          arObject = (ARObject)TransmissionAcknowledge.SetNew();
        arObject.ReadFromXml(reader);
        reader.SkipOutToNext();
      }
      else
      {
        if (this.TransmissionAcknowledge.Value != null)
          this.TransmissionAcknowledge.Clear();
      }
      // Same steps for USES-END-TO-END-PROTECTION, the last element this class reads.
      if (reader.IsStartElement("USES-END-TO-END-PROTECTION", reader.NamespaceURI))
      {
        arObject = (ARObject)this.UsesEndToEndProtection.Value;
        if (arObject == null)
          arObject = (ARObject)UsesEndToEndProtection.SetNew();
        arObject.ReadFromXml(reader);
        reader.SkipOutToNext();
        // Returning early plays the role of an else: the clear below runs only when the element is
        // absent.
        return;
      }
      if (this.UsesEndToEndProtection.Value != null)
        this.UsesEndToEndProtection.Clear();
    }
    /// <summary>
    /// Write Xll content
    /// </summary>
    /// <param name="writer"></param>
    public override void WriteToXml(System.Xml.XmlWriter writer)
    {
      // Writes the base class elements first, so the output order matches the order that
      // ReadFromXml expects.
      base.WriteToXml(writer);
      // The reference is written only if it exists and its export path is non-empty, so a
      // reference without a path produces no DATA-ELEMENT-REF element at all.
      if (SenderComSpec.OpenAccessEnhancedGetdataElementRef(this) != null)
        if (!String.IsNullOrEmpty(SenderComSpec.OpenAccessEnhancedGetdataElementRef(this).ReferenceState.ExportInformation.Path))
          writer.WriteObjectReference(SenderComSpec.OpenAccessEnhancedGetdataElementRef(this), "DATA-ELEMENT-REF");
      // Maps the enum back to the exact text that ReadFromXml parses. A value outside these six
      // cases writes no HANDLE-OUT-OF-RANGE element.
      switch (SenderComSpec.OpenAccessEnhancedGethandleOutOfRange(this))
      {
      case HandleOutOfRangeEnum.DEFAULT:
        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "DEFAULT");
        break;
      case HandleOutOfRangeEnum.EXTERNALREPLACEMENT:
        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "EXTERNAL-REPLACEMENT");
        break;
      case HandleOutOfRangeEnum.IGNORE:
        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "IGNORE");
        break;
      case HandleOutOfRangeEnum.INVALID:
        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "INVALID");
        break;
      case HandleOutOfRangeEnum.NONE:
        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "NONE");
        break;
      case HandleOutOfRangeEnum.SATURATE:
        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "SATURATE");
        break;
      }
      // Each optional child is wrapped in its element name, and the child writes only its content
      // inside that wrapper. A null child writes nothing, which ReadFromXml then reads as a
      // cleared value.
      if (SenderComSpec.OpenAccessEnhancedGetnetworkRepresentation(this) != null)
      {
        writer.WriteStartElement("NETWORK-REPRESENTATION");
        SenderComSpec.OpenAccessEnhancedGetnetworkRepresentation(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
      if (SenderComSpec.OpenAccessEnhancedGettransmissionAcknowledge(this) != null)
      {
        writer.WriteStartElement("TRANSMISSION-ACKNOWLEDGE");
        SenderComSpec.OpenAccessEnhancedGettransmissionAcknowledge(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
      // The end-to-end protection child is cast to ARObject before its WriteToXml is called inside
      // the wrapper.
      if (SenderComSpec.OpenAccessEnhancedGetusesEndToEndProtection(this) != null)
      {
        writer.WriteStartElement("USES-END-TO-END-PROTECTION");
        ((ARObject)SenderComSpec.OpenAccessEnhancedGetusesEndToEndProtection(this)).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }
    #endregion
    #region OpenAccess
    /// <summary>
    /// Getter for field 0. If a state manager is attached and the field is not loaded yet, the
    /// manager supplies the value and is given the current field as a fallback. Otherwise the field
    /// is returned as it is.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGetdataElementRef(SenderComSpec owner)
    {
      StateManager osm = owner.OpenAccessEnhancedStateManager;
      if (osm != null)
      {
        // Field numbers are counted after all inherited persistent fields. For example, with 12
        // inherited fields, dataElementRef is field 12.
        int fieldNo = 0 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount;
        if (!osm.IsLoaded(owner, fieldNo))
          return (ObjectReference)osm.GetObjectField(owner, fieldNo, owner.dataElementRef);
      }
      return owner.dataElementRef;
    }
    /// <summary>
    /// Setter for field 0. When attached, it passes both the old and the new value to the state
    /// manager so the change is tracked; when detached, it just assigns the field.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdataElementRef(SenderComSpec owner, ObjectReference value)
    {
      StateManager osm = owner.OpenAccessEnhancedStateManager;
      if (osm != null)
        osm.SetObjectField(owner, 0 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount, owner.dataElementRef, value);
      else
        owner.dataElementRef = value;
    }
    /// <summary>
    /// Unlike the object-field getters, this one first checks OpenAccessEnhancedFlags and asks the
    /// state manager only when the flags are above zero.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleOutOfRangeEnum OpenAccessEnhancedGethandleOutOfRange(SenderComSpec owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte)0)
      {
        StateManager osm = owner.OpenAccessEnhancedStateManager;
        if (osm != null)
        {
          int fieldNo = 1 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount;
          if (!osm.IsLoaded(owner, fieldNo))
            return (HandleOutOfRangeEnum)osm.GetField<int>(owner, fieldNo, (int)owner.handleOutOfRange);
        }
      }
      return owner.handleOutOfRange;
    }
    /// <summary>
    /// The setter checks that the flags are nonzero. When a manager is present, it hands over the
    /// old and new values as ints and returns without touching the field itself.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSethandleOutOfRange(SenderComSpec owner, HandleOutOfRangeEnum value)
    {
      if (owner.OpenAccessEnhancedFlags != (byte)0)
      {
        StateManager osm = owner.OpenAccessEnhancedStateManager;
        if (osm != null)
        {
          osm.SetField<int>(owner, 1 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount, (int)owner.handleOutOfRange, (int)value);
          return;
        }
      }
      // This is reached when no manager is involved; the field is written directly.
      owner.handleOutOfRange = value;
    }
    /// <summary>
    /// Getter for field 2, following the same load-on-demand pattern as dataElementRef.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static SwDataDefProps OpenAccessEnhancedGetnetworkRepresentation(SenderComSpec owner)
    {
      StateManager osm = owner.OpenAccessEnhancedStateManager;
      if (osm != null)
      {
        // With 12 inherited fields, networkRepresentation would be field 14.
        int fieldNo = 2 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount;
        if (!osm.IsLoaded(owner, fieldNo))
          return (SwDataDefProps)osm.GetObjectField(owner, fieldNo, owner.networkRepresentation);
      }
      return owner.networkRepresentation;
    }
    /// <summary>
    /// Setter for field 2; when attached, it tracks the change through SetObjectField.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetnetworkRepresentation(SenderComSpec owner, SwDataDefProps value)
    {
      StateManager osm = owner.OpenAccessEnhancedStateManager;
      if (osm != null)
        osm.SetObjectField(owner, 2 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount, owner.networkRepresentation, value);
      else
        owner.networkRepresentation = value;
    }
    /// <summary>
    /// Getter for field 3, following the same load-on-demand pattern.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static TransmissionAcknowledgementRequest OpenAccessEnhancedGettransmissionAcknowledge(SenderComSpec owner)
    {
      StateManager osm = owner.OpenAccessEnhancedStateManager;
      if (osm != null)
      {
        int fieldNo = 3 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount;
        if (!osm.IsLoaded(owner, fieldNo))
          return (TransmissionAcknowledgementRequest)osm.GetObjectField(owner, fieldNo, owner.transmissionAcknowledge);
      }
      return owner.transmissionAcknowledge;
    }
    /// <summary>
    /// Setter for field 3, following the same tracked-or-direct pattern.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettransmissionAcknowledge(SenderComSpec owner, TransmissionAcknowledgementRequest value)
    {
      StateManager osm = owner.OpenAccessEnhancedStateManager;
      if (osm != null)
        osm.SetObjectField(owner, 3 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount, owner.transmissionAcknowledge, value);
      else
        owner.transmissionAcknowledge = value;
    }
    /// <summary>
    /// Getter for field 4, the last field this class declares.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static BooleanValueVariationPoint OpenAccessEnhancedGetusesEndToEndProtection(SenderComSpec owner)
    {
      StateManager osm = owner.OpenAccessEnhancedStateManager;
      if (osm != null)
      {
        int fieldNo = 4 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount;
        if (!osm.IsLoaded(owner, fieldNo))
          return (BooleanValueVariationPoint)osm.GetObjectField(owner, fieldNo, owner.usesEndToEndProtection);
      }
      return owner.usesEndToEndProtection;
    }
    /// <summary>
    /// Setter for field 4, following the same tracked-or-direct pattern.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetusesEndToEndProtection(SenderComSpec owner, BooleanValueVariationPoint value)
    {
      StateManager osm = owner.OpenAccessEnhancedStateManager;
      if (osm != null)
        osm.SetObjectField(owner, 4 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount, owner.usesEndToEndProtection, value);
      else
        owner.usesEndToEndProtection = value;
    }
    /// <summary>
    /// Called by the state manager to push a value into a field. The absolute number minus the
    /// inherited count gives the local index 0 to 4; any other result is passed to the base class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // For example, with 12 inherited fields, fieldNumber 15 gives local case 3,
      // transmissionAcknowledge, and fieldNumber 5 gives a negative number that goes to the base.
      switch (fieldNumber - SenderComSpec.OpenAccessEnhancedInheritedFieldCount)
      {
      case 0:
        this.dataElementRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
        return;
      case 1:
        // The replacement enum value arrives as an int and is cast back to HandleOutOfRangeEnum.
        this.handleOutOfRange = (HandleOutOfRangeEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
        return;
      case 2:
        this.networkRepresentation = (SwDataDefProps)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
        return;
      case 3:
        this.transmissionAcknowledge = (TransmissionAcknowledgementRequest)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
        return;
      case 4:
        this.usesEndToEndProtection = (BooleanValueVariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
        return;
      default:
        base.OpenAccessEnhancedReplaceField(fieldNumber);
        return;
      }
    }
    /// <summary>
    /// The reverse of ReplaceField: the state manager pulls the current value of a field. It uses
    /// the same local numbering and the same fallback to the base class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - SenderComSpec.OpenAccessEnhancedInheritedFieldCount)
      {
      case 0:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataElementRef);
        return;
      case 1:
        // The enum is provided as an int, which matches how it is stored and replaced.
        this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.handleOutOfRange);
        return;
      case 2:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.networkRepresentation);
        return;
      case 3:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.transmissionAcknowledge);
        return;
      case 4:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.usesEndToEndProtection);
        return;
      default:
        base.OpenAccessEnhancedProvideField(fieldNumber);
        return;
      }
    }
    /// <summary>
    /// Runs once per type. It sets the slot count, then reads the inherited count from
    /// PPortComSpec. That count must be known before any accessor computes a field number.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static SenderComSpec()
    {
      SenderComSpec.OpenAccessEnhancedSlotCount = 5;
      SenderComSpec.OpenAccessEnhancedInheritedFieldCount = PPortComSpec.OpenAccessEnhancedGetManagedFieldCount();
      // The order of this array must match local indexes 0 to 4 used in the accessors and in the
      // Replace and Provide switches; reordering one without the others would mix up fields.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
      // Each entry looks up the private instance field by name through reflection, so renaming a
      // field without updating its string would break registration.
      fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderComSpec).GetField("dataElementRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DataElementRef");
      fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderComSpec).GetField("handleOutOfRange", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HandleOutOfRange");
      fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderComSpec).GetField("networkRepresentation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "NetworkRepresentation");
      fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderComSpec).GetField("transmissionAcknowledge", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TransmissionAcknowledge");
      fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderComSpec).GetField("usesEndToEndProtection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UsesEndToEndProtection");
      Type persistentBaseType = typeof(PPortComSpec);
      Type parentType = null;
      // Registers the type with PPortComSpec as its persistent base and no parent type.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SenderComSpec), parentType, fields, persistentBaseType, null);
    }
    /// <summary>
    /// Subclasses number their fields after this value. For example, 12 inherited fields plus these
    /// 5 means a subclass's first field is 17.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 5 + SenderComSpec.OpenAccessEnhancedInheritedFieldCount;
    }
    /// <summary>
    /// Returns null instead of creating an object, since an abstract class has no instances of its
    /// own to create.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
    {
      return (PersistenceCapable)null;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      return (PersistenceCapable)null;
    }
    /// <summary>
    /// Adds nothing to the base memberwise clone beyond casting the result to SenderComSpec.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      SenderComSpec pc = (SenderComSpec)base.OpenAccessEnhancedMemberwiseClone();
      return pc;
    }
    /// <summary>
    /// Set once in the static constructor and added to every local index to turn it into an
    /// absolute field number.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Holds the count of five persistent fields that this class declares.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    #endregion
  }
}
