/*
 * Abstract persistent base for instance references to an operation in an atomic software
 * component. It declares no fields of its own: the slot count is 0 and the registered field array
 * is empty. Every field number is therefore passed to ARObject. Because the class is abstract, it
 * registers without a factory, and its NewInstance overrides return null instead of creating
 * objects.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using System;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
	[global::Telerik.OpenAccess.Persistent]
	[ContextID(101, 700, 283)]
	public abstract class OperationInAtomicSwcInstanceRef : ARObject, IOperationInAtomicSwcInstanceRef, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Constructors 

		/// <summary>
		/// Only ORM purposes
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected OperationInAtomicSwcInstanceRef() : base() {

		}

		/// <summary>
		/// Public constructor that passes the owner to ARObject.
		/// </summary>
		public OperationInAtomicSwcInstanceRef(BaseElement owner) : base(owner) {
		}
		/// <summary>
		/// Copy constructor for subclasses; the base chain handles the owner and copy protocol.
		/// </summary>
		protected OperationInAtomicSwcInstanceRef(OperationInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{

		}
		#endregion
		#region OpenAccess Persistence

		/// <summary>
		/// No persistent fields are added at this level.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 0;

		/// <summary>
		/// Equal to ARObject's managed field count, set in the static constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// With no own fields, every number falls to the default branch and goes to the base class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OperationInAtomicSwcInstanceRef.OpenAccessEnhancedInheritedFieldCount)
			{
				default: base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OperationInAtomicSwcInstanceRef.OpenAccessEnhancedInheritedFieldCount)
			{
				default: base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}



		/// <summary>
		/// Registers the type with an empty field array and a null factory.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static OperationInAtomicSwcInstanceRef()
		{
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();

			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFieldInfoArray = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {  };
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(OperationInAtomicSwcInstanceRef), null, OpenAccessEnhancedFieldInfoArray, typeof(ARObject), null);
		}

		/// <summary>
		/// Adds 0, so subclass field numbers start right after ARObject's fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OperationInAtomicSwcInstanceRef.OpenAccessEnhancedInheritedFieldCount + 
		 	    0;
		}

		/// <summary>
		/// Returns null because an abstract type cannot be created.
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

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			OperationInAtomicSwcInstanceRef temp = (OperationInAtomicSwcInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
			return temp;
		}
  

        #endregion
	}
	
}
