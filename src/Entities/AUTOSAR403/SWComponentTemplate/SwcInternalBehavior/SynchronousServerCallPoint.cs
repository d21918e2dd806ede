/*
 * Defines a server call point entity that adds no data of its own to ServerCallPoint: it supplies
 * naming, copying and persistence hooks and passes everything else to the base class. Instances
 * come from the owner constructor, which picks a default name through ElementNameHelper, from the
 * name-and-owner constructor, or from CreateElementForCopy during copying. The static constructor
 * registers the type with the OpenAccess PersistentClassesRegistry with an empty field list. As a
 * result, every managed field number this class sees belongs to ServerCallPoint and is forwarded
 * there by the field switch methods.
 */
using System;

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
  /// Persistent entity that declares no fields beyond those of ServerCallPoint.
  /// </summary>
  [global::Telerik.OpenAccess.Persistent]
  [ContextID(101, 700, 295)]
  public class SynchronousServerCallPoint : ServerCallPoint, ISynchronousServerCallPoint
  {
    #region Ctor
    /// <summary>
    /// Parameterless constructor used by the ORM, by OpenAccessEnhancedCreateInstance and by both
    /// OpenAccessEnhancedNewInstance overloads; it sets no name or owner here.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected SynchronousServerCallPoint() : base()
    {
    }

    /// <summary>
    /// Chains to the name-and-owner constructor with a name that ElementNameHelper builds from the
    /// owner and DefaultName, so callers need not supply one.
    /// </summary>
    public SynchronousServerCallPoint(BaseElement owner) :
      this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    /// <summary>
    /// Base text handed to ElementNameHelper.CreateNewDefaultName; the helper derives the final
    /// name from it and the owner.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        return "SynchronousServerCallPoint";
      }
    }

    public SynchronousServerCallPoint(string name, BaseElement owner) :
      base(name, owner)
    {
    }
    #endregion

    #region Copy
    /// <summary>
    /// Copy constructor: all copied state is handled by ServerCallPoint, so this constructor only
    /// forwards the source, new owner and copy protocol.
    /// </summary>
    protected SynchronousServerCallPoint(SynchronousServerCallPoint source, IBaseElement newOwner,
      ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Copy factory override that builds a new instance of this exact type, so a copy is again a
    /// SynchronousServerCallPoint.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner,
      ICopyProtocol copyProtocol)
    {
      return new SynchronousServerCallPoint(this, newOwner, copyProtocol);
    }
    #endregion
    #region ORM PersistencyMapping

    /// <summary>
    /// Returns an empty fluent mapping for this type; no property mappings are added because the
    /// class declares no persistent fields.
    /// </summary>
    internal static global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration SynchronousServerCallPointMapping() {
        global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint> map = new global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint>();
        return map;
    }

    #endregion
    #region OpenAccessEnhanced


    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
        // The switch has no cases because this class owns no field numbers, so every number falls
        // through to the base implementation.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
        }
        base.OpenAccessEnhancedReplaceField(fieldNumber);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber) {
        // Same empty switch as in ReplaceField: providing any field is left entirely to
        // ServerCallPoint.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
        }
        base.OpenAccessEnhancedProvideField(fieldNumber);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
        return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint();
    }

    /// <summary>
    /// Number of field slots this class adds; the static constructor sets it to zero.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    /// <summary>
    /// Count of field numbers used by ServerCallPoint and its ancestors, read once in the static
    /// constructor; the field switches subtract it to get a class-relative number.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Runs once before first use: fixes both counts, then registers the type with its base type,
    /// an empty field info array and a factory delegate for new instances.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static SynchronousServerCallPoint() {
        OpenAccessEnhancedSlotCount = 0;
        OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint.OpenAccessEnhancedGetManagedFieldCount();
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
        
        global::System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint);
        global::System.Type persCapableBaseType = null;
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint), persCapableBaseType, fldInfos, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    /// <summary>
    /// Total managed fields for this type, which with zero own slots equals the inherited count; a
    /// derived type reads such a total as its own offset, as TimingEvent does with RTEEvent.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount() {
        return SynchronousServerCallPoint.OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }
    /// <summary>
    /// Builds an empty instance through the ORM constructor, attaches the given state manager and
    /// resets its flags; the id argument is not used here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
        torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint newInstance = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint();
        newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
        newInstance.OpenAccessEnhancedReplaceFlags();
        return newInstance;
    }
    /// <summary>
    /// Same construction as the overload above, for callers that have no object id.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
        torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint newInstance = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint();
        newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
        newInstance.OpenAccessEnhancedReplaceFlags();
        return newInstance;
    }
    /// <summary>
    /// Clones through the base class and only casts the result, since there are no own fields to
    /// adjust.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone() {
        torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint x = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint)base.OpenAccessEnhancedMemberwiseClone();return x;
    }
    #endregion
  }
}
