/*
 * Holds one optional object reference to an IClientServerOperation on top of the RPortComSpec
 * state and persists it with Telerik OpenAccess. Callers reach the reference through the
 * OperationRef descriptor, which is built on first use and whose delegates read and write the
 * private operationRef field. ReadFromXml and WriteToXml let the base class handle its content
 * first and then map the reference to an optional OPERATION-REF element. When the referenced
 * target is deleted, the whole spec deletes itself. The ORM hooks number operationRef directly
 * after the fields RPortComSpec manages, and the static constructor registers that single field.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication 
{ 
	// the original type of operationRef is 'IClientServerOperation'
	// ---------------------------------------------------------------------------
	[ContextID(101, 700, 156)]
	[Persistent]
	//end attributes
	public class ClientComSpec : RPortComSpec, ITargetDeletionObserver, IClientComSpec
	{
		/// <summary>
		/// Stores the operation reference; null means none is set. The static constructor looks
		/// this field up by its name through reflection, so renaming it means changing that string
		/// as well.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference operationRef;
		/// <summary>
		/// Caches the descriptor, which is created on the first access of OperationRef and reused
		/// afterwards.
		/// </summary>
		private IORPropertyDescriptor<IClientServerOperation> operationRefDescriptor;

		/// <summary>
		/// Runs when the referenced target is deleted and deletes this spec instead of leaving it
		/// pointing at a removed object. The descriptor passed in is not consulted.
		/// </summary>
		public void OnTargetDeletion(IBaseDescriptor orDescriptor)
		{
			this.Delete();
		}
		#pragma warning disable CS0628
		/// <summary>
		/// The ORM factory methods below need this parameterless constructor: they build an empty
		/// object and attach a state manager to it afterwards.
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected ClientComSpec() 
		{
		}
		#pragma warning restore CS0628

		// constructor from code
		public ClientComSpec(BaseElement owner) 
			: base(owner)
		{
		}

		// copy constructor
		protected ClientComSpec(ClientComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		[UncheckedGetter]
		public IORPropertyDescriptor<IClientServerOperation> OperationRef
		{
			get
			{
				// Built only once. The getter and setter delegates cast the owner back to
				// ClientComSpec and access operationRef directly, so every read or write through
				// the descriptor lands in that one field.
				if (this.operationRefDescriptor == null)
				{
					ORPropertyDescriptor<IClientServerOperation>.Checks checks = new ORPropertyDescriptor<IClientServerOperation>.Checks();
					ORPropertyDescriptor<IClientServerOperation> d = new ORPropertyDescriptor<IClientServerOperation>("OperationRef", this,
                                                                                                                     owner => ((ClientComSpec) owner).operationRef,
                                                                                                                     (owner, value) => ((ClientComSpec) owner).operationRef = value, checks, true, true);
					operationRefDescriptor = d;
				}
				return operationRefDescriptor;
			}
		}


		// CreateElementForCopy
		// --------------------
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy constructor does no work of its own beyond calling the base constructor.
			return new ClientComSpec(this, newOwner, copyProtocol);
		}

		// ReadFromXml
		// -----------
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base content is read first, so the reader already sits on the optional
			// OPERATION-REF element when it is checked below.
			base.ReadFromXml(reader, header);
			// Cleared before reading, so that input without OPERATION-REF leaves the reference
			// empty instead of keeping an earlier value.
			OperationRef.Clear();
			if (reader.IsStartElement("OPERATION-REF", reader.NamespaceURI))
			{
				string uuid;
				string path;
				// The helper returns the reference content and also yields its uuid and path, and
				// all three are stored together.
				this.OperationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out uuid, out path), uuid, path);
			}
		}

		// WriteToXml
		// ----------
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The element is written only for a set reference whose export path is non-empty. A
			// reference without a path is left out, so reading the output back clears it.
			if (this.operationRef != null)
			{
				if (!string.IsNullOrEmpty(this.operationRef.ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, this.operationRef, "OPERATION-REF");
				}
			}
		}


#region OaEnhanced	// enhanced by OpenAccess ORM

		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		// Persistent fields
		// -----------------
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetoperationRef(ClientComSpec owner) 
		{
			// If a state manager is attached and the field is not loaded yet, the value is taken
			// from the state manager. Without a manager, or once the field is loaded, the field is
			// returned directly.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager __openAccessEnhanced_sm = owner.OpenAccessEnhancedStateManager;
			if (__openAccessEnhanced_sm != null)
			{
				// Own fields are numbered after the inherited ones: if RPortComSpec manages 5
				// fields, operationRef is absolute field 5.
				int __openAccessEnhanced_field = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!__openAccessEnhanced_sm.IsLoaded(owner, __openAccessEnhanced_field))
					return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)__openAccessEnhanced_sm.GetObjectField(owner, __openAccessEnhanced_field, owner.operationRef);
			}
			return owner.operationRef;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetoperationRef(ClientComSpec owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value) 
		{
			// With a state manager attached, the change goes through SetObjectField with the old
			// and the new value. Only a detached object assigns the field directly.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager __openAccessEnhanced_sm = owner.OpenAccessEnhancedStateManager;
			if (__openAccessEnhanced_sm != null)
				__openAccessEnhanced_sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.operationRef, value);
			else
				owner.operationRef = value;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			// Turns the absolute field number into a local one. With 5 inherited fields, number 5
			// becomes 0 and maps to operationRef, while numbers 0 to 4 become negative and fall
			// through to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					operationRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			// Uses the same numbering as OpenAccessEnhancedReplaceField, but hands the current
			// operationRef to the state manager instead of taking a value from it.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, operationRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() 
		{
			// The static constructor registers this factory with the ORM. It builds an empty
			// object through the protected constructor.
			return new ClientComSpec();
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	
		static ClientComSpec()
		{
			// The inherited count must be read here, before anything uses it, because every field
			// number in this class is offset by it.
			OpenAccessEnhancedSlotCount = 1;
			OpenAccessEnhancedInheritedFieldCount = RPortComSpec.OpenAccessEnhancedGetManagedFieldCount();
			
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// Registers the single persistent field by its private name. GetField needs the
			// Instance and NonPublic flags to find it.
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientComSpec).GetField("operationRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "OperationRef");
			
			global::System.Type baseType = typeof(RPortComSpec);
			global::System.Type interfaceType = null;
			
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ClientComSpec), interfaceType, fields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Reports the running total, so a derived class can number its own fields after
			// operationRef.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
		{
			ClientComSpec result = new ClientComSpec();
			// The state manager is attached before the flags are refreshed, so the refresh runs on
			// an object already bound to its manager.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			ClientComSpec result = new ClientComSpec();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() 
		{
			// Only casts the base clone; this class adds no steps after cloning.
			ClientComSpec result = (ClientComSpec)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
#endregion	// end of enhancements

	}
}
