/*
 * Abstract persistent base for port instance references that declares no persistent fields of its
 * own. Because of that, its OpenAccess field hooks pass every field number on to ARObject, and its
 * managed field count equals ARObject's. The static constructor registers it with an empty field
 * list and no factory. Both NewInstance overloads return null, leaving creation to concrete
 * subclasses, which offset their field numbers by the count reported here.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using System;
	using System.ComponentModel;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.RT;
	using Telerik.OpenAccess.SPI;
	using Telerik.OpenAccess.SPI.dataobjects;

	[ContextID(101, 700, 215)]
	[Persistent]
	public abstract class PortInCompositionTypeInstanceRef : ARObject, ITargetDeletionObserver, IPortInCompositionTypeInstanceRef
	{
		/// <summary>
		/// Equals ARObject's managed field count, which is also this class's total because it adds
		/// no fields.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Deletes the whole owning element; the descriptor argument is not used.
		/// </summary>
		public void OnTargetDeletion(IBaseDescriptor orDescriptor)
		{
			this.Owner.Delete();
		}
		
		[Obsolete("Only ORM purposes")]
		protected PortInCompositionTypeInstanceRef()
		{
		}
		
		public PortInCompositionTypeInstanceRef(BaseElement owner) : 
				base(owner)
		{
		}
		
		protected PortInCompositionTypeInstanceRef(PortInCompositionTypeInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		
		/// <summary>
		/// The switch has no cases because there are no local fields, so every field number goes to
		/// ARObject.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch ((fieldNumber - PortInCompositionTypeInstanceRef.OpenAccessEnhancedInheritedFieldCount))
			{
			}
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch ((fieldNumber - PortInCompositionTypeInstanceRef.OpenAccessEnhancedInheritedFieldCount))
			{
			}
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}
		
		/// <summary>
		/// Registered with zero fields, ARObject as the base type and a null factory, since an
		/// abstract type cannot be instantiated.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static PortInCompositionTypeInstanceRef()
		{
			PortInCompositionTypeInstanceRef.OpenAccessEnhancedSlotCount = 0;
			PortInCompositionTypeInstanceRef.OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhanceDFieldsAndProperties = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo [0];
			global::System.Type persistenceBaseType = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PortInCompositionTypeInstanceRef), persistenceBaseType,OpenAccessEnhanceDFieldsAndProperties, typeof(ARObject), null);
		}
		
		/// <summary>
		/// Returns the inherited count unchanged; PPortInCompositionInstanceRef reads this value as
		/// the starting point for its own field numbers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return (0 + PortInCompositionTypeInstanceRef.OpenAccessEnhancedInheritedFieldCount);
		}
		
		/// <summary>
		/// Returns null because the class is abstract; concrete subclasses override both overloads
		/// to create real instances.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			return null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			return null;
		}

		/// <summary>
		/// Only casts the base clone; there are no fields of its own to handle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			PortInCompositionTypeInstanceRef cloneObject = (PortInCompositionTypeInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
			return cloneObject;
		}
	}
}
