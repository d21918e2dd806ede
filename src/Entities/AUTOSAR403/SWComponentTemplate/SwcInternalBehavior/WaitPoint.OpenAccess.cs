/*
 * Persistence plumbing for WaitPoint: it holds the stored timeout and trigger reference and routes
 * reads and writes of them through the object's state manager when one is attached, falling back
 * to the plain fields otherwise. Field numbers are offsets past the fields Identifiable manages:
 * local slot 0 is timeout, 1 is triggerRef, and 2 and 3 belong to the embedded timeout value, to
 * which those numbers are forwarded. The static constructor registers the type and its two fields
 * with the OpenAccess registry and fixes the inherited offset before any accessor can run.
 * Whenever the owner's state manager or flags are replaced, they are pushed down into the embedded
 * timeout.
 */
#pragma warning disable 1591

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
  using System;
  using System.ComponentModel;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.Metadata;
  using Telerik.OpenAccess.SPI.dataobjects;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  /// <summary>
  ///  <para>
  ///  Waitpoint for mode swicthing communition.
  ///  </para>
  ///
  ///  <para>
  ///  Tags: atp.Status=draft
  ///  </para>
  ///
  ///  <para>
  ///  Variation Points: Product Variation Points: WaitPoint.
  ///  </para>
  /// </summary>
  partial class WaitPoint
  {
    /// <summary>
    /// Embedded value that carries its own state manager, flags and base field number (2 +
    /// inherited count), refreshed on each direct assignment or replacement.
    /// </summary>
    private ORDouble timeout;

    private ObjectReference triggerRef;

    /// <summary>
    /// Count of managed fields below this class; every local slot is added to it, e.g. with 5
    /// inherited fields timeout is field 5, triggerRef 6 and the embedded slots 7 and 8.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Four slots: the two own fields plus the two slots of the embedded timeout.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ORDouble OpenAccessEnhancedGettimeout(WaitPoint owner)
    {
      // Only positive flags take the state-manager route; with zero or negative flags the field is
      // read directly.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager _sm = owner.OpenAccessEnhancedStateManager;
        if (_sm != null)
        {
          int _fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
          // An unloaded field is fetched through the state manager, which is also handed the
          // current field value.
          if (!_sm.IsLoaded(owner, _fieldNo))
          {
            ORDouble __value = (ORDouble) _sm.GetObjectField(owner, _fieldNo, owner.timeout);
            // On both paths the value handed back has no state manager and zero flags, so it
            // leaves unattached to the owner's tracking.
            __value.OpenAccessEnhancedReplaceStateManager(null);
            __value.OpenAccessEnhancedReplaceStructFlags(0);
            return __value;
          }
        }
      }

      ORDouble ___value = owner.timeout;
      ___value.OpenAccessEnhancedReplaceStateManager(null);
      ___value.OpenAccessEnhancedReplaceStructFlags(0);
      return ___value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettimeout(WaitPoint owner, ORDouble value)
    {
      // Unlike the getter, any nonzero flags value leads to the state-manager path.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager _sm = owner.OpenAccessEnhancedStateManager;
        if (_sm != null)
        {
          // The state manager receives both the old and the new value; the managed path ends here
          // without assigning the field locally.
          _sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.timeout, value);
          return;
        }
      }

      owner.timeout = value;
      // A direct assignment re-attaches the owner's manager, flags and embedded base number so the
      // value's slots line up with local numbers 2 and 3.
      owner.timeout.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
      owner.timeout.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
      owner.timeout.OpenAccessEnhancedInitEmbedded(2 + OpenAccessEnhancedInheritedFieldCount);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGettriggerRef(WaitPoint owner)
    {
      // No flags check here: a present state manager alone decides whether an unloaded reference
      // is fetched.
      StateManager _sm = owner.OpenAccessEnhancedStateManager;
      if (_sm != null)
      {
        int _fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!_sm.IsLoaded(owner, _fieldNo))
          return (ObjectReference) _sm.GetObjectField(owner, _fieldNo, owner.triggerRef);
      }

      return owner.triggerRef;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettriggerRef(WaitPoint owner, ObjectReference value)
    {
      StateManager _sm = owner.OpenAccessEnhancedStateManager;
      if (_sm != null)
      {
        _sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.triggerRef, value);
        return;
      }

      // Without a state manager the reference is assigned plainly; it needs no embedded set-up.
      owner.triggerRef = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count turns the absolute number into a local slot; anything
      // outside 0 to 3 falls through to the base class.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
        {
          object __val = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          // A null replacement leaves the existing timeout untouched; a non-null one is attached
          // the same way as a direct set.
          if (__val != null)
          {
            this.timeout = (ORDouble) __val;
            this.timeout.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
            this.timeout.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
            this.timeout.OpenAccessEnhancedInitEmbedded(2 + OpenAccessEnhancedInheritedFieldCount);
          }

          return;
        }

        case 1:
        {
          // The reference is replaced as returned, null included.
          this.triggerRef = (ObjectReference) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;
        }

        case 2:
        case 3:
        {
          // Slots 2 and 3 are the embedded timeout's own fields, so the absolute number is passed
          // on to it.
          this.timeout.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
        }
      }

      base.OpenAccessEnhancedReplaceField(fieldNumber);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
        {
          // Mirrors the replace switch: the current value of each slot is handed to the state
          // manager.
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.timeout);
          return;
        }

        case 1:
        {
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.triggerRef);
          return;
        }

        case 2:
        case 3:
        {
          this.timeout.OpenAccessEnhancedProvideField(fieldNumber);
          return;
        }
      }

      base.OpenAccessEnhancedProvideField(fieldNumber);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    private static PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Factory handed to the registry; it builds instances through the parameterless constructor.
      return new WaitPoint();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static WaitPoint()
    {
      OpenAccessEnhancedSlotCount = 4;
      // Set in the static constructor, which the runtime completes before any accessor reads this
      // offset.
      OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] _registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo [2];
      // Fields are looked up by their private names, so renaming either field changes what this
      // reflection lookup finds.
      _registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (WaitPoint).GetField("timeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, null);
      // Only triggerRef is registered with a name, "TriggerRef"; timeout gets null.
      _registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (WaitPoint).GetField("triggerRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TriggerRef");
      Type _baseClass = typeof (Identifiable);
      Type _superClass = null;
      // Registered with Identifiable as base class and no super class.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (WaitPoint), _superClass, _registryFieldInfos, _baseClass, OpenAccessEnhancedCreateInstance);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total includes the inherited fields; Identifiable's counterpart supplies this class's
      // offset the same way.
      return 4 + OpenAccessEnhancedInheritedFieldCount;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
    {
      // The base call runs first, so the owner's state manager already holds the new value when it
      // is forwarded to timeout.
      base.OpenAccessEnhancedReplaceStateManager(stateManager);
      WaitPoint _o = this;
      _o.timeout.OpenAccessEnhancedInitEmbedded(2 + OpenAccessEnhancedInheritedFieldCount);
      _o.timeout.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags()
    {
      base.OpenAccessEnhancedReplaceFlags();
      // Keeps the embedded timeout's flags equal to the owner's after the base has updated them.
      this.timeout.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
    }
  }
}

#pragma warning restore 1591
