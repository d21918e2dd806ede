using System;

using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;

// Start of user using directives (Do not remove this comment.)
// End of user using directives (Do not remove this comment.)

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
  [Persistent]
  [ContextID(101, 700, 280)]
  public class AsynchronousServerCallPoint : 
    ServerCallPoint, 
    IAsynchronousServerCallPoint//@@BEGIN GenClassInterfaces
    //@@END GenClassInterfaces
  {
    /// <summary>For ORM purposes only.</summary>
#pragma warning disable 612, 618
    [Obsolete("Only ORM purposes")]
    protected AsynchronousServerCallPoint()
    {
    }
#pragma warning restore 612, 618

    /// <summary>
    /// Constructor with owner, creates a AsynchronousServerCallPoint with default name.
    /// </summary>
    public AsynchronousServerCallPoint(BaseElement owner) : 
      this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    /// <summary>
    /// Base name passed to ElementNameHelper when no name is given; the helper derives the actual
    /// default name from it, the owner and a null argument.
    /// </summary>
    private static string DefaultName
    {
      get 
      {
        const string defaultName = "AsynchronousServerCallPoint"; 
        return defaultName; 
      }
    }

    /// <summary>
    /// Constructor with owner and name, creates a AsynchronousServerCallPoint with the given name.
    /// </summary>
    public AsynchronousServerCallPoint(string name, BaseElement owner) :
      base(name, owner)
    {
    }

    /// <summary>
    /// General constructor for copy purposes. This is the constructor the copy mechanism internally calls. Do not call yourself.
    /// Always use CreateElementForCopy to create a new instance of this class.
    /// </summary>
    protected AsynchronousServerCallPoint(AsynchronousServerCallPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Returns a new instance of this element for copy purposes. Implementations of this method always must return a new instance of
    /// the implementing class. DO NOT CALL THIS METHOD YOURSELF, use the method CreateCopy on BaseElement as client of this element.
    /// </summary>
    /// <param name="newOwner">The new owner this new element will be added to as soon as it is committed through the copy protocol</param>
    /// <param name="copyProtocol">The copy protocol this copy processing is executed</param>
    /// <returns>A copy of this instance to use as source for a new copied instance</returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Must return a new instance of exactly this class, so a copy keeps its concrete type.
      return new AsynchronousServerCallPoint(this, newOwner, copyProtocol);
    }

    internal static MappingConfiguration AsynchronousServerCallPointMapping()
    {
      // The mapping adds no configuration of its own, since there are no persistent fields beyond
      // those of ServerCallPoint.
      MappingConfiguration<AsynchronousServerCallPoint> mappingConfiguration = new MappingConfiguration<AsynchronousServerCallPoint>();
      return mappingConfiguration;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Field numbers are global across the hierarchy; subtracting the inherited count maps them
      // to this class's local range. No local fields exist, so every number falls to the default
      // case and is handled by the base class.
      switch (fieldNumber - AsynchronousServerCallPoint.OpenAccessEnhancedInheritedFieldCount)
      {
        default: break;
      }
      base.OpenAccessEnhancedReplaceField(fieldNumber);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Same offset rule as in OpenAccessEnhancedReplaceField: with no fields of its own, every
      // field number is forwarded to ServerCallPoint.
      switch (fieldNumber - AsynchronousServerCallPoint.OpenAccessEnhancedInheritedFieldCount)
      {
        default: break;
      }
      base.OpenAccessEnhancedProvideField(fieldNumber);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Factory handed to the registry in the static constructor; it relies on the ORM-only
      // constructor.
      return new AsynchronousServerCallPoint();
    }
    
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static AsynchronousServerCallPoint() 
    {
      OpenAccessEnhancedSlotCount = 0;
      // Inherited field count must come from the base class, so this class's own field numbers
      // start after every field of ServerCallPoint. This class adds no managed fields, so the slot
      // count is 0 and the registry gets an empty field array.
      OpenAccessEnhancedInheritedFieldCount = ServerCallPoint.OpenAccessEnhancedGetManagedFieldCount();
      
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] managedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];

      Type superType = typeof(ServerCallPoint);
      
      Type mixedCollectionHolderType = null;
      // Registers this type with its supertype and factory so the ORM can build instances when
      // loading; a null mixed collection holder means no such holder is registered for this type.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AsynchronousServerCallPoint), mixedCollectionHolderType, managedFields, superType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // The total managed field count equals the inherited count, since this class contributes 0
      // fields; a subclass would use this value as its own offset.
      return 0 + OpenAccessEnhancedInheritedFieldCount;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // Uses the parameterless ORM constructor, which skips name generation and owner assignment;
      // state is attached by the calls that follow.
      AsynchronousServerCallPoint persistent = new AsynchronousServerCallPoint();
      persistent.OpenAccessEnhancedReplaceStateManager(stateManager);
      persistent.OpenAccessEnhancedReplaceFlags();
      return persistent;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      AsynchronousServerCallPoint persistent = new AsynchronousServerCallPoint();
      persistent.OpenAccessEnhancedReplaceStateManager(stateManager);
      persistent.OpenAccessEnhancedReplaceFlags();
      return persistent;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // The cast only checks that the base clone returned this concrete type; no fields need
      // copying here.
      AsynchronousServerCallPoint instance = (AsynchronousServerCallPoint)base.OpenAccessEnhancedMemberwiseClone();
      return (object)instance;
    }
  }
}
