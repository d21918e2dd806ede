/*
 * Models a persistent link between a hardware element that provides memory and a software memory
 * section, holding each link as an ObjectReference field. Callers reach the links through two
 * lazily built property descriptors whose delegates call the static OpenAccessEnhancedGet/Set
 * helpers. Those helpers route every read and write through the OpenAccess state manager when one
 * is attached, and use the plain fields otherwise. XML reading and writing handle
 * PROVIDED-MEMORY-REF before SOFTWARE-MEMORY-SECTION-REF, and the static constructor registers
 * both fields with the OpenAccess registry. The slot numbers 0 and 1, offset by the inherited
 * field count, must agree across the getters, setters, replace and provide methods and the
 * registry array.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
	using System;
	using System.Xml;

	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.EntityFoundation;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate;
	

	/// <summary>
	/// Persisted through OpenAccess; this class's two reference fields occupy the slots that follow
	/// those managed by ARObject.
	/// </summary>
	[Telerik.OpenAccess.Persistent]
	[ContextID(101, 700, 333)]
	public class MemorySectionLocation : ARObject, IMemorySectionLocation
	{
		#region OpenAccess Constructors
		/// <summary>
		/// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
		/// overloads; both references start null and no descriptor is built yet.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected MemorySectionLocation() : base()
		{
		}
		#endregion // OpenAccess Constructors

		#region Constructors and Destructors
		/// <summary>
		/// Both references start null, so WriteToXml emits neither element until one is set.
		/// </summary>
		public MemorySectionLocation(BaseElement owner)
			: base(owner)
		{
		} // End of MemorySectionLocation(BaseElement)

		/// <summary>
		/// Reached from CreateElementForCopy; it assigns neither reference field itself, leaving
		/// any state transfer to the base constructor and the copy protocol.
		/// </summary>
		protected MemorySectionLocation(MemorySectionLocation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		} // End of MemorySectionLocation(MemorySectionLocation, IBaseElement, ICopyProtocol)
		#endregion // Constructors and Destructors
		#region Descriptors
		/// <summary>
		/// Per-instance cache for the descriptor; it is not in the registered field list, so it is
		/// never persisted.
		/// </summary>
		private IORPropertyDescriptor<IHwElement> providedMemoryRefDescriptor;

		[UncheckedGetter]
		public IORPropertyDescriptor<IHwElement> ProvidedMemoryRef
		{
			get
			{
				// Built on first access; later calls return the same descriptor. The delegates
				// cast the owner back to MemorySectionLocation, so the descriptor only works with
				// instances of this class.
				if (this.providedMemoryRefDescriptor == null)
				{
					providedMemoryRefDescriptor =
						new ORPropertyDescriptor<IHwElement>(
						"ProvidedMemoryRef",
						this,
						owner => OpenAccessEnhancedGetprovidedMemoryRef((MemorySectionLocation)owner),
						(owner, value) => OpenAccessEnhancedSetprovidedMemoryRef((MemorySectionLocation)owner, value),
						new ORPropertyDescriptor<IHwElement>.Checks(),
						true,
						true);
				}
				return this.providedMemoryRefDescriptor;
			} 
		}
        /// <summary>
        /// Cache for the second descriptor, built the same way but bound to slot 1 through the
        /// softwareMemorySectionRef helpers.
        /// </summary>
        private IORPropertyDescriptor<IMemorySection> softwareMemorySectionRefDescriptor;

        [UncheckedGetter]
        public IORPropertyDescriptor<IMemorySection> SoftwareMemorySectionRef
        {
            get
            {
                if (this.softwareMemorySectionRefDescriptor == null)
                {
                    softwareMemorySectionRefDescriptor =
                        new ORPropertyDescriptor<IMemorySection>(
                        "SoftwareMemorySectionRef",
                        this,
                        owner => OpenAccessEnhancedGetsoftwareMemorySectionRef((MemorySectionLocation)owner),
                        (owner, value) => OpenAccessEnhancedSetsoftwareMemorySectionRef((MemorySectionLocation)owner, value),
                        new ORPropertyDescriptor<IMemorySection>.Checks(),
                        true,
                        true);
                }
                return this.softwareMemorySectionRefDescriptor;
            }
        }
		#endregion // Descriptors

		#region ICloneableEntity Members
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The new element is owned by newOwner and built by the protected copy constructor.
			return new MemorySectionLocation(this, newOwner, copyProtocol);
		} // End of CreateElementForCopy(IBaseElement, ICopyProtocol)
		#endregion // ICloneableEntity Members
		#region IXmlSerializable Members
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base reads first, so the reader sits past the inherited content before these
			// elements are checked.
			base.ReadFromXml(reader, header);

			// Cleared first, so a file without this element leaves the reference empty instead of
			// keeping a value from an earlier read.
			this.ProvidedMemoryRef.Clear();
			// IsStartElement only inspects the current node. If SOFTWARE-MEMORY-SECTION-REF
			// appears before PROVIDED-MEMORY-REF, the provided reference is not read.
			if (reader.IsStartElement("PROVIDED-MEMORY-REF", reader.NamespaceURI))
			{
				string path;
				string context;
				// The helper's return value and its path and context outputs are passed together
				// to Set.
				this.ProvidedMemoryRef.Set(XmlReaderHelper.ReadObjectReferenceContent(
					reader, out path, out context), path, context);
			}
            this.SoftwareMemorySectionRef.Clear();
            if (reader.IsStartElement("SOFTWARE-MEMORY-SECTION-REF", reader.NamespaceURI))
            {
                string path;
                string context;
                this.SoftwareMemorySectionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(
                    reader, out path, out context), path, context);
            }
		} // End of ReadFromXml(XmlReader, IdentifiableHeader)

		public override void WriteToXml(XmlWriter writer)
		{
			// Inherited content is written first, keeping the element order that ReadFromXml
			// expects.
			base.WriteToXml(writer);

			// A reference is written only when it exists and its export path is non-empty. For
			// example, a reference whose path is "" produces no element.
			if (OpenAccessEnhancedGetprovidedMemoryRef(this) != null)
			{
				// The getter runs again, rather than the descriptor, so each access passes through
				// the state manager's loaded check.
				ObjectReferenceState referenceState = OpenAccessEnhancedGetprovidedMemoryRef(this).ReferenceState;
				ARPathExportInformation exportInformation = referenceState.ExportInformation;
				if (!string.IsNullOrEmpty(exportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(
						writer, OpenAccessEnhancedGetprovidedMemoryRef(this), "PROVIDED-MEMORY-REF");
				}
			}
            if (OpenAccessEnhancedGetsoftwareMemorySectionRef(this) != null)
            {
                // Same rule as the provided reference: a null reference or an empty export path
                // skips the element.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsoftwareMemorySectionRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(
                        writer, OpenAccessEnhancedGetsoftwareMemorySectionRef(this), "SOFTWARE-MEMORY-SECTION-REF");
                }
            }
		} // End of WriteToXml(XmlWriter)
		#endregion // IXmlSerializable Members

		#region OpenAccess Methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetprovidedMemoryRef(MemorySectionLocation owner)
		{
			// With no state manager, the instance is not managed and the field is read directly.
			Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessStateManager = owner.OpenAccessEnhancedStateManager;
			if (openAccessStateManager != null)
			{
				// The absolute slot is this class's index plus the base count. If ARObject managed
				// five fields, this would be slot 5.
				int openAccessRelativeFlagsPosition = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!openAccessStateManager.IsLoaded(owner, openAccessRelativeFlagsPosition))
				{
					// When the field is not yet loaded, the manager supplies the value and
					// receives the current field as its default.
					return (ObjectReference)openAccessStateManager.GetObjectField(owner, openAccessRelativeFlagsPosition, owner.providedMemoryRef);
				}
			}
			return owner.providedMemoryRef;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetprovidedMemoryRef(MemorySectionLocation owner, ObjectReference value)
		{
			// With a manager, the old and new values go to SetObjectField and the field is not
			// assigned here. Without one, the field is written directly.
			Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessStateManager = owner.OpenAccessEnhancedStateManager;
			if (openAccessStateManager != null)
			{
				openAccessStateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.providedMemoryRef, value);
				return;
			}
			owner.providedMemoryRef = value;
		}
		#endregion // OpenAccess Methods
		#region OpenAccess Methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetsoftwareMemorySectionRef(MemorySectionLocation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessStateManager = owner.OpenAccessEnhancedStateManager;
			if (openAccessStateManager != null)
			{
				// Slot 1 plus the inherited count. With five inherited fields, this is slot 6.
				int openAccessRelativeFlagsPosition = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!openAccessStateManager.IsLoaded(owner, openAccessRelativeFlagsPosition))
				{
					return (ObjectReference)openAccessStateManager.GetObjectField(owner, openAccessRelativeFlagsPosition, owner.softwareMemorySectionRef);
				}
			}
			return owner.softwareMemorySectionRef;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsoftwareMemorySectionRef(MemorySectionLocation owner, ObjectReference value)
		{
			// Mirrors the provided-memory setter but uses slot 1.
			Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessStateManager = owner.OpenAccessEnhancedStateManager;
			if (openAccessStateManager != null)
			{
				openAccessStateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.softwareMemorySectionRef, value);
				return;
			}
			owner.softwareMemorySectionRef = value;
		}
		#endregion // OpenAccess Methods
		#region OpenAccess Virtual Replace Methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// fieldNumber is absolute, so the inherited count is subtracted. With five inherited
			// fields, 6 maps to case 1 and 4 falls through to ARObject.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					// The manager supplies the value that overwrites the field directly, bypassing
					// the setter helper.
					this.providedMemoryRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.softwareMemorySectionRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		#endregion // OpenAccess Virtual Replace Methods
		#region OpenAccess Virtual Provide Methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// The reverse of replace: the current field value is handed to the manager, and
			// numbers below this class's range go to the base.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.providedMemoryRef);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.softwareMemorySectionRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		#endregion // OpenAccess Virtual Provide Methods
		#region OpenAccess Create Instance
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Registered as the factory delegate in the static constructor.
			return new MemorySectionLocation();
		}
		#endregion // OpenAccess Create Instance
		#region OpenAccess Type Information
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static MemorySectionLocation()
		{
			// BEGIN GENERATED TYPE INITIALIZER
			OpenAccessEnhancedSlotCount = 2;
			// Read from ARObject before the registry array is built, so this class's slots start
			// after the base's slots.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] typeFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			// Fields are found by name through reflection, so renaming a private field makes
			// GetField return null here. Array index 0 and 1 must match the slot numbers used by
			// the helpers.
			typeFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MemorySectionLocation).GetField("providedMemoryRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ProvidedMemoryRef");
			typeFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MemorySectionLocation).GetField("softwareMemorySectionRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SoftwareMemorySectionRef");
			System.Type inheritedType = typeof(ARObject);
            System.Type inheritedEnhancedType = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MemorySectionLocation), inheritedEnhancedType, typeFields, inheritedType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
			// END GENERATED TYPE INITIALIZER
		}
		#endregion // OpenAccess Type Information
		#region OpenAccess Persistent Create API
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// A subclass would read this total to place its own slots after these two.
			return 2 + OpenAccessEnhancedInheritedFieldCount; 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The id argument is not used; the instance gets the given state manager and then
			// refreshes its flags from it.
			MemorySectionLocation newObject = new MemorySectionLocation();
			newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
			newObject.OpenAccessEnhancedReplaceFlags();

			return newObject;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload with an id: protected constructor, attach the manager, refresh
			// flags.
			MemorySectionLocation newObject = new MemorySectionLocation();
			newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
			newObject.OpenAccessEnhancedReplaceFlags();

			return newObject;
		}
		#endregion // OpenAccess Persistent Create API
		#region OpenAccess ICloneable Members
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds no handling of this class's own fields beyond the base clone.
			MemorySectionLocation cloned = (MemorySectionLocation)base.OpenAccessEnhancedMemberwiseClone();
	
			return cloned;
		}
		#endregion // OpenAccess ICloneable Members
		/// <summary>
		/// Reads and writes outside the replace/provide methods should go through the Get/Set
		/// helpers, since direct field access skips the loaded check and the manager's change
		/// tracking.
		/// </summary>
		private ObjectReference providedMemoryRef;
		private ObjectReference softwareMemorySectionRef;
		/// <summary>
		/// Assigned once in the static constructor and used to offset every slot number in this
		/// class.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
	} // End of MemorySectionLocation
} // End of Namespace
