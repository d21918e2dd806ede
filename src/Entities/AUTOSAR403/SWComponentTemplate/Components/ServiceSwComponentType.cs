/*
 * ServiceSwComponentType is a persistable atomic software component type that changes one rule: a
 * provided port may not use an NV data interface. CheckSetInterfaceForPPort enforces this before
 * deferring to the AtomicSwComponentType checks, and it reports a failure as a result instead of
 * throwing. The type declares no persistent fields of its own. Its static constructor registers it
 * with the OpenAccess registry, and all field, instance-creation and clone calls go to the base
 * class. New elements either take a name or get a default one from the owner, and copies are built
 * through CreateElementForCopy.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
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
using torneTec.ZalmeRa.Entities.Exceptions;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;

[ContextIDAttribute(101, 700, 243)]
[Persistent()]
public class ServiceSwComponentType: AtomicSwComponentType, IServiceSwComponentType

{
	/// <summary>
	/// Returns the first failing rule: NV data interfaces are rejected here, and the base decides
	/// for any other interface.
	/// </summary>
	internal override ElementCheckResult CheckSetInterfaceForPPort(IPortInterface iface)
	{
		if (iface is INvDataInterface)
		{
			// The result carries the message and a delegate that builds the
			// SwComponentTypeException only when invoked, so the check itself never throws.
			return new ElementCheckResult(
				DomainModelMessage.NvDataInterfaceNotAllowedOnPPortMessage,
				delegate { return new SwComponentTypeException(DomainModelMessage.NvDataInterfaceNotAllowedOnPPortMessage()); });
		}
		// A null iface also reaches this line, because an is-test on null is false.
		return base.CheckSetInterfaceForPPort(iface);
	}

	#region generated code

	/// <summary>
	/// Managed-field count of AtomicSwComponentType and its ancestors, fixed in the static
	/// constructor and used as this class's field-number offset.
	/// </summary>
	static readonly int OpenAccessEnhancedInheritedFieldCount;
	static readonly int OpenAccessEnhancedSlotCount;

	#region constructors for ORM
	
	/// <summary>
	/// Used by the ORM for materialization; it sets no name or owner.
	/// </summary>
	[Obsolete("Only ORM purposes")]
	protected ServiceSwComponentType()
	{
	}
	
	
	#endregion

	#region constructors

	/// <summary>
	/// Gets a new default name for the owner from ElementNameHelper, then chains to the named
	/// constructor.
	/// </summary>
	public ServiceSwComponentType (BaseElement owner) : this (ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
	{

	}

	static private string DefaultName
	{
		get
		{
			return "ServiceSwComponentType";
		}
	}

	public ServiceSwComponentType(string name, BaseElement owner) : base(name, owner)
	{

	}

	protected ServiceSwComponentType(ServiceSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
	{

	}
	
	/// <summary>
	/// Overridden so that a copy keeps the ServiceSwComponentType type.
	/// </summary>
	public override BaseElement CreateElementForCopy (IBaseElement newOwner, ICopyProtocol copyProtocol)
	{
		return new ServiceSwComponentType ( this, newOwner, copyProtocol );
	}
	#endregion

	#region ORM mappings

	internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration ServiceSwComponentTypeMapping ()
	{
		MappingConfiguration<ServiceSwComponentType> map = new MappingConfiguration<ServiceSwComponentType>();
		
		return map;
	}

	#endregion

	#region Persistence Mechanism

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public override void OpenAccessEnhancedReplaceField (int fieldNumber)
	{
		// Empty switch: there are no own fields, so every number is handled by the base.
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
		return new ServiceSwComponentType();
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	static ServiceSwComponentType()
	{
		OpenAccessEnhancedSlotCount = 0;
		// For example, if the base reports 20 fields, OpenAccessEnhancedGetManagedFieldCount
		// returns 20 as well, since this class adds none.
		OpenAccessEnhancedInheritedFieldCount = AtomicSwComponentType.OpenAccessEnhancedGetManagedFieldCount ();
		RegistryFieldInfo[] fieldInfos = new RegistryFieldInfo [] {
		};
		System.Type baseType = typeof(AtomicSwComponentType);
		System.Type interfaceType = null;
		// Registers the type with an empty field list, its base type and the factory used to
		// create blank instances.
		PersistentClassesRegistry.RegisterType(typeof(ServiceSwComponentType), interfaceType, fieldInfos, baseType, OpenAccessEnhancedCreateInstance);
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGetManagedFieldCount ()
	{
		return 0 + OpenAccessEnhancedInheritedFieldCount;
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public override PersistenceCapable OpenAccessEnhancedNewInstance (StateManager stateManager, IObjectId id)
	{
		// The id is ignored; the new instance only receives the state manager and fresh flags.
		ServiceSwComponentType result = new ServiceSwComponentType();
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		
		return result;
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public override PersistenceCapable OpenAccessEnhancedNewInstance (StateManager stateManager)
	{
		ServiceSwComponentType result = new ServiceSwComponentType();
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		
		return result;
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object OpenAccessEnhancedMemberwiseClone ()
	{
		// Nothing of its own to copy, so the base clone is cast and returned.
		ServiceSwComponentType o2 = (ServiceSwComponentType)base.OpenAccessEnhancedMemberwiseClone();

	    return o2;
	}
	#endregion
	#endregion generated code

}
}
