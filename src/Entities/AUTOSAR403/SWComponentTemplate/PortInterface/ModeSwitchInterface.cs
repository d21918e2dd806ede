using System;
using System.Diagnostics;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
	/// <summary>
	/// Represents a port based on ModeSwitchInterface in ZalmeRa
	/// </summary>
	[ContextID(101, 700, 167)]
	[Persistent]
	public class ModeSwitchInterface : PortInterface, IModeSwitchInterface
	{
		#region private fields

		private ModeDeclarationGroupPrototype modeGroup;
		private ICreateablePropertyDescriptor<IModeDeclarationGroupPrototype> modeGroupDescriptor;
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion

		#region constructors

		/// <summary>
		/// All persistent properties should be null or zero (this will allow OpenAccess to set them later).
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ModeSwitchInterface() { }

		/// <summary>
		/// Creating new instance.
		/// </summary>
		public ModeSwitchInterface(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		/// <summary>
		/// This is the base name passed to ElementNameHelper.CreateNewDefaultName when an element
		/// is created with only an owner.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string strRetVal = "ModeSwitchInterface";
				return strRetVal;
			}
		}
		/// <summary>
		/// Creating new elements should be done throug this constructor.
		/// </summary>
		public ModeSwitchInterface(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Init a new instance of ModeSwitchInterface as a copy of a given instance and a new owner.
		/// </summary>
		/// <param name="source">Source for copy</param>
		/// <param name="newOwner">New owner for copied instance</param>
		protected ModeSwitchInterface(ModeSwitchInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		} 
		#endregion
		#region properties

		/// <summary>
		/// Represents a ModeDeclarationGroupPrototype contained in this ModeSwitchInterface.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroup
		{
			get
			{
				// The descriptor is built once and cached. Its getter and setter go through the
				// enhanced accessors so that reads load lazily and writes are tracked. Its factory
				// creates a new group owned by the element passed in.
				if (this.modeGroupDescriptor == null)
				{
					CreateablePropertyDescriptor<IModeDeclarationGroupPrototype, ModeDeclarationGroupPrototype>.Checks checks = new CreateablePropertyDescriptor<IModeDeclarationGroupPrototype, ModeDeclarationGroupPrototype>.Checks();
					CreateablePropertyDescriptor<IModeDeclarationGroupPrototype, ModeDeclarationGroupPrototype> createablePropertyDescriptor = new CreateablePropertyDescriptor<IModeDeclarationGroupPrototype, ModeDeclarationGroupPrototype>("ModeGroup", this, (BaseElement owner) => OpenAccessEnhancedGetmodeGroup((ModeSwitchInterface)owner), delegate(BaseElement owner, ModeDeclarationGroupPrototype value)
					{
						OpenAccessEnhancedSetmodeGroup((ModeSwitchInterface)owner, value);
					}, (BaseElement owner) => new ModeDeclarationGroupPrototype(owner), checks, true, true);
					this.modeGroupDescriptor = createablePropertyDescriptor;
				}
				return this.modeGroupDescriptor;
			}
		} 

		#endregion

		#region methods

		/// <summary>
		/// Process copy of ModeSwitchInterface to new owner.
		/// </summary>
		/// <param name="newOwner">ModeSwitchInterface new owner</param>
		/// <returns>A copy of current ModeSwitchInterface</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy constructor is protected, so copies to a new owner are made through this
			// method and carry the copy protocol to the base classes.
			return new ModeSwitchInterface(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads contents for ModeSwitchInterface and sets itself to corresponding 
		/// states and properties according to the information that has read.
		/// </summary>
		/// <param name="reader">XmlReader instance to be read.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			
			// MODE-GROUP is optional and is expected directly after the base content. Reading the
			// base part first keeps this position in schema order.
			if (reader.IsStartElement("MODE-GROUP", reader.NamespaceURI))
			{
				// An existing prototype is reused and filled in place, so other objects referring
				// to it keep the same instance.
				ARObject arModeGroup = (ARObject)ModeGroup.Value;
				if (arModeGroup == null)
				{
					// SetNew creates the group through the descriptor's factory and stores it, so
					// it is persisted through the enhanced setter.
					arModeGroup = (ARObject)ModeGroup.SetNew();
				}
				arModeGroup.ReadFromXml(reader);
				
				//Leave the element to go to the next one
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				//Clear the containment member
				if (this.ModeGroup.Value != null)
				{
					// When the element is absent, an existing group is removed so a re-read object
					// does not keep content the XML no longer has.
					this.ModeGroup.Clear();
				}
			}
		}

		/// <summary>
		/// Writing ModeSwitchInterface and all its properties which are defined in schema to a xml file.
		/// </summary>
		/// <param name="writer">XmlWriter instance</param>
		public override void WriteToXml(XmlWriter writer)
		{
			// The base elements are written first so MODE-GROUP follows them, matching the order
			// ReadFromXml expects.
			base.WriteToXml(writer);
			
			// The enhanced getter is used directly, so writing does not build the descriptor. The
			// element is omitted when there is no group, and reading that output clears the group.
			if (OpenAccessEnhancedGetmodeGroup(this) != null)
			{
				//write ModeGroup element
				writer.WriteStartElement("MODE-GROUP");
				((ARObject)OpenAccessEnhancedGetmodeGroup(this)).WriteToXml(writer);
				writer.WriteEndElement();	//ModeGroup
			}
		} 
		#endregion


				#region OpenAccess Enhanced Access

		/// <summary>
		/// Only for OpenAccess.
		/// </summary>
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ModeDeclarationGroupPrototype OpenAccessEnhancedGetmodeGroup(ModeSwitchInterface owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
			if (state != null)
			{
				// The slot index is the inherited field count plus this class's own offset 0. It
				// must agree with case 0 in ReplaceField and ProvideField and with the single
				// entry in registryFieldInfos. For example, if PortInterface manages 5 fields,
				// modeGroup sits at absolute index 5.
				int index = ModeSwitchInterface.OpenAccessEnhancedInheritedFieldCount + 0;
				// An unloaded field is fetched through the state manager, which may read the
				// database. A loaded field falls through to the in-memory value below.
				if (!state.IsLoaded(owner, index))
    		  		return (ModeDeclarationGroupPrototype)state.GetObjectField(owner, index, owner.modeGroup);
			}
			// With no state manager the object is not managed by OpenAccess, so the plain field is
			// the only source.
			return owner.modeGroup;
		}

		/// <summary>
		/// Only for OpenAccess.
		/// </summary>
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmodeGroup(ModeSwitchInterface owner, ModeDeclarationGroupPrototype value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
			if (state != null)
			{
				// Writing through the state manager lets OpenAccess record the change. Assigning
				// the field directly on a managed object would not be persisted.
				state.SetObjectField(owner, ModeSwitchInterface.OpenAccessEnhancedInheritedFieldCount + 0, owner.modeGroup, value);
			}
			else
			{
				owner.modeGroup = value;
			}
		}
		
		/// <summary>
		/// Only for OpenAccess.
		/// </summary>
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers are absolute across the hierarchy. Subtracting the inherited count
			// gives 0 for modeGroup, and every other number is handed to the base class.
			int relativeFieldNumber = fieldNumber - ModeSwitchInterface.OpenAccessEnhancedInheritedFieldCount;
			switch(relativeFieldNumber)
			{
				case 0:	// ModeSwitchInterface.modeGroup field
				{
					modeGroup = (ModeDeclarationGroupPrototype)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				}
				default:
				{
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
				}
			}
		}
		

		/// <summary>
		/// Only for OpenAccess.
		/// </summary>
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			int relativeFieldNumber = fieldNumber - ModeSwitchInterface.OpenAccessEnhancedInheritedFieldCount;
			switch(relativeFieldNumber)
			{
				case 0:	// ModeSwitchInterface.modeGroup field
				{
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.modeGroup);
					break;
				}
				default:
				{
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
				}
			}
			
		}
		
		/// <summary>
		/// Creates a new instance of ModeSwitchInterface.
		/// Only for OpenAccess.
		/// </summary>
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// This uses the parameterless ORM constructor, which leaves persistent fields null so
			// OpenAccess can fill them.
			return new ModeSwitchInterface();
		}
		
		/// <summary>
		/// Initializes the persistent persistent meta data for type ModeSwitchInterface.
		/// Only for OpenAccess.
		/// </summary>
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ModeSwitchInterface() 
		{
			ModeSwitchInterface.OpenAccessEnhancedSlotCount = 1;
			// This must run before RegisterType and before any field index is computed, because
			// every index here is offset by this count.
			ModeSwitchInterface.OpenAccessEnhancedInheritedFieldCount = PortInterface.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeSwitchInterface).GetField("modeGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ModeGroup"),
			};
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ModeSwitchInterface), null, registryFieldInfos, typeof(PortInterface), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// Only for OpenAccess.
		/// </summary>
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// The 1 is this class's single persistent field. It must stay equal to
			// OpenAccessEnhancedSlotCount and to the length of registryFieldInfos. With 5
			// inherited fields the result is 6.
			return 1 + ModeSwitchInterface.OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Only for OpenAccess.
		/// </summary>
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			ModeSwitchInterface result = new ModeSwitchInterface();
			// The state manager is attached before the flags are replaced, so the new instance is
			// already managed when OpenAccess fills its fields.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		
		/// <summary>
		/// Only for OpenAccess.
		/// </summary>
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			ModeSwitchInterface result = new ModeSwitchInterface();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		/// <summary>
		/// Only for OpenAccess.
		/// </summary>
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// No fields beyond those the base clone handles are adjusted here.
			ModeSwitchInterface result = (ModeSwitchInterface)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
		#endregion
	}
}
