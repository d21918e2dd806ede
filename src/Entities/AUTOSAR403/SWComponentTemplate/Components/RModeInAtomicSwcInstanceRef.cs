/*
 * Holds three object references (a context port, a context mode declaration group prototype and a
 * target mode declaration) and exposes each through a lazily built property descriptor. The
 * descriptor's getter and setter lambdas route through static accessor pairs. When a Telerik
 * OpenAccess state manager is attached, those accessors let it load or record the field; otherwise
 * they touch the private field directly. ReadFromXml clears all three descriptors and sets each
 * from its element in the fixed order port, group prototype, target, and WriteToXml emits them in
 * that same order. The static constructor registers the three fields with the persistence
 * registry, numbering them after ARObject's inherited fields.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;





using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
	[ContextIDAttribute(101, 700, 299)]
	[Telerik.OpenAccess.PersistentAttribute()]
	public class RModeInAtomicSwcInstanceRef
		: ARObject, IRModeInAtomicSwcInstanceRef
	{

		#region Fields

		/// <summary>
		/// Each reference field is paired with a descriptor field that is filled on the first
		/// access of the matching property. Only the three reference fields are registered for
		/// persistence in the static constructor; the descriptor caches are not.
		/// </summary>
		private ObjectReference contextPortRef;
		private IORPropertyDescriptor<IRPortPrototype> contextPortRefDescriptor;
		private ObjectReference contextModeDeclarationGroupPrototypeRef;
		private IORPropertyDescriptor<IModeDeclarationGroupPrototype> contextModeDeclarationGroupPrototypeRefDescriptor;
		private ObjectReference targetModeDeclarationRef;
		private IORPropertyDescriptor<IModeDeclaration> targetModeDeclarationRefDescriptor;

		/// <summary>
		/// Set once in the static constructor from ARObject's managed field count. Every accessor
		/// and switch adds it to a local index of 0, 1 or 2 to get the absolute field number.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 3 in the static constructor, the number of persisted fields this class adds.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion

		#region Constructor

		/// <summary>
		/// Parameterless constructor used by the instance factories at the end of the class, which
		/// attach a state manager afterwards.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected RModeInAtomicSwcInstanceRef()
			:
			base()
		{
		}

		#endregion



		#region Constructor

		/// <summary>
		/// Creates an instance attached to the given owner. All three references start out unset.
		/// </summary>
		public RModeInAtomicSwcInstanceRef(BaseElement owner)
			: base(owner)
		{
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Used by CreateElementForCopy. It does no work of its own beyond passing the source, new
		/// owner and copy protocol to the base constructor.
		/// </summary>
		protected RModeInAtomicSwcInstanceRef(RModeInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion


		#region Properties



	#region Member: ContextPortRef

		[UncheckedGetterAttribute()]
		public IORPropertyDescriptor<IRPortPrototype> ContextPortRef
		{
			get
			{
				// The descriptor is built once and cached, so later calls return the same
				// instance. Its lambdas cast the owner back to this type and call the static
				// accessors, so every read and write through the descriptor goes via the state
				// manager when one is attached.
				if (contextPortRefDescriptor == null) {
                  var checker = new ORPropertyDescriptor<IRPortPrototype>.Checks();



                  var descriptor = new ORPropertyDescriptor<IRPortPrototype>("ContextPortRef", this, owner => OpenAccessEnhancedGetcontextPortRef((RModeInAtomicSwcInstanceRef)owner), (owner, value) => OpenAccessEnhancedSetcontextPortRef((RModeInAtomicSwcInstanceRef)owner, value), checker, true, true);



						contextPortRefDescriptor = descriptor;
					}

				return contextPortRefDescriptor;
			}
		}

	#endregion

	#region Member: ContextModeDeclarationGroupPrototypeRef

		[UncheckedGetterAttribute()]
		public IORPropertyDescriptor<IModeDeclarationGroupPrototype> ContextModeDeclarationGroupPrototypeRef
		{
			get
			{
				// Same lazy pattern as ContextPortRef, bound to the group prototype accessors.
				if (contextModeDeclarationGroupPrototypeRefDescriptor == null) {
                  var checker = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks();



                  var descriptor = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>("ContextModeDeclarationGroupPrototypeRef", this, owner => OpenAccessEnhancedGetcontextModeDeclarationGroupPrototypeRef((RModeInAtomicSwcInstanceRef)owner), (owner, value) => OpenAccessEnhancedSetcontextModeDeclarationGroupPrototypeRef((RModeInAtomicSwcInstanceRef)owner, value), checker, true, true);



						contextModeDeclarationGroupPrototypeRefDescriptor = descriptor;
					}

				return contextModeDeclarationGroupPrototypeRefDescriptor;
			}
		}

	#endregion

	#region Member: TargetModeDeclarationRef

		[UncheckedGetterAttribute()]
		public IORPropertyDescriptor<IModeDeclaration> TargetModeDeclarationRef
		{
			get
			{
				// Same lazy pattern, bound to the target mode declaration accessors.
				if (targetModeDeclarationRefDescriptor == null) {
                  var checker = new ORPropertyDescriptor<IModeDeclaration>.Checks();



                  var descriptor = new ORPropertyDescriptor<IModeDeclaration>("TargetModeDeclarationRef", this, owner => OpenAccessEnhancedGettargetModeDeclarationRef((RModeInAtomicSwcInstanceRef)owner), (owner, value) => OpenAccessEnhancedSettargetModeDeclarationRef((RModeInAtomicSwcInstanceRef)owner, value), checker, true, true);



						targetModeDeclarationRefDescriptor = descriptor;
					}

				return targetModeDeclarationRefDescriptor;
			}
		}

	#endregion

		#endregion


		#region Methods

		/// <summary>
		/// Copy hook: the new element is built by the protected copy constructor with the given
		/// owner and protocol.
		/// </summary>
		public override BaseElement CreateElementForCopy (IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new RModeInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
		}

		#endregion
		#region Methods

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Each descriptor is cleared before its element is checked, so if the element is
			// absent nothing sets the property afterwards.
			this.ContextPortRef.Clear();
			// IsStartElement inspects only the reader's current content node, in the reader's
			// current namespace. As a result, the three elements are recognized only in the order
			// port, group prototype, target.
			if (reader.IsStartElement("CONTEXT-PORT-REF", reader.NamespaceURI))
			{
				string path, relativeScopeSet;
				// The helper returns the reference value and also yields its path and relative
				// scope set through out parameters; all three are handed to Set.
				this.ContextPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out relativeScopeSet), path, relativeScopeSet);
			}

			this.ContextModeDeclarationGroupPrototypeRef.Clear();
			if (reader.IsStartElement("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", reader.NamespaceURI))
			{
				string path, relativeScopeSet;
				this.ContextModeDeclarationGroupPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out relativeScopeSet), path, relativeScopeSet);
			}

			this.TargetModeDeclarationRef.Clear();
			if (reader.IsStartElement("TARGET-MODE-DECLARATION-REF", reader.NamespaceURI))
			{
				string path, relativeScopeSet;
				this.TargetModeDeclarationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out relativeScopeSet), path, relativeScopeSet);
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// A reference is written only when it is non-null and its export information has a
			// non-empty path. A reference with an empty or null path is left out of the output
			// without any error. Each call to the getter goes through the state manager again.
			if (OpenAccessEnhancedGetcontextPortRef(this) != null)
			{
				var state = OpenAccessEnhancedGetcontextPortRef(this).ReferenceState;
				var exportState = state.ExportInformation;
				if (!String.IsNullOrEmpty(exportState.Path))
				{
                     XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextPortRef(this), "CONTEXT-PORT-REF");
				}
		   }
			// Same null and export-path check as the port reference, for the group prototype
			// element.
			if (OpenAccessEnhancedGetcontextModeDeclarationGroupPrototypeRef(this) != null)
			{
				var state = OpenAccessEnhancedGetcontextModeDeclarationGroupPrototypeRef(this).ReferenceState;
				var exportState = state.ExportInformation;
				if (!String.IsNullOrEmpty(exportState.Path))
				{
                     XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextModeDeclarationGroupPrototypeRef(this), "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
				}
		   }
			// Same test as above, written inline for the target element.
			if (OpenAccessEnhancedGettargetModeDeclarationRef(this) != null)
			{
				if (!String.IsNullOrEmpty(OpenAccessEnhancedGettargetModeDeclarationRef(this).ReferenceState.ExportInformation.Path))
				{
                     XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetModeDeclarationRef(this), "TARGET-MODE-DECLARATION-REF");
				}
		   }
		}
		#endregion



		/// <summary>
		/// Local index 0. With a state manager attached and the field not yet loaded, the manager
		/// supplies the value, receiving the current field value as well. In every other case the
		/// private field is returned as it stands.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetcontextModeDeclarationGroupPrototypeRef(RModeInAtomicSwcInstanceRef owner)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				var index = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
					return (ObjectReference)stateManager.GetObjectField(owner, index, owner.contextModeDeclarationGroupPrototypeRef);
			}
			return owner.contextModeDeclarationGroupPrototypeRef;
		}

		/// <summary>
		/// With a state manager attached, the write goes through it with both the old and new
		/// values at field number 0 plus the inherited count. Without one, the field is assigned
		/// directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontextModeDeclarationGroupPrototypeRef(RModeInAtomicSwcInstanceRef owner, ObjectReference value)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextModeDeclarationGroupPrototypeRef, value);
			}
			else
				owner.contextModeDeclarationGroupPrototypeRef = value;
		}

		/// <summary>
		/// Local index 1: the same load-on-demand read as the group prototype getter, for the port
		/// reference.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetcontextPortRef(RModeInAtomicSwcInstanceRef owner)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				var index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
					return (ObjectReference)stateManager.GetObjectField(owner, index, owner.contextPortRef);
			}
			return owner.contextPortRef;
		}

		/// <summary>
		/// Writes the port reference at field number 1 plus the inherited count, or directly when
		/// no state manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontextPortRef(RModeInAtomicSwcInstanceRef owner, ObjectReference value)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.contextPortRef, value);
			}
			else
				owner.contextPortRef = value;
		}

		/// <summary>
		/// Local index 2: the same load-on-demand read, for the target mode declaration reference.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGettargetModeDeclarationRef(RModeInAtomicSwcInstanceRef owner)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				var index = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
					return (ObjectReference)stateManager.GetObjectField(owner, index, owner.targetModeDeclarationRef);
			}
			return owner.targetModeDeclarationRef;
		}

		/// <summary>
		/// Writes the target reference at field number 2 plus the inherited count, or directly when
		/// no state manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettargetModeDeclarationRef(RModeInAtomicSwcInstanceRef owner, ObjectReference value)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.targetModeDeclarationRef, value);
			}
			else
				owner.targetModeDeclarationRef = value;
		}


		/// <summary>
		/// The state manager pushes a value into an absolute field number. Subtracting the
		/// inherited count maps it to a local case. For example, if ARObject reports 5 fields,
		/// number 6 becomes case 1 (contextPortRef), and number 3 becomes -2, which falls to the
		/// base class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
			case 0:
				this.contextModeDeclarationGroupPrototypeRef = (ObjectReference) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
			case 1:
				this.contextPortRef = (ObjectReference) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
			case 2:
				this.targetModeDeclarationRef = (ObjectReference) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                default: base.OpenAccessEnhancedReplaceField (fieldNumber); break;               
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: the field selected by the same offset mapping is handed to
		/// the state manager, and numbers outside 0 to 2 go to the base.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
			case 0:
				this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextModeDeclarationGroupPrototypeRef); break;
			case 1:
				this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextPortRef); break;
			case 2:
				this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetModeDeclarationRef); break;
                default: base.OpenAccessEnhancedProvideField (fieldNumber); break;               
			}
		}

		/// <summary>
		/// The inherited count must be set here before any accessor runs. The order of fieldsInfo
		/// (group prototype, port, target) defines local indices 0, 1 and 2, and it must match the
		/// accessors and both switches. GetField looks fields up by name through reflection, so
		/// renaming a field without updating its string makes that lookup return null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static RModeInAtomicSwcInstanceRef()
		{
			OpenAccessEnhancedSlotCount = 3;
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RModeInAtomicSwcInstanceRef).GetField("contextModeDeclarationGroupPrototypeRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ContextModeDeclarationGroupPrototypeRef"), new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RModeInAtomicSwcInstanceRef).GetField("contextPortRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ContextPortRef"), new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RModeInAtomicSwcInstanceRef).GetField("targetModeDeclarationRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "TargetModeDeclarationRef")};
			Type superType = typeof(ARObject);
			// Registers this type with ARObject as its supertype and
			// OpenAccessEnhancedCreateInstance as the factory for new instances.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RModeInAtomicSwcInstanceRef), null, fieldsInfo, superType, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Total managed fields including inherited ones; with 5 inherited this returns 8. It hides
		/// the base version, which this class itself calls to get its own offset.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Builds an empty instance with the protected constructor, then attaches the given state
		/// manager before replacing its flags.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			RModeInAtomicSwcInstanceRef OpenAccessEnhancedInstance = new RModeInAtomicSwcInstanceRef();
			OpenAccessEnhancedInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			OpenAccessEnhancedInstance.OpenAccessEnhancedReplaceFlags();
			return OpenAccessEnhancedInstance;
		}

		/// <summary>
		/// Same construction as the overload above, for the case without an object id.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			RModeInAtomicSwcInstanceRef OpenAccessEnhancedInstance = new RModeInAtomicSwcInstanceRef();
			OpenAccessEnhancedInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			OpenAccessEnhancedInstance.OpenAccessEnhancedReplaceFlags();
			return OpenAccessEnhancedInstance;
		}

		/// <summary>
		/// Factory passed to RegisterType in the static constructor; it returns an instance with no
		/// owner and no state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static private Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new RModeInAtomicSwcInstanceRef();
		}



		/// <summary>
		/// Cloning is done entirely by the base implementation; this override only casts the
		/// result, and none of the three references receives separate handling here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			RModeInAtomicSwcInstanceRef OpenAccessEnhancedObject = (RModeInAtomicSwcInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
			return OpenAccessEnhancedObject;
		}
	}
}
