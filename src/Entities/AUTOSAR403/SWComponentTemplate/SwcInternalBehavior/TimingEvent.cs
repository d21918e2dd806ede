/*
 * Models an RTEEvent subtype that carries an optional period, kept in the persistent ORDouble
 * field period and exposed through a lazily built PrimitiveDescriptor. TryGetPeriod validates that
 * value, ReadFromXml and WriteToXml map it to and from a PERIOD element, and the OpenAccess
 * members let the ORM read, write and track the field. The static constructor registers period
 * with the PersistentClassesRegistry as three slots after those inherited from RTEEvent: the
 * period field itself and two slots forwarded to the embedded ORDouble. The state manager and
 * flags set on this object are also pushed down to period, so its slots share the owner's
 * tracking.
 */
using System;
using System.Globalization;
using System.Xml;

using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
  /// <summary>
  /// Persistent entity whose only own data is the period.
  /// </summary>
  [global::Telerik.OpenAccess.Persistent]
  [ContextID(101, 700, 314)]
  public class TimingEvent : RTEEvent, ITimingEvent
  {
    #region Ctor
    /// <summary>
    /// Parameterless constructor used by the ORM and by OpenAccessEnhancedCreateInstance.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected TimingEvent() : base()
    {
    }

    /// <summary>
    /// Chains to the name-and-owner constructor with a default name that ElementNameHelper derives
    /// from the owner and DefaultName.
    /// </summary>
    public TimingEvent(BaseElement owner) :
      this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    private static string DefaultName
    {
      get
      {
        return "TimingEvent";
      }
    }

    public TimingEvent(string name, BaseElement owner) :
      base(name, owner)
    {
    }
    #endregion

    #region Copy
    /// <summary>
    /// Copy constructor that forwards the source, new owner and copy protocol to RTEEvent.
    /// </summary>
    protected TimingEvent(TimingEvent source, IBaseElement newOwner,
      ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Copy factory override that builds a new instance of this exact type, so a copy is again a
    /// TimingEvent.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner,
      ICopyProtocol copyProtocol)
    {
      return new TimingEvent(this, newOwner, copyProtocol);
    }
    #endregion

    #region Period
    /// <summary>
    /// Persistent storage for the period. The static constructor looks this field up by its name
    /// through reflection, so renaming it breaks that lookup.
    /// </summary>
    private ORDouble period;
    /// <summary>
    /// Cached descriptor, created on first access to Period.
    /// </summary>
    private IPrimitiveDescriptor<double?> periodDescriptor;

    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> Period
    {
      get
      {
        // Lazy creation: the getter and setter lambdas cast the owner and read or write the period
        // field, so the descriptor holds no value of its own. The Checks object is created without
        // adding any checks.
        if (this.periodDescriptor == null)
        {
          var checks = new PrimitiveDescriptor<double?>.Checks();
          this.periodDescriptor = new PrimitiveDescriptor<double?>("Period", this,
            owner => ((TimingEvent)owner).period, (owner, value) => ((TimingEvent)owner).period = value, checks, true, true);
        }
        return this.periodDescriptor;
      }
    }

    /// <summary>
    /// Returns an error result when the period is zero or negative and an empty result otherwise.
    /// For example, 0 or -1.5 yields the PeriodGreaterZero result, while null and 0.01 both yield
    /// ElementCheckResult.Empty. The message and exception are wrapped in lambdas, so they are
    /// built only when invoked.
    /// </summary>
    public ElementCheckResult TryGetPeriod(out double? value)
    {
      value = Period.Value;
      if (value != null && value <= 0)
      {
        return new ElementCheckResult(() =>
          DomainModelMessage.PeriodGreaterZeroMessage(),
          () => new PeriodGreaterZeroException());
      }
      return ElementCheckResult.Empty;
    }
    #endregion

    #region Dump
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Clears the period first, so an event with no PERIOD element, or with an empty one, ends up
      // with a null period instead of keeping an earlier value.
      this.Period.Set(null);
      // The element is optional and is recognised only at the reader's current position and in the
      // reader's current namespace.
      if (reader.IsStartElement("PERIOD", reader.NamespaceURI))
      {
        // An element with content or attributes is parsed; a bare empty element is skipped, so
        // reading continues after it with the period left null.
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          this.Period.Set(XmlReaderHelper.ReadCustomDouble(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // PERIOD is written only when the field is set, matching the optional read. InvariantInfo
      // keeps the decimal point fixed, so 0.005 is written as "0.005" under any culture.
      if (this.period != null)
      {
        writer.WriteElementString("PERIOD", this.Period.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
      }
    }
    #endregion

    #region OpenAccessEnhanced


    /// <summary>
    /// Field reader for period. The value comes from the state manager only when the flags are
    /// positive, a state manager is attached and the field number (RTEEvent's count plus 0) is not
    /// yet loaded; otherwise the stored field is used. Either way, the returned value is detached
    /// from the state manager and has its flags cleared.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetperiod(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.TimingEvent owner) {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager optionalStateManager = owner.OpenAccessEnhancedStateManager;
            if (optionalStateManager != null)
            {
                int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!optionalStateManager.IsLoaded(owner, fieldNo))
                {
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble res = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)optionalStateManager.GetObjectField(owner, fieldNo, owner.period);
                    res.OpenAccessEnhancedReplaceStateManager(null);
                    res.OpenAccessEnhancedReplaceStructFlags((short)0);
                    return res;
                }
            }
        }
        global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble val = owner.period;
        val.OpenAccessEnhancedReplaceStateManager(null);
        val.OpenAccessEnhancedReplaceStructFlags((short)0);
        return val;
    }

    /// <summary>
    /// Field writer: with nonzero flags and a state manager, the change goes through
    /// SetObjectField. Otherwise period is assigned directly and given the owner's state manager
    /// and flags, and its sub-slots start at RTEEvent's count plus 1.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetperiod(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.TimingEvent owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager optionalStateManager;
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            optionalStateManager = owner.OpenAccessEnhancedStateManager;
            if (optionalStateManager != null)
            {
                optionalStateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.period, value); return;
            }
        }
        owner.period = value;
        owner.period.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
        owner.period.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
        owner.period.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
        // Field numbers are made relative to this class: 0 is the period field, 1 and 2 belong to
        // the embedded ORDouble, and anything else goes to RTEEvent. For example, with 10
        // inherited fields, number 10 replaces period, 11 and 12 are passed to period, and 9 goes
        // to the base.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)

        {
        case 0:
            // A null replacement leaves the current period in place; otherwise the new value is
            // rewired to this object's state manager and flags and its sub-slot numbering is
            // reset.
            object replacedValue = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); if (replacedValue == null) return; this.period = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)replacedValue; this.period.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager); this.period.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);this.period.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount); break;
        case 1:
        case 2:
             this.period.OpenAccessEnhancedReplaceField(fieldNumber); return;
        default:
            base.OpenAccessEnhancedReplaceField(fieldNumber); return;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber) {
        // Mirror of ReplaceField with the same numbering: slot 0 hands the current period to the
        // state manager, and slots 1 and 2 are provided by period itself.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)

        {
    case 0:
        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, period); break;
        case 1:
        case 2:
        this.period.OpenAccessEnhancedProvideField(fieldNumber); return;
        default:
            base.OpenAccessEnhancedProvideField(fieldNumber); return;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
        return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.TimingEvent();
    }

    /// <summary>
    /// Three slots: the period field and the two sub-slots handled by the embedded ORDouble.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Takes the offset from RTEEvent before registering, so every field switch here depends on
    /// RTEEvent's count; the single field info entry describes the private instance field period.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static TimingEvent() {
        OpenAccessEnhancedSlotCount = 3;
        OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RTEEvent.OpenAccessEnhancedGetManagedFieldCount();
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
        fldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.TimingEvent).GetField("period", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, null);
        
        global::System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RTEEvent);
        global::System.Type persCapableBaseType = null;
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.TimingEvent), persCapableBaseType, fldInfos, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    /// <summary>
    /// With 10 inherited fields this returns 13, the offset a derived type would start from.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount() {
        return TimingEvent.OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }
    /// <summary>
    /// Sets the owner's state manager first, then resets period's sub-slot numbering and passes the
    /// same state manager down, so the embedded value is tracked with its owner.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
        base.OpenAccessEnhancedReplaceStateManager(stateManager);
        period.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount); this.period.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
    }
    /// <summary>
    /// Resets the owner's flags through the base, then copies the resulting flags into period.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags() {
        base.OpenAccessEnhancedReplaceFlags(); this.period.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
    }
    #endregion
  }
}
