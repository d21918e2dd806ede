namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    using System;
    using System.ComponentModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
	
	[ContextIDAttribute(101, 700, 157)]
	[Persistent]
	public abstract class RPortComSpec : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IRPortComSpec
	{

		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RPortComSpec" /> class.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected RPortComSpec()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RPortComSpec" /> class.
		/// </summary>
		/// <param name="owner">The parent element.</param>
		public RPortComSpec(BaseElement owner) :
				base(owner)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RPortComSpec" /> class.
		/// </summary>
		/// <param name="source">The element to be copied.</param>
		/// <param name="newOwner">The owner of the newly created element.</param>
		/// <param name="copyProtocol">The copy protocol to be used.</param>
		protected RPortComSpec(RPortComSpec source,
			IBaseElement newOwner, ICopyProtocol copyProtocol) :
				base(source, newOwner, copyProtocol)
		{
		}
		
		/// <summary>
		/// OpenAccess implementation called on enhanced persisted instances when one of their fields
		/// needs to be replaced by a new value
		/// </summary>
		/// <param name="fieldNumber"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// This class declares no persistent fields, so every field number belongs to ARObject
			// and is passed on unchanged.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
			}
		}

		/// <summary>
		/// OpenAccess implementation called on enhanced persisted instances when one of their fields
		/// needs to be provided
		/// </summary>
		/// <param name="fieldNumber"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
			}
		}

		#pragma warning disable 414
		/// <summary>
		/// OpenAccess enhanced registry token initialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static RPortComSpec()
		{
			OpenAccessEnhancedSlotCount = 0;
			// Subclasses compute their field offsets from this class's count. Since this class
			// adds no slots, that count equals ARObject's.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
			// A null factory is registered because the type is abstract and cannot be instantiated
			// directly.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RPortComSpec), null, fieldInfos, typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject) ,null);
		}
		#pragma warning restore 414
		/// <summary>
		/// OpenAccess enhanced type information helper
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// With zero own fields, a subclass's first field number comes right after ARObject's
			// last one.
			return 0 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// OpenAccess enhanced instantiator
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// This always returns null, because an abstract type has no instance to create here.
			return null;
		}

		/// <summary>
		/// OpenAccess enhanced instantiator
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			// This returns null for the same reason as the overload that takes an id.
			return null;
		}

		/// <summary>
		/// OpenAccess enhanced cloner
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// There are no own fields to handle, so the base clone is returned as it is.
			RPortComSpec OpenAccessEnhancedResult = (RPortComSpec)base.OpenAccessEnhancedMemberwiseClone();
			return OpenAccessEnhancedResult;
		}
	}
}
