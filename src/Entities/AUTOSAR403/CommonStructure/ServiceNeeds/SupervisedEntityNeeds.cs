/*
 * Holds six optional settings of supervised entity service needs: two flags, three alive-cycle
 * doubles and a count of tolerated failed cycles. They are persisted through Telerik OpenAccess
 * and exchanged as XML child elements. Each public descriptor property wraps a pair of static
 * enhanced accessors. Those accessors either use the private field directly or go through the
 * OpenAccess state manager when the instance is managed. ReadFromXml and WriteToXml handle the six
 * elements in one fixed order after the base class content. The three doubles are ORDouble values
 * that also own two persistence slots each, and the replace, provide, state-manager and flag hooks
 * forward those slots to them.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
  using System.Globalization;
  using System.Linq;
  using System.Xml;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;


  #region T_SupervisedEntityNeeds
  
  /// <summary>
  /// Declaration of class SupervisedEntityNeeds
  /// </summary>
  [global::Telerik.OpenAccess.PersistentAttribute()]
  [ContextID(101, 700, 267)]
  public class SupervisedEntityNeeds : ServiceNeeds, ISupervisedEntityNeeds
  {
    // BASE CLASS: IServiceNeeds

    #region Constructors

    /// <summary>
    /// Constructor of SupervisedEntityNeeds for ORM purposes
    /// </summary>
    [global::System.Obsolete("Only ORM purposes")]
    protected SupervisedEntityNeeds()
      : base() {}


    /// <summary>
    /// Creates a new instance of SupervisedEntityNeeds.
    /// </summary>
    /// <param name="owner">The owner element of the new element.</param>
    public SupervisedEntityNeeds(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    
    /// <summary>
    /// Gets the default name of this element.
    /// </summary>
    /// <value>
    /// The default name of this element.
    /// </value>
    private static string DefaultName
    {
      get
      {
        // Fixed base text that the owner-only constructor passes, with the owner, to
        // ElementNameHelper.CreateNewDefaultName to build the new element's name.
        return "SupervisedEntityNeeds";
      }
    }

    /// <summary>
    /// Creates a new instance of SupervisedEntityNeeds.
    /// </summary>
    /// <param name="name">The name of the new element.</param>
    /// <param name="owner">The owner element of the new element.</param>
    public SupervisedEntityNeeds(string name, BaseElement owner)
      : base(name, owner)
    {
    }


    /// <summary>
    /// Creates a new instance of SupervisedEntityNeeds as a deep copy of a SupervisedEntityNeeds.
    /// </summary>
    /// <param name="source">The source of the copy.</param>
    /// <param name="newOwner">The owner of the copy.</param>
    /// <param name="copyProtocol">The copy protocol to handle inter-model references.</param>
    protected SupervisedEntityNeeds(SupervisedEntityNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion
    
    #region Descriptors
    
    /// <summary>
    /// The entity descriptor of CommonStructureModel::ServiceNeedsTypes::SupervisedEntityNeeds attribute ActivateAtStart.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<bool?> ActivateAtStart
    {
      // Built on first access and cached in activateAtStartDescriptor, so every later call returns
      // the same descriptor instance. Its getter and setter lambdas call the static enhanced
      // accessors, so a value read or written through the descriptor follows the same
      // state-manager routing as direct persistence access.
      get
      {
        if (this.activateAtStartDescriptor == null)
        {
          // No checks are configured on this object here, so this class adds no value restriction
          // for the flag.
          PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
          // The lambdas receive the owner as a base type and cast it back to
          // SupervisedEntityNeeds; the descriptor is created with this instance as its owner.
          PrimitiveDescriptor<bool?> newDescr = new PrimitiveDescriptor<bool?>("ActivateAtStart", this, owner => OpenAccessEnhancedGetactivateAtStart((SupervisedEntityNeeds) owner), (owner, value) => OpenAccessEnhancedSetactivateAtStart((SupervisedEntityNeeds) owner, value), checks, true, true);
          this.activateAtStartDescriptor = newDescr;
        }
        return this.activateAtStartDescriptor;
      }
    }
    
    /// <summary>
    /// The entity descriptor of CommonStructureModel::ServiceNeedsTypes::SupervisedEntityNeeds attribute EnableDeactivation.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<bool?> EnableDeactivation
    {
      get
      {
        // Same lazy, cache-once pattern as ActivateAtStart, backed by the enableDeactivation field
        // through its enhanced accessors.
        if (this.enableDeactivationDescriptor == null)
        {
          PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
          // Getter and setter pass straight through because the field and the descriptor share the
          // type bool?.
          PrimitiveDescriptor<bool?> newDescr = new PrimitiveDescriptor<bool?>("EnableDeactivation", this, owner => OpenAccessEnhancedGetenableDeactivation((SupervisedEntityNeeds) owner), (owner, value) => OpenAccessEnhancedSetenableDeactivation((SupervisedEntityNeeds) owner, value), checks, true, true);
          this.enableDeactivationDescriptor = newDescr;
        }
        return this.enableDeactivationDescriptor;
      }
    }
    
    /// <summary>
    /// The entity descriptor of CommonStructureModel::ServiceNeedsTypes::SupervisedEntityNeeds attribute ExpectedAliveCycle.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> ExpectedAliveCycle
    {
      get
      {
        // Created once and cached in expectedAliveCycleDescriptor; later calls reuse it.
        if (this.expectedAliveCycleDescriptor == null)
        {
          PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
          // The field is an ORDouble while the descriptor exposes double?, so the getter converts
          // with an explicit cast to double? and the setter casts the incoming double? to ORDouble
          // before storing it.
          PrimitiveDescriptor<double?> newDescr = new PrimitiveDescriptor<double?>("ExpectedAliveCycle", this, owner => (double?) OpenAccessEnhancedGetexpectedAliveCycle((SupervisedEntityNeeds) owner), (owner, value) => OpenAccessEnhancedSetexpectedAliveCycle((SupervisedEntityNeeds) owner, (ORDouble) value), checks, true, true);
          this.expectedAliveCycleDescriptor = newDescr;
        }
        return this.expectedAliveCycleDescriptor;
      }
    }
    
    /// <summary>
    /// The entity descriptor of CommonStructureModel::ServiceNeedsTypes::SupervisedEntityNeeds attribute MaxAliveCycle.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> MaxAliveCycle
    {
      get
      {
        // Lazily created and cached in maxAliveCycleDescriptor, like the other descriptors.
        if (this.maxAliveCycleDescriptor == null)
        {
          PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
          // Converts between the stored ORDouble and the exposed double? in both directions,
          // exactly as ExpectedAliveCycle does.
          PrimitiveDescriptor<double?> newDescr = new PrimitiveDescriptor<double?>("MaxAliveCycle", this, owner => (double?) OpenAccessEnhancedGetmaxAliveCycle((SupervisedEntityNeeds) owner), (owner, value) => OpenAccessEnhancedSetmaxAliveCycle((SupervisedEntityNeeds) owner, (ORDouble) value), checks, true, true);
          this.maxAliveCycleDescriptor = newDescr;
        }
        return this.maxAliveCycleDescriptor;
      }
    }
    
    /// <summary>
    /// The entity descriptor of CommonStructureModel::ServiceNeedsTypes::SupervisedEntityNeeds attribute MinAliveCycle.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> MinAliveCycle
    {
      get
      {
        // Lazily created and cached in minAliveCycleDescriptor.
        if (this.minAliveCycleDescriptor == null)
        {
          PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
          // Same ORDouble to double? conversion pair as the other two alive-cycle descriptors.
          PrimitiveDescriptor<double?> newDescr = new PrimitiveDescriptor<double?>("MinAliveCycle", this, owner => (double?) OpenAccessEnhancedGetminAliveCycle((SupervisedEntityNeeds) owner), (owner, value) => OpenAccessEnhancedSetminAliveCycle((SupervisedEntityNeeds) owner, (ORDouble) value), checks, true, true);
          this.minAliveCycleDescriptor = newDescr;
        }
        return this.minAliveCycleDescriptor;
      }
    }
    
    /// <summary>
    /// The entity descriptor of CommonStructureModel::ServiceNeedsTypes::SupervisedEntityNeeds attribute ToleratedFailedCycles.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<uint?> ToleratedFailedCycles
    {
      get
      {
        // Lazily created and cached in toleratedFailedCyclesDescriptor.
        if (this.toleratedFailedCyclesDescriptor == null)
        {
          PrimitiveDescriptor<uint?>.Checks checks = new PrimitiveDescriptor<uint?>.Checks();
          // Field and descriptor are both uint?, so no conversion is needed in either lambda.
          PrimitiveDescriptor<uint?> newDescr = new PrimitiveDescriptor<uint?>("ToleratedFailedCycles", this, owner => OpenAccessEnhancedGettoleratedFailedCycles((SupervisedEntityNeeds) owner), (owner, value) => OpenAccessEnhancedSettoleratedFailedCycles((SupervisedEntityNeeds) owner, value), checks, true, true);
          this.toleratedFailedCyclesDescriptor = newDescr;
        }
        return this.toleratedFailedCyclesDescriptor;
      }
    }
    
    #endregion
    
    #region Methods

    /// <inheritdoc />
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The deep copy goes through the protected copy constructor, which hands source, new owner
      // and copy protocol on to the ServiceNeeds copy constructor.
      return new SupervisedEntityNeeds(this, newOwner, copyProtocol);
    }

    /// <inheritdoc />
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // Base content is read first, so the reader already sits on the first element after the
      // inherited ones when the six checks below begin.
      base.ReadFromXml(reader, header);

      // Attribute 'ACTIVATE-AT-START'
      this.ActivateAtStart.Set(null);
      // The value was just cleared, so a missing element leaves it null instead of keeping an
      // earlier value. The element is matched only when it is the reader's current start element
      // in the current namespace. The six elements must therefore arrive in exactly this order;
      // one placed out of order is not read here.
      if (reader.IsStartElement("ACTIVATE-AT-START", reader.NamespaceURI))
      {
        // An element with content or with attributes is read as a value. A plain empty element
        // such as <ACTIVATE-AT-START/> is skipped, and the property stays null.
        if ((reader.IsEmptyElement == false) || reader.HasAttributes)
        {
          bool fromXml_activateAtStart;
          // ReadElementContentAsBoolean accepts the XML Schema forms true, false, 1 and 0 and
          // throws on any other text. It also moves the reader past the end tag, so the next check
          // sees the following element.
          fromXml_activateAtStart = reader.ReadElementContentAsBoolean();
          this.ActivateAtStart.Set(fromXml_activateAtStart);
        }
        else
        {
          // The helper is relied on to move past the empty element before the ENABLE-DEACTIVATION
          // check runs.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Attribute 'ENABLE-DEACTIVATION'
      this.EnableDeactivation.Set(null);
      // Same clear-then-match rule; this element may only follow ACTIVATE-AT-START or the base
      // content.
      if (reader.IsStartElement("ENABLE-DEACTIVATION", reader.NamespaceURI))
      {
        if ((reader.IsEmptyElement == false) || reader.HasAttributes)
        {
          bool fromXml_enableDeactivation;
          // Parsed with the same XML Schema boolean rules, advancing the reader to the next
          // element.
          fromXml_enableDeactivation = reader.ReadElementContentAsBoolean();
          this.EnableDeactivation.Set(fromXml_enableDeactivation);
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Attribute 'EXPECTED-ALIVE-CYCLE'
      this.ExpectedAliveCycle.Set(null);
      // Cleared first, then read only if it is the current start element, as for the flags.
      if (reader.IsStartElement("EXPECTED-ALIVE-CYCLE", reader.NamespaceURI))
      {
        if ((reader.IsEmptyElement == false) || reader.HasAttributes)
        {
          double fromXml_expectedAliveCycle;
          // The double is parsed by the shared helper rather than by XmlReader itself; the result
          // becomes double? when stored through the descriptor and then an ORDouble in the field.
          fromXml_expectedAliveCycle = XmlReaderHelper.ReadCustomDouble(reader);
          this.ExpectedAliveCycle.Set(fromXml_expectedAliveCycle);
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Attribute 'MAX-ALIVE-CYCLE'
      this.MaxAliveCycle.Set(null);
      // Read only when it directly follows the elements handled above.
      if (reader.IsStartElement("MAX-ALIVE-CYCLE", reader.NamespaceURI))
      {
        if ((reader.IsEmptyElement == false) || reader.HasAttributes)
        {
          double fromXml_maxAliveCycle;
          // Parsed by the same helper as EXPECTED-ALIVE-CYCLE.
          fromXml_maxAliveCycle = XmlReaderHelper.ReadCustomDouble(reader);
          this.MaxAliveCycle.Set(fromXml_maxAliveCycle);
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Attribute 'MIN-ALIVE-CYCLE'
      this.MinAliveCycle.Set(null);
      // Same ordered, optional handling as the other two alive-cycle elements.
      if (reader.IsStartElement("MIN-ALIVE-CYCLE", reader.NamespaceURI))
      {
        if ((reader.IsEmptyElement == false) || reader.HasAttributes)
        {
          double fromXml_minAliveCycle;
          // Parsed by the shared double helper and stored via the descriptor.
          fromXml_minAliveCycle = XmlReaderHelper.ReadCustomDouble(reader);
          this.MinAliveCycle.Set(fromXml_minAliveCycle);
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Attribute 'TOLERATED-FAILED-CYCLES'
      this.ToleratedFailedCycles.Set(null);
      // Last of the six; anything after it is left for the caller.
      if (reader.IsStartElement("TOLERATED-FAILED-CYCLES", reader.NamespaceURI))
      {
        if ((reader.IsEmptyElement == false) || reader.HasAttributes)
        {
          uint fromXml_toleratedFailedCycles;
          // Parsed as an unsigned integer by the shared helper, then stored as uint? through the
          // descriptor.
          fromXml_toleratedFailedCycles = XmlReaderHelper.ReadCustomUInt(reader);
          this.ToleratedFailedCycles.Set(fromXml_toleratedFailedCycles);
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
    }

    /// <inheritdoc />
    public override void WriteToXml(XmlWriter writer)
    {
      // Base content is written first, the same order ReadFromXml consumes it in, so a written
      // element reads back into the same property.
      base.WriteToXml(writer);

      // Attribute 'ACTIVATE-AT-START'
      if (this.ActivateAtStart.Value != null)
      {
        // Only set values are written; a null property produces no element, which ReadFromXml
        // turns back into null.
        bool toXml_activateAtStart;
        toXml_activateAtStart = this.ActivateAtStart.Value.Value;
        // Written as lowercase true or false, both of which ReadElementContentAsBoolean reads
        // back.
        writer.WriteElementString("ACTIVATE-AT-START", toXml_activateAtStart ? "true" : "false");
      }
      // Attribute 'ENABLE-DEACTIVATION'
      if (this.EnableDeactivation.Value != null)
      {
        // Reached only for a non-null EnableDeactivation.
        bool toXml_enableDeactivation;
        toXml_enableDeactivation = this.EnableDeactivation.Value.Value;
        // Same lowercase boolean text as ACTIVATE-AT-START.
        writer.WriteElementString("ENABLE-DEACTIVATION", toXml_enableDeactivation ? "true" : "false");
      }
      // Attribute 'EXPECTED-ALIVE-CYCLE'
      if (this.ExpectedAliveCycle.Value != null)
      {
        // Reached only when the ORDouble-backed value converts to a non-null double?.
        double toXml_expectedAliveCycle;
        toXml_expectedAliveCycle = this.ExpectedAliveCycle.Value.Value;
        // Invariant formatting keeps the decimal separator independent of the current culture: for
        // example, 0.5 is written as 0.5 and never as 0,5.
        writer.WriteElementString("EXPECTED-ALIVE-CYCLE", toXml_expectedAliveCycle.ToString(NumberFormatInfo.InvariantInfo));
      }
      // Attribute 'MAX-ALIVE-CYCLE'
      if (this.MaxAliveCycle.Value != null)
      {
        double toXml_maxAliveCycle;
        toXml_maxAliveCycle = this.MaxAliveCycle.Value.Value;
        // Culture-independent text, as for EXPECTED-ALIVE-CYCLE.
        writer.WriteElementString("MAX-ALIVE-CYCLE", toXml_maxAliveCycle.ToString(NumberFormatInfo.InvariantInfo));
      }
      // Attribute 'MIN-ALIVE-CYCLE'
      if (this.MinAliveCycle.Value != null)
      {
        double toXml_minAliveCycle;
        toXml_minAliveCycle = this.MinAliveCycle.Value.Value;
        // Culture-independent text, as for the other alive-cycle values.
        writer.WriteElementString("MIN-ALIVE-CYCLE", toXml_minAliveCycle.ToString(NumberFormatInfo.InvariantInfo));
      }
      // Attribute 'TOLERATED-FAILED-CYCLES'
      if (this.ToleratedFailedCycles.Value != null)
      {
        uint toXml_toleratedFailedCycles;
        toXml_toleratedFailedCycles = this.ToleratedFailedCycles.Value.Value;
        // Written with invariant formatting; being a uint, it has no sign or decimal part, e.g. 3
        // becomes "3".
        writer.WriteElementString("TOLERATED-FAILED-CYCLES", toXml_toleratedFailedCycles.ToString(NumberFormatInfo.InvariantInfo));
      }
    }
    
    #endregion
    
    #region Attributes
    
    /// <summary>
    /// This field stores the actual value of property ActivateAtStart.
    /// </summary>
    private bool? activateAtStart;
    /// <summary>
    /// This field keeps the descriptor of property ActivateAtStart.
    /// </summary>
    private IPrimitiveDescriptor<bool?> activateAtStartDescriptor;
    /// <summary>
    /// This field stores the actual value of property EnableDeactivation.
    /// </summary>
    private bool? enableDeactivation;
    /// <summary>
    /// This field keeps the descriptor of property EnableDeactivation.
    /// </summary>
    private IPrimitiveDescriptor<bool?> enableDeactivationDescriptor;
    /// <summary>
    /// This field stores the actual value of property ExpectedAliveCycle.
    /// </summary>
    private ORDouble expectedAliveCycle;
    /// <summary>
    /// This field keeps the descriptor of property ExpectedAliveCycle.
    /// </summary>
    private IPrimitiveDescriptor<double?> expectedAliveCycleDescriptor;
    /// <summary>
    /// This field stores the actual value of property MaxAliveCycle.
    /// </summary>
    private ORDouble maxAliveCycle;
    /// <summary>
    /// This field keeps the descriptor of property MaxAliveCycle.
    /// </summary>
    private IPrimitiveDescriptor<double?> maxAliveCycleDescriptor;
    /// <summary>
    /// This field stores the actual value of property MinAliveCycle.
    /// </summary>
    private ORDouble minAliveCycle;
    /// <summary>
    /// This field keeps the descriptor of property MinAliveCycle.
    /// </summary>
    private IPrimitiveDescriptor<double?> minAliveCycleDescriptor;
    /// <summary>
    /// This field stores the actual value of property ToleratedFailedCycles.
    /// </summary>
    private uint? toleratedFailedCycles;
    /// <summary>
    /// This field keeps the descriptor of property ToleratedFailedCycles.
    /// </summary>
    private IPrimitiveDescriptor<uint?> toleratedFailedCyclesDescriptor;
    #endregion

    #region EnhanceRegion

    /// <summary>
    /// Gets the value of property <c>ActivateAtStart</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static bool? OpenAccessEnhancedGetactivateAtStart(SupervisedEntityNeeds owner)
    {
      // The state manager is consulted only when the flags are positive and a manager is attached.
      // If the field is not yet loaded, the manager supplies the value, with the current field
      // passed along. In every other case the plain field is returned.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Field numbers are this class's local slot plus the inherited count; with an inherited
          // count of 20, for example, ActivateAtStart is field 20.
          int fieldNumber = 0+ OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNumber))
          {
            return stateManager.GetNullableField<bool>(owner, fieldNumber, owner.activateAtStart);
          }
        }
      }
      return owner.activateAtStart;
    }

    /// <summary>
    /// Sets the value of property <c>ActivateAtStart</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetactivateAtStart(SupervisedEntityNeeds owner, bool? value)
    {
      // With non-zero flags and an attached manager, the manager performs the write, receiving old
      // and new value, and the field is not assigned here. Otherwise the field is assigned
      // directly.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField(owner, 0+ OpenAccessEnhancedInheritedFieldCount, owner.activateAtStart, value);
          return;
        }
      }
      owner.activateAtStart = value;
    }

    /// <summary>
    /// Gets the value of property <c>EnableDeactivation</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static bool? OpenAccessEnhancedGetenableDeactivation(SupervisedEntityNeeds owner)
    {
      // Same loading rule as the ActivateAtStart getter, for local slot 1.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Local slot 1; with 20 inherited fields this is field 21.
          int fieldNumber = 1+ OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNumber))
          {
            return stateManager.GetNullableField<bool>(owner, fieldNumber, owner.enableDeactivation);
          }
        }
      }
      return owner.enableDeactivation;
    }

    /// <summary>
    /// Sets the value of property <c>EnableDeactivation</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetenableDeactivation(SupervisedEntityNeeds owner, bool? value)
    {
      // Managed writes go through the state manager with the old and new value; unmanaged ones
      // assign the field below.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField(owner, 1+ OpenAccessEnhancedInheritedFieldCount, owner.enableDeactivation, value);
          return;
        }
      }
      owner.enableDeactivation = value;
    }

    /// <summary>
    /// Gets the value of property <c>ExpectedAliveCycle</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ORDouble OpenAccessEnhancedGetexpectedAliveCycle(SupervisedEntityNeeds owner)
    {
      // Same loading rule as the boolean getters, for local slot 2, but the value comes from
      // GetObjectField and is cast to ORDouble.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = 2+ OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNumber))
          {
            ORDouble dependent = (ORDouble)stateManager.GetObjectField(owner, fieldNumber, owner.expectedAliveCycle);
            // The value handed out is detached from the state manager and has its flags cleared
            // before it is returned.
            dependent.OpenAccessEnhancedReplaceStateManager(null);
            dependent.OpenAccessEnhancedReplaceStructFlags(0);
            return dependent;
          }
        }
      }
      // On the loaded or unmanaged path, the stored field is read and detached the same way before
      // return.
      ORDouble independent = owner.expectedAliveCycle;
      independent.OpenAccessEnhancedReplaceStateManager(null);
      independent.OpenAccessEnhancedReplaceStructFlags(0);
      return independent;
    }

    /// <summary>
    /// Sets the value of property <c>ExpectedAliveCycle</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetexpectedAliveCycle(SupervisedEntityNeeds owner, ORDouble value)
    {
      // A managed write goes through SetObjectField for slot 2 and returns without touching the
      // field.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetObjectField(owner, 2+ OpenAccessEnhancedInheritedFieldCount, owner.expectedAliveCycle, value);
          return;
        }
      }
      // On the unmanaged path, the field is assigned and then attached to the owner's manager and
      // flags.
      owner.expectedAliveCycle = value;
      owner.expectedAliveCycle.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
      owner.expectedAliveCycle.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
      // Base 6 is where expectedAliveCycle's own two slots (6 and 7) start, matching the cases in
      // the replace and provide switches.
      owner.expectedAliveCycle.OpenAccessEnhancedInitEmbedded(6+ OpenAccessEnhancedInheritedFieldCount);
    }

    /// <summary>
    /// Gets the value of property <c>MaxAliveCycle</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ORDouble OpenAccessEnhancedGetmaxAliveCycle(SupervisedEntityNeeds owner)
    {
      // Same loading rule as ExpectedAliveCycle, for local slot 3.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = 3+ OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNumber))
          {
            ORDouble dependent = (ORDouble)stateManager.GetObjectField(owner, fieldNumber, owner.maxAliveCycle);
            dependent.OpenAccessEnhancedReplaceStateManager(null);
            dependent.OpenAccessEnhancedReplaceStructFlags(0);
            return dependent;
          }
        }
      }
      // Returned detached from the manager, with flags cleared, like the other ORDouble getters.
      ORDouble independent = owner.maxAliveCycle;
      independent.OpenAccessEnhancedReplaceStateManager(null);
      independent.OpenAccessEnhancedReplaceStructFlags(0);
      return independent;
    }

    /// <summary>
    /// Sets the value of property <c>MaxAliveCycle</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmaxAliveCycle(SupervisedEntityNeeds owner, ORDouble value)
    {
      // A managed write goes through SetObjectField for slot 3.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetObjectField(owner, 3+ OpenAccessEnhancedInheritedFieldCount, owner.maxAliveCycle, value);
          return;
        }
      }
      owner.maxAliveCycle = value;
      owner.maxAliveCycle.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
      owner.maxAliveCycle.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
      // Embedded slot base 8 matches cases 8 and 9 in the replace and provide switches.
      owner.maxAliveCycle.OpenAccessEnhancedInitEmbedded(8+ OpenAccessEnhancedInheritedFieldCount);
    }

    /// <summary>
    /// Gets the value of property <c>MinAliveCycle</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ORDouble OpenAccessEnhancedGetminAliveCycle(SupervisedEntityNeeds owner)
    {
      // Same loading rule, for local slot 4.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = 4+ OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNumber))
          {
            ORDouble dependent = (ORDouble)stateManager.GetObjectField(owner, fieldNumber, owner.minAliveCycle);
            dependent.OpenAccessEnhancedReplaceStateManager(null);
            dependent.OpenAccessEnhancedReplaceStructFlags(0);
            return dependent;
          }
        }
      }
      // Returned detached from the manager, with flags cleared.
      ORDouble independent = owner.minAliveCycle;
      independent.OpenAccessEnhancedReplaceStateManager(null);
      independent.OpenAccessEnhancedReplaceStructFlags(0);
      return independent;
    }

    /// <summary>
    /// Sets the value of property <c>MinAliveCycle</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetminAliveCycle(SupervisedEntityNeeds owner, ORDouble value)
    {
      // A managed write goes through SetObjectField for slot 4.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetObjectField(owner, 4+ OpenAccessEnhancedInheritedFieldCount, owner.minAliveCycle, value);
          return;
        }
      }
      owner.minAliveCycle = value;
      owner.minAliveCycle.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
      owner.minAliveCycle.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
      // Embedded slot base 10 matches cases 10 and 11 in the replace and provide switches.
      owner.minAliveCycle.OpenAccessEnhancedInitEmbedded(10+ OpenAccessEnhancedInheritedFieldCount);
    }

    /// <summary>
    /// Gets the value of property <c>ToleratedFailedCycles</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static uint? OpenAccessEnhancedGettoleratedFailedCycles(SupervisedEntityNeeds owner)
    {
      // Same loading rule as the boolean getters, for local slot 5.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Local slot 5; with 20 inherited fields this is field 25.
          int fieldNumber = 5+ OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNumber))
          {
            return stateManager.GetNullableField<uint>(owner, fieldNumber, owner.toleratedFailedCycles);
          }
        }
      }
      return owner.toleratedFailedCycles;
    }

    /// <summary>
    /// Sets the value of property <c>ToleratedFailedCycles</c> of class SupervisedEntityNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettoleratedFailedCycles(SupervisedEntityNeeds owner, uint? value)
    {
      // Managed writes go through SetNullableField for slot 5; otherwise the field is assigned
      // directly.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField(owner, 5+ OpenAccessEnhancedInheritedFieldCount, owner.toleratedFailedCycles, value);
          return;
        }
      }
      owner.toleratedFailedCycles = value;
    }

    /// <summary>
    /// Called from OpenAccess and in it must call StateManagerbase.ReplacingXXXField for the
    /// field at the given position and set the class field to the value returned from the statemanager.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count gives the local slot. Slots 0 to 5 are this class's
      // fields, 6 to 11 are the two slots of each embedded ORDouble, and any other value goes to
      // the base class. With 20 inherited fields, for example, field 29 gives 9 and is forwarded
      // to maxAliveCycle.
      switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // The nullable value from the manager is stored as is; null is a legal value here.
          activateAtStart = (bool?)OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
          return;
        case 1:
          enableDeactivation = (bool?)OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
          return;
        case 2:
          // A null replacement keeps the current ORDouble and returns. Otherwise the new value is
          // stored and wired to this instance's manager and flags, with its embedded slot base 6.
          object checkExpectedAliveCycle = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          if (checkExpectedAliveCycle == null) return;
          expectedAliveCycle = (ORDouble)checkExpectedAliveCycle;
          expectedAliveCycle.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
          expectedAliveCycle.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
          expectedAliveCycle.OpenAccessEnhancedInitEmbedded(6+OpenAccessEnhancedInheritedFieldCount);
          break;
        case 3:
          // Same null-keeps-current handling for maxAliveCycle, with embedded base 8.
          object checkMaxAliveCycle = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          if (checkMaxAliveCycle == null) return;
          maxAliveCycle = (ORDouble)checkMaxAliveCycle;
          maxAliveCycle.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
          maxAliveCycle.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
          maxAliveCycle.OpenAccessEnhancedInitEmbedded(8+OpenAccessEnhancedInheritedFieldCount);
          break;
        case 4:
          // Same handling for minAliveCycle, with embedded base 10.
          object checkMinAliveCycle = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          if (checkMinAliveCycle == null) return;
          minAliveCycle = (ORDouble)checkMinAliveCycle;
          minAliveCycle.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
          minAliveCycle.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
          minAliveCycle.OpenAccessEnhancedInitEmbedded(10+OpenAccessEnhancedInheritedFieldCount);
          break;
        case 5:
          toleratedFailedCycles = (uint?)OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
          return;
        // Slots 6 and 7 belong to expectedAliveCycle, which receives the absolute field number
        // rather than the local one.
        case 6:
        case 7:
          expectedAliveCycle.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
        // Slots 8 and 9 are forwarded to maxAliveCycle.
        case 8:
        case 9:
          maxAliveCycle.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
        // Slots 10 and 11 are forwarded to minAliveCycle.
        case 10:
        case 11:
          minAliveCycle.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
        // Negative local slots, i.e. inherited fields, are handled by ServiceNeeds.
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
          
      }
    }

    /// <summary>
    /// Called from OpenAccess and provides the value of the field to the state manager.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Uses the same local slot mapping as OpenAccessEnhancedReplaceField, but hands the current
      // values to the manager instead of taking new ones.
      switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, activateAtStart);
          return;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, enableDeactivation);
          return;
        // Whole ORDouble values are provided as object fields for slots 2 to 4.
        case 2:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, expectedAliveCycle);
          break;
        case 3:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, maxAliveCycle);
          break;
        case 4:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, minAliveCycle);
          break;
        case 5:
          OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, toleratedFailedCycles);
          return;
        // For the embedded slots, the ORDouble supplies its own part, using the absolute field
        // number.
        case 6:
        case 7:
          expectedAliveCycle.OpenAccessEnhancedProvideField(fieldNumber);
          break;
        case 8:
        case 9:
          maxAliveCycle.OpenAccessEnhancedProvideField(fieldNumber);
          break;
        case 10:
        case 11:
          minAliveCycle.OpenAccessEnhancedProvideField(fieldNumber);
          break;
        // Inherited fields are provided by ServiceNeeds.
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Called from OpenAccess to create the instance of the class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance ()
    {
      // Uses the parameterless ORM constructor, so the instance starts without a name or owner set
      // here.
      return new SupervisedEntityNeeds();
    }

    /// <summary>
    /// Runs once per type. It fixes the slot layout before any accessor computes a field number,
    /// then registers the type with OpenAccess.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    static SupervisedEntityNeeds ()
    {
      // Twelve slots: six own fields plus two for each of the three ORDouble values.
      OpenAccessEnhancedSlotCount = 12;
      // Taken from ServiceNeeds, so this class's field numbers start right after the inherited
      // ones; every accessor and switch here adds it.
      OpenAccessEnhancedInheritedFieldCount = ServiceNeeds.OpenAccessEnhancedGetManagedFieldCount();
      // Only the six declared fields are registered. The three ORDouble entries get a null name,
      // while the others carry their property name.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
      fieldInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SupervisedEntityNeeds).GetField("activateAtStart", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, "ActivateAtStart");
      fieldInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SupervisedEntityNeeds).GetField("enableDeactivation", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, "EnableDeactivation");
      fieldInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SupervisedEntityNeeds).GetField("expectedAliveCycle", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, null);
      fieldInfo[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SupervisedEntityNeeds).GetField("maxAliveCycle", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, null);
      fieldInfo[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SupervisedEntityNeeds).GetField("minAliveCycle", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, null);
      fieldInfo[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SupervisedEntityNeeds).GetField("toleratedFailedCycles", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, "ToleratedFailedCycles");
      // Registers ServiceNeeds as the persistent base type and OpenAccessEnhancedCreateInstance as
      // the factory for new instances.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SupervisedEntityNeeds), null, fieldInfo, typeof(ServiceNeeds), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance (OpenAccessEnhancedCreateInstance));
    }

    /// <summary>
    /// Total slots through this class, e.g. 20 inherited plus 12 gives 32. A derived class would
    /// use this as its inherited count, as this class does with ServiceNeeds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      return OpenAccessEnhancedInheritedFieldCount + SupervisedEntityNeeds.OpenAccessEnhancedSlotCount;
    }

    /// <summary>
    /// Called from OpenAccess to associate a state manager to this instance of the class.
    /// Copies flags from this state manager to all dependent fields of this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // The base call runs first, so OpenAccessEnhancedStateManager already holds the new manager
      // when it is passed on. Each embedded value is re-initialised with its slot base 6, 8 or 10
      // before receiving the manager.
      base.OpenAccessEnhancedReplaceStateManager(stateManager);
      expectedAliveCycle.OpenAccessEnhancedInitEmbedded(6+OpenAccessEnhancedInheritedFieldCount);
      expectedAliveCycle.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
      maxAliveCycle.OpenAccessEnhancedInitEmbedded(8+OpenAccessEnhancedInheritedFieldCount);
      maxAliveCycle.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
      minAliveCycle.OpenAccessEnhancedInitEmbedded(10+OpenAccessEnhancedInheritedFieldCount);
      minAliveCycle.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
    }

    /// <summary>
    /// After the base updates the owner's flags, the current flags are copied into each of the
    /// three embedded ORDouble values, so they share the owner's state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags()
    {
      base.OpenAccessEnhancedReplaceFlags();
      expectedAliveCycle.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
      maxAliveCycle.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
      minAliveCycle.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
    }

    /// <summary>
    /// Set once in the static constructor and added to every local slot number in this class.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Set to 12 in the static constructor; used by OpenAccessEnhancedGetManagedFieldCount.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    #endregion
  }
  
  #endregion
 }
