/*
 * Models a mode declaration as an Identifiable element that carries one optional unsigned integer,
 * reads and writes it as a VALUE XML element, and persists it through Telerik OpenAccess. Code
 * reaches the number through the lazily built Value descriptor, whose getter and setter go through
 * the static OpenAccessEnhancedGetvalue and OpenAccessEnhancedSetvalue accessors. Those accessors
 * hand the work to the attached state manager when there is one, and otherwise use the private
 * field directly. The static constructor first takes Identifiable's managed-field count as an
 * offset and then registers the type. The replace and provide callbacks then find this class's
 * single field by subtracting that offset.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration
{
	/// <summary>
	/// Implements <code>AUTOSAR.CommonStructure.ModeDeclaration.ModeDeclaration</code> objects
	/// </summary>
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 170)]
	[global::Telerik.OpenAccess.PersistentAttribute]
	public class ModeDeclaration : Identifiable, IModeDeclaration
	{
		#region <<< Class Implementation >>>

		/// <summary>
		/// Backing store for the mode value, where null means no value is set. Reads and writes go
		/// through the static accessors so that an attached state manager sees them.
		/// </summary>
		private global::System.Nullable<uint> value;

		/// <summary>
		/// Cached per instance, built on the first read of Value.
		/// </summary>
		private IPrimitiveDescriptor<uint?> valueDescriptor;

		/// <summary>
		/// Initializes a new instance of the <code>ModeDeclaration</code> class for deserialization
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ModeDeclaration()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <code>ModeDeclaration</code> class
		/// </summary>
		/// <param name="owner">The element's owner</param>
		public ModeDeclaration(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// Base text that the owner-only constructor passes to
		/// ElementNameHelper.CreateNewDefaultName to build a name for the new element.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				var result = "ModeDeclaration";
				return result;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <code>ModeDeclaration</code> class
		/// </summary>
		/// <param name="name">The name of the element</param>
		/// <param name="owner">The element's owner</param>
		public ModeDeclaration(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="source">The source element to be copied</param>
		/// <param name="newOwner">The new owner for the copied element</param>
		/// <param name="copyProtocol">Provides information about the copy process</param>
		protected ModeDeclaration(ModeDeclaration source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IPrimitiveDescriptor<uint?> Value
		{
			get
			{
				// The descriptor is created once, and every later call returns the same object.
				if(valueDescriptor == null)
				{
					var checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?>.Checks();
					
					// The getter and setter lambdas cast the owner back to ModeDeclaration and use
					// the static accessors instead of the field, so reads of unloaded data and
					// writes tracked by the state manager work through the descriptor too.
					var newValueDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?>("Value", this,
						owner => OpenAccessEnhancedGetvalue((ModeDeclaration)owner),
						(owner, value) => OpenAccessEnhancedSetvalue((ModeDeclaration)owner, value),
						checks, true, false);
					valueDescriptor = newValueDescriptor;
				}
				
				return valueDescriptor;
			}
		}
		
		/// <summary>
		/// Delegates to the protected copy constructor, which hands all copying to the base class.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ModeDeclaration(this, newOwner, copyProtocol);
		}

		#region XML serialization

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base content is read first, so the reader is expected to be at the optional
			// VALUE element when this code runs.
			base.ReadFromXml(reader, header);
			
			// Clearing first means that an input with no VALUE element leaves null, not a value
			// left from an earlier read.
			Value.Set(null);
			// VALUE is looked for only at the current reader position and in the reader's current
			// namespace.
			if (reader.IsStartElement("VALUE", reader.NamespaceURI))
			{
				// For example, <VALUE/> with no attributes is skipped and the value stays null,
				// while <VALUE>3</VALUE> is parsed and stored.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					Value.Set(XmlReaderHelper.ReadCustomUInt(reader));
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			// Base elements are written before VALUE, in the same order ReadFromXml expects.
			base.WriteToXml(writer);

			// Reading through the accessor lets an unloaded value be fetched before it is written.
			var currentValue = OpenAccessEnhancedGetvalue(this);
			if (currentValue.HasValue)
			{
				// Formats with the invariant culture, so 1500 is written as "1500" whatever the
				// thread culture is. A null value writes no element, which ReadFromXml reads back
				// as null.
				writer.WriteElementString("VALUE", currentValue.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
		}

		#endregion
		#endregion <<< Class Implementation >>>


		#region OpenAccess Enhanced Implementation 

		/// <summary>
		/// Number of fields Identifiable manages, which is the offset of this class's field number.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// One persistent slot, matching the single registered field.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<uint> OpenAccessEnhancedGetvalue(ModeDeclaration owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// For example, if Identifiable manages 7 fields, the value is field number 7.
					int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					// The state manager is asked only when the field is not loaded yet. A loaded
					// field is read straight from the instance.
					if (!stateManager.IsLoaded (owner, fieldNumber))
					{
						return stateManager.GetNullableField<uint>(owner, fieldNumber, owner.value);
					}
				}
			}
	
			return owner.value;
		}
	
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvalue(ModeDeclaration owner, global::System.Nullable<uint> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The old and new values go to the state manager, and the early return means
					// the field is not assigned here.
					stateManager.SetNullableField<uint>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.value, value);
					return;
				}
			}
			owner.value = value;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the offset turns the global field number into this class's local index.
			// Every other number is passed to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Property name:Value
					this.value = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					// Field:Value
					OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.value);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

			 
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
		   // Factory handed to the persistence registry. It uses the ORM-only parameterless
		   // constructor.
		   return new ModeDeclaration();
		}
		
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static ModeDeclaration()
		{
			OpenAccessEnhancedSlotCount = 1;
			// The inherited count must be set before registration and before any field-number
			// arithmetic uses it.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFieldsInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// The private field is looked up by its name "value" through reflection, so renaming
			// that field has to be matched here.
			persistentFieldsInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeDeclaration).GetField("value", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Value");
			
			System.Type baseType = typeof (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
			System.Type idType = null;
			
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType 
				(typeof(ModeDeclaration), idType, persistentFieldsInfo, baseType,
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}


		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// A subclass adds its own fields on top of this count. For example, 7 inherited fields
			// plus 1 gives 8.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}


		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
       	public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Creates an empty instance, attaches the state manager, then refreshes the flags, in
			// that order.
			var instance = new ModeDeclaration();
			
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			
			return instance;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
       	public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same steps as the overload that takes an identifier: empty instance, state manager,
			// then flags.
			var instance = new ModeDeclaration();
			
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			
			return instance;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone apart from the cast to this type.
			var clone = (ModeDeclaration)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#endregion 


	}
}
