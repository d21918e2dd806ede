/*
 * SymbolProps is a persistable model element that declares no persistent fields of its own beyond
 * those of ImplementationProps. Its static constructor registers the type with the OpenAccess
 * PersistentClassesRegistry, together with a factory for ORM-created instances. New elements
 * either take an explicit name or get a default one derived from the owner. Copies go through
 * CreateElementForCopy and the copy constructor, so the base classes copy the state under the
 * supplied protocol. Field replace, provide and clone calls are passed straight to
 * ImplementationProps.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
using System;
using System.ComponentModel;
using System.Xml.XPath;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;
using static Telerik.OpenAccess.RT.PersistentClassesRegistry;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

[ContextIDAttribute(101, 700, 133)]
[Persistent()]
public class SymbolProps: ImplementationProps, ISymbolProps

{
	#region generated code

	/// <summary>
	/// Managed-field count of ImplementationProps and its ancestors, set once in the static
	/// constructor; it is the offset at which this class's own field numbers would start.
	/// </summary>
	static readonly int OpenAccessEnhancedInheritedFieldCount;
	/// <summary>
	/// Zero because this class adds no persistent slots.
	/// </summary>
	static readonly int OpenAccessEnhancedSlotCount;

	#region constructors for ORM
	
	/// <summary>
	/// Used by the ORM to materialize instances; it sets no name or owner, so application code
	/// should use the public constructors.
	/// </summary>
	[Obsolete("Only ORM purposes")]
	protected SymbolProps()
	{
	}
	
	
	#endregion

	#region constructors

	/// <summary>
	/// Asks ElementNameHelper for a new name based on the owner and DefaultName, then chains to the
	/// named constructor.
	/// </summary>
	public SymbolProps (BaseElement owner) : this (ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
	{

	}

	static private string DefaultName
	{
		get
		{
			return "SymbolProps";
		}
	}

	public SymbolProps(string name, BaseElement owner) : base(name, owner)
	{

	}

	protected SymbolProps(SymbolProps source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
	{

	}
	
	/// <summary>
	/// Overridden so that copying yields a SymbolProps and not a base-class instance.
	/// </summary>
	public override BaseElement CreateElementForCopy (IBaseElement newOwner, ICopyProtocol copyProtocol)
	{
		return new SymbolProps ( this, newOwner, copyProtocol );
	}
	#endregion

	#region ORM mappings

	/// <summary>
	/// No member configuration is added, so the type is mapped with defaults only.
	/// </summary>
	internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration SymbolPropsMapping ()
	{
		MappingConfiguration<SymbolProps> map = new MappingConfiguration<SymbolProps>();
		return map;
	}

	#endregion

	#region Persistence Mechanism

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public override void OpenAccessEnhancedReplaceField (int fieldNumber)
	{
		// The switch is empty because every field number belongs to a base class, so each call
		// falls through to the base.
		switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		{
		}
		base.OpenAccessEnhancedReplaceField(fieldNumber);
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public override void OpenAccessEnhancedProvideField (int fieldNumber)
	{
		switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		{
		}
		base.OpenAccessEnhancedProvideField(fieldNumber);
	} 

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	private static PersistenceCapable OpenAccessEnhancedCreateInstance()
	{
		return new SymbolProps();
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	static SymbolProps()
	{
		OpenAccessEnhancedSlotCount = 0;
		// This must be computed before registration. For example, if the base reports 12 fields,
		// this class's numbering starts at 12 and OpenAccessEnhancedGetManagedFieldCount also
		// returns 12.
		OpenAccessEnhancedInheritedFieldCount = ImplementationProps.OpenAccessEnhancedGetManagedFieldCount ();
		RegistryFieldInfo[] fieldInfos = new RegistryFieldInfo [] {
		};
		System.Type baseType = typeof(ImplementationProps);
		System.Type interfaceType = null;
		// Registers the type with no interface type, an empty field list, its base type and the
		// factory delegate used to create blank instances.
		PersistentClassesRegistry.RegisterType(typeof(SymbolProps), interfaceType, fieldInfos, baseType, OpenAccessEnhancedCreateInstance);
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGetManagedFieldCount ()
	{
		return 0 + OpenAccessEnhancedInheritedFieldCount;
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public override PersistenceCapable OpenAccessEnhancedNewInstance (StateManager stateManager, IObjectId id)
	{
		// Builds a blank instance, attaches the given state manager and then resets its flags; the
		// id argument is not used.
		SymbolProps result = new SymbolProps();
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		
		return result;
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public override PersistenceCapable OpenAccessEnhancedNewInstance (StateManager stateManager)
	{
		SymbolProps result = new SymbolProps();
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		
		return result;
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object OpenAccessEnhancedMemberwiseClone ()
	{
		// With no fields of its own to copy, the clone from the base is only cast and returned.
		SymbolProps o2 = (SymbolProps)base.OpenAccessEnhancedMemberwiseClone();

	    return o2;
	}
	#endregion
	#endregion generated code

}
}
