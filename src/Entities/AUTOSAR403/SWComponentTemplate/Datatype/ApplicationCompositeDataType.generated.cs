/*
 * Defines an abstract persistent entity type that adds no stored fields of its own on top of
 * ApplicationDataType and registers itself with the Telerik OpenAccess persistent class registry.
 * The static constructor records how many managed fields the base already has. The field replace
 * and provide overrides subtract that count, find no local case, and forward every field number to
 * the base. The constructors either derive a default name from the owner or pass name and owner,
 * or a copy source, straight to the base. Derived types must implement the abstract CanReachType
 * check, and the instance factory overrides return null.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
  using System;
  using global::System.Reflection;
  using global::System.ComponentModel;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Linq.Expressions;
  using global::System.Runtime.Serialization;
  using global::System.Resources;
  using global::Telerik.OpenAccess;
  using global::Telerik.OpenAccess.SPI;
  using global::Telerik.OpenAccess.SPI.dataobjects;
  using global::Telerik.OpenAccess.RT;
  using global::Telerik.OpenAccess.Metadata;
  using global::Telerik.OpenAccess.Metadata.Fluent;
  using global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
  using Core = global::torneTec.ZalmeRa.Entities.EntityFoundation.Core;

  
  /// <summary>
  /// There are no comments for ApplicationCompositeDataType in the schema.
  /// </summary>
  [global::Telerik.OpenAccess.PersistentAttribute()]
  [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 126)]
  public abstract class ApplicationCompositeDataType : global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationDataType, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationCompositeDataType, 
  global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
	/// <summary>
	/// Number of managed fields held by ApplicationDataType and its ancestors, set once in the
	/// static constructor and used as the offset where this type's own field numbers would start.
	/// </summary>
	private static readonly int OpenAccessEnhancedInheritedFieldCount;
	/// <summary>
	/// Count of fields this type adds itself; it is zero, matching the empty field array registered
	/// below.
	/// </summary>
	private static readonly int OpenAccessEnhancedSlotCount;

	/// <summary>
	/// Derived types implement this check, which receives a target composite type together with a
	/// set of composite types already visited.
	/// </summary>
	internal abstract bool CanReachType(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeDataType value, System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeDataType> visited);

	/// <summary>
	/// ORM Constructor
	/// </summary>
	[Obsolete("Only ORM purposes")]
	protected ApplicationCompositeDataType()
	{
	}

	/// <summary>
	/// Constructor with the owner argument.
	/// </summary>
	public ApplicationCompositeDataType(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : this(Core::ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
	{
	}

    /// <summary>
    /// Gets default name of type IApplicationCompositeDataType.
    /// </summary>
    private static String DefaultName
    {
	  get 
	  {
	     // This literal is passed with the owner to CreateNewDefaultName by the owner-only
	     // constructor to build the initial element name.
	     return @"ApplicationCompositeDataType";
	  }
    }
	

	/// <summary>
	/// Constructor with the name and owner arguments.
	/// </summary>
	public ApplicationCompositeDataType(string name, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : base(name, owner)
	{
    }
    
    /// <summary>
    /// Shallow copy constructor from a source object.
    /// </summary>
    protected ApplicationCompositeDataType(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeDataType source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

	internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration ApplicationCompositeDataTypeMapping()
	{
	   // No member mappings are added, so the returned configuration only names the type.
	   global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<ApplicationCompositeDataType> config = new global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<ApplicationCompositeDataType>();
	   return config;
	}

    
    /// <summary>
    /// Replaces the specified field with its updated value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
			{

				// Field numbers run across the whole hierarchy, so subtracting the inherited count
				// gives a local index; with 12 inherited fields, field 12 would be local index 0.
				switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
				{
					// With no local fields, every number, including those below the offset, is
					// handed to the base implementation.
					default:
						base.OpenAccessEnhancedReplaceField(fieldNumber);
						break;
				}
			}

			/// <summary>
    /// Provides the field with its current value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
			{

				switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
				{
					// As in the replace override, every field is provided by the base because this
					// type declares none.
					default:
						base.OpenAccessEnhancedProvideField(fieldNumber);
						break;
				}
			}

			// ********* Begin OpenAccess Enhancements  **********
			[EditorBrowsable(EditorBrowsableState.Never)]
			static ApplicationCompositeDataType()
			{
				OpenAccessEnhancedSlotCount = 0;
				// Calling a static member of the base runs its static initialization first, so the
				// inherited count is final before this type uses it.
				OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationDataType.OpenAccessEnhancedGetManagedFieldCount();
				// Register metadata for OpenAccess enhancements
				PersistentClassesRegistry.RegistryFieldInfo[] __openAccessEnhancedFields = new PersistentClassesRegistry.RegistryFieldInfo[]
					{
					};
				Type baseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationDataType);
				Type associatedClassType = null;
				// Registers this type with an empty field list, ApplicationDataType as its base,
				// and no associated class type.
				PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeDataType), associatedClassType, __openAccessEnhancedFields, baseType, null);

			}
            
     [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // With zero slots this equals the inherited count, for example 12 + 0 = 12, and derived
      // types read it as their own starting offset.
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }

	/// <summary>
    /// Creates a new instance of the ApplicationCompositeDataType class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
		// The class is abstract and cannot be instantiated, so this factory yields null and
		// concrete subclasses provide real instances.
		return null;
    }

	/// <summary>
    /// Creates a new instance of the ApplicationCompositeDataType class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
		// Like the overload taking an id, this returns null because the abstract type cannot be
		// instantiated.
		return null;
    }
   
   /// <summary>
    /// Clones the current object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
		// There are no fields of its own to adjust, so the copy produced by the base is returned
		// unchanged after the cast.
		global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeDataType copy = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeDataType)base.OpenAccessEnhancedMemberwiseClone();

		return copy;
    }
	// ********* End OpenAccess Enhancements  **********
  }
}
