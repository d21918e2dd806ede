/*
 * Holds two optional object references, one typed to an application data type reference and one to
 * an implementation data type, and persists them through Telerik OpenAccess while reading and
 * writing them as AUTOSAR XML child elements. Each reference lives in a private field that
 * OpenAccess manages as a numbered slot placed after the fields inherited from ARObject. The
 * public properties hand out lazily cached descriptors whose get and set delegates go through the
 * static OpenAccessEnhanced accessors, so a managed instance loads and tracks the value through
 * its state manager and a detached one uses the field directly. The static constructor registers
 * both fields with the OpenAccess registry, and the field number arithmetic elsewhere depends on
 * that registration.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using nSched = System.ComponentModel;
using nMeta = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
/// <summary>
/// AUTOSAR403 class 'DataTypeMap'.
/// </summary>
	[ContextIDAttribute(101, 700, 228)]
	[PersistentAttribute()]
	public class DataTypeMap
		:
		ARObject,
		IDataTypeMap
	{
		/// <summary>
		/// Managed slot 0 after the inherited fields; read and write it through
		/// OpenAccessEnhancedGetapplicationDataTypeRef and
		/// OpenAccessEnhancedSetapplicationDataTypeRef so the state manager sees the access. The
		/// static constructor finds this field by its name string, so renaming it breaks
		/// registration.
		/// </summary>
		private ObjectReference applicationDataTypeRef;
		
		/// <summary>
		/// Cached descriptor for the 'ApplicationDataTypeRef' property.
		/// </summary>
		private IORPropertyDescriptor<SWComponentTemplate.Datatype.DataTypeMapSubtypes.IApplicationDataTypeRef> applicationDataTypeRefDescriptor;
		
		/// <summary>
		/// Managed slot 1 after the inherited fields; the same access and naming rules as
		/// applicationDataTypeRef apply.
		/// </summary>
		private ObjectReference implementationDataTypeRef;
		
		/// <summary>
		/// Cached descriptor for the 'ImplementationDataTypeRef' property.
		/// </summary>
		private IORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataType> implementationDataTypeRefDescriptor;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DataTypeMap"/> class.
		/// </summary>
		/// <remarks>
		/// This constructor has been introduced for ORM purposes. Do <b>never use</b> it!
		/// </remarks>
        [Obsolete("Only ORM purposes")]
		protected DataTypeMap()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DataTypeMap"/> class.
		/// </summary>
		/// <param name="owner">
		/// Element that contains this element.
		/// Set it to <c>null</c> if there is no owner.
		/// </param>
		public DataTypeMap(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(owner)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DataTypeMap"/> class based on a existing instance.
		/// </summary>
		/// <param name="source">
		/// Existing instance to copy the property values from.
		/// </param>
		/// <param name="newOwner">
		/// New owner of the cloned element. <c>null</c> is not allowed!
		/// </param>
		/// <param name="copyProtocol">
		/// Copy protocol to be followed when creating the copy.
		/// </param>
		protected DataTypeMap(DataTypeMap source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		
		/// <summary>
		/// Gets the 'ApplicationDataTypeRef' property.
		/// </summary>
		/// <value>
		/// This property is optional.
		/// </value>
		[UncheckedGetter]
		public IORPropertyDescriptor<DataTypeMapSubtypes.IApplicationDataTypeRef> ApplicationDataTypeRef
		{
			get
			{
				// The descriptor is built on first access, bound to this instance, and reused
				// afterwards; OpenAccessEnhancedMemberwiseClone clears the cache so a clone never
				// keeps a descriptor bound to its source.
				if (this.applicationDataTypeRefDescriptor == null)
				{
					ORPropertyDescriptor<DataTypeMapSubtypes.IApplicationDataTypeRef>.Checks checks = new ORPropertyDescriptor<DataTypeMapSubtypes.IApplicationDataTypeRef>.Checks();
					// The delegates cast the owner back to DataTypeMap and call the enhanced
					// accessors instead of the field, so reads load unloaded data and writes are
					// recorded by the state manager.
					var descriptor = new ORPropertyDescriptor<DataTypeMapSubtypes.IApplicationDataTypeRef>("ApplicationDataTypeRef", this, (owner) => OpenAccessEnhancedGetapplicationDataTypeRef((DataTypeMap)owner), (owner, value) => OpenAccessEnhancedSetapplicationDataTypeRef((DataTypeMap)owner, value), checks, true, true);
					this.applicationDataTypeRefDescriptor = descriptor;
				}
				return this.applicationDataTypeRefDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the 'ImplementationDataTypeRef' property.
		/// </summary>
		/// <value>
		/// This property is optional.
		/// </value>
		[UncheckedGetter]
		public IORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataType> ImplementationDataTypeRef
		{
			get
			{
				if (this.implementationDataTypeRefDescriptor == null)
				{
					ORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataType>.Checks checks = new ORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataType>.Checks();
					// Built like the ApplicationDataTypeRef descriptor, but its delegates reach
					// slot 1 through the implementation accessors.
					var descriptor = new ORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataType>("ImplementationDataTypeRef", this, (owner) => OpenAccessEnhancedGetimplementationDataTypeRef((DataTypeMap)owner), (owner, value) => OpenAccessEnhancedSetimplementationDataTypeRef((DataTypeMap)owner, value), checks, true, true);
					this.implementationDataTypeRefDescriptor = descriptor;
				}
				return this.implementationDataTypeRefDescriptor;
			}
		}
		
		/// <inheritdoc />
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// The protected copy constructor passes the source, the new owner and the copy
			// protocol on to ARObject's copy constructor.
			return new DataTypeMap(this, newOwner, copyProtocol);
		}
		
		/// <inheritdoc />
		public override void ReadFromXml(XmlReader reader, Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// The base content is read first because XmlReader only moves forward and these child
			// elements follow it.
			base.ReadFromXml(reader, header);
			// Clearing first means an absent element leaves the property empty instead of keeping
			// an earlier value.
			this.ApplicationDataTypeRef.Clear();
			// The element is optional; if the reader stands on any other element, nothing is
			// consumed and the next check sees the same position.
			if (reader.IsStartElement("APPLICATION-DATA-TYPE-REF", reader.NamespaceURI))
			{
				string path;
				string localName;
				// The helper's result, together with its path and local name outputs, is handed to
				// Set in one call.
				this.ApplicationDataTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out localName), path, localName);
			}
			// The implementation reference is checked after the application reference, the same
			// order WriteToXml uses.
			this.ImplementationDataTypeRef.Clear();
			if (reader.IsStartElement("IMPLEMENTATION-DATA-TYPE-REF", reader.NamespaceURI))
			{
				string path;
				string localName;
				this.ImplementationDataTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out localName), path, localName);
			}
		}
		
		/// <inheritdoc />
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The enhanced getter is used so a value that is not yet loaded is fetched; a null
			// reference writes no element.
			if (OpenAccessEnhancedGetapplicationDataTypeRef(this) != null)
			{
				var referenceState = OpenAccessEnhancedGetapplicationDataTypeRef(this).ReferenceState;
				ARPathExportInformation exportInformation = referenceState.ExportInformation;
				// A reference whose export path is null or empty is skipped, so a set reference
				// with path "" produces no XML.
				if (!string.IsNullOrEmpty(exportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetapplicationDataTypeRef(this), "APPLICATION-DATA-TYPE-REF");
				}
			}
			if (OpenAccessEnhancedGetimplementationDataTypeRef(this) != null)
			{
				// The same rule holds here: without a non-empty export path, no
				// IMPLEMENTATION-DATA-TYPE-REF element is written.
				if (!string.IsNullOrEmpty(OpenAccessEnhancedGetimplementationDataTypeRef(this).ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetimplementationDataTypeRef(this), "IMPLEMENTATION-DATA-TYPE-REF");
				}
			}
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetapplicationDataTypeRef(DataTypeMap owner)
		{
			// A null state manager marks an instance OpenAccess does not manage, and then the raw
			// field is the value.
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// The absolute field number is the local index plus the inherited count; if
				// ARObject managed 5 fields, this would be 5.
				int num = 0 + OpenAccessEnhancedInheritedFieldCount;
				// If the slot is not loaded, the state manager supplies the value; it receives the
				// current field value as well.
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, num))
				{
					return (ObjectReference)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, num, owner.applicationDataTypeRef);
				}
			}
			return owner.applicationDataTypeRef;
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetapplicationDataTypeRef(DataTypeMap owner, ObjectReference value)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// With a state manager, the old and new values go to SetObjectField, and the field
				// is not assigned here.
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.applicationDataTypeRef, value);
			}
			else
			{
				owner.applicationDataTypeRef = value;
			}
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetimplementationDataTypeRef(DataTypeMap owner)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local index 1; with 5 inherited fields this is absolute field 6.
				int num = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, num))
				{
					return (ObjectReference)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, num, owner.implementationDataTypeRef);
				}
			}
			return owner.implementationDataTypeRef;
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetimplementationDataTypeRef(DataTypeMap owner, ObjectReference value)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// As in the application setter, a managed write goes through the state manager
				// with old and new values.
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.implementationDataTypeRef, value);
			}
			else
			{
				owner.implementationDataTypeRef = value;
			}
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Converts the absolute field number to a local index; with 5 inherited fields, number
			// 6 maps to case 1, and any number outside 0 and 1 goes to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The state manager supplies the value that replaces the field content.
					this.applicationDataTypeRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.implementationDataTypeRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The raw field value is given to the state manager without going through the
					// getter, which could trigger a load.
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.applicationDataTypeRef);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.implementationDataTypeRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory passed to the registry in the static constructor; it uses the parameterless
			// constructor, so no owner is set.
			return new DataTypeMap();
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static DataTypeMap()
		{
			// The count 2 must match the rI entries, the case labels 0 and 1, and the 2 in
			// OpenAccessEnhancedGetManagedFieldCount.
			DataTypeMap.OpenAccessEnhancedSlotCount = 2;
			// Taken from ARObject so the local slot numbers sit directly after the inherited ones.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] rI =
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[DataTypeMap.OpenAccessEnhancedSlotCount];
			// The field is looked up by its name string; if the name does not match, GetField
			// returns null.
			rI[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataTypeMap).GetField("applicationDataTypeRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ApplicationDataTypeRef");
			rI[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataTypeMap).GetField("implementationDataTypeRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ImplementationDataTypeRef");
			Type dMBase = typeof(ARObject);
			Type unsupported = null;
			// Registers the type with its field info, its ARObject base and its factory;
			// unsupported is passed as null.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DataTypeMap), unsupported, rI, dMBase, OpenAccessEnhancedCreateInstance);
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields up to this class: the inherited ones plus the two declared
			// here.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			DataTypeMap instance = new DataTypeMap();
			// The state manager is attached before the flags are replaced, and this path does not
			// use an owner.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above, without an object id.
			DataTypeMap instance = new DataTypeMap();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[nSched.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// The cached descriptors are reset so the clone creates its own, bound to itself.
			DataTypeMap clone = (DataTypeMap)base.OpenAccessEnhancedMemberwiseClone();
			clone.applicationDataTypeRefDescriptor = null;
			clone.implementationDataTypeRefDescriptor = null;
			return clone;
		}
	}
}
