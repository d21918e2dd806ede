/*
 * Models an instance reference that pairs a context component reference with a target P-port
 * reference, stored by Telerik OpenAccess and read and written as AUTOSAR XML. The two
 * ObjectReference fields are read and written through the static OpenAccessEnhanced get/set pairs.
 * Those route through the StateManager when the object is attached and use the field directly when
 * it is not. The public ContextComponentRef and TargetPPortRef properties lazily wrap those pairs
 * in property descriptors. Field numbers are offsets from the inherited field count set in the
 * static constructor, so the base class count must be settled before any field access.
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
	using System.Xml;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.RT;
	using Telerik.OpenAccess.SPI;
	using Telerik.OpenAccess.SPI.dataobjects;



	/// <summary>
	/// AUTOSAR type: P-PORT-IN-COMPOSITION-INSTANCE-REF
	/// </summary>
	[ContextID(101, 700, 214)]
	[Persistent]
	public class PPortInCompositionInstanceRef : PortInCompositionTypeInstanceRef, ITargetDeletionObserver, IPPortInCompositionInstanceRef
	{
		/// <summary>
		/// Persistent field at local index 0, so its absolute number is
		/// OpenAccessEnhancedInheritedFieldCount + 0; reads and writes go through the
		/// OpenAccessEnhanced accessors so the state manager sees loads and changes.
		/// </summary>
		private ObjectReference contextComponentRef;
		
		/// <summary>
		/// Descriptor is cached per instance and is not one of the fields registered with the
		/// persistence registry.
		/// </summary>
		private IORPropertyDescriptor<ISwComponentPrototype> contextComponentRefDescriptor;
		
		private ObjectReference targetPPortRef;
		
		private IORPropertyDescriptor<IPPortPrototype> targetPPortRefDescriptor;
		
		/// <summary>
		/// Count of managed fields declared by the base chain, set once in the static constructor;
		/// for example, if the base reports 5, contextComponentRef is field 5 and targetPPortRef is
		/// field 6.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Deletes the whole owning element instead of clearing one reference; the descriptor
		/// argument is not used, so the outcome is the same whichever reference raised the call.
		/// </summary>
		public void OnTargetDeletion(IBaseDescriptor orDescriptor)
		{
			this.Owner.Delete();
		}
		
		/// <summary>
		/// Parameterless constructor used by OpenAccessEnhancedCreateInstance and the
		/// OpenAccessEnhancedNewInstance overloads when the ORM materialises objects.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected PPortInCompositionInstanceRef()
		{
		}
		
		public PPortInCompositionInstanceRef(BaseElement owner) : 
				base(owner)
		{
		}
		
		/// <summary>
		/// Used by CreateElementForCopy; all copying is left to the base constructor, and this body
		/// sets neither reference field.
		/// </summary>
		protected PPortInCompositionInstanceRef(PPortInCompositionInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		
		[UncheckedGetter]
		public IORPropertyDescriptor<ISwComponentPrototype> ContextComponentRef
		{
			get
			{
				// The descriptor is created on first access only; later reads return the same
				// object.
				if ((this.contextComponentRefDescriptor == null))
				{
					ORPropertyDescriptor<ISwComponentPrototype>.Checks checks = new ORPropertyDescriptor<ISwComponentPrototype>.Checks();
					// The getter and setter lambdas cast the owner back and call the static
					// accessors, so every value passing through the descriptor goes via the state
					// manager when attached.
					ORPropertyDescriptor<ISwComponentPrototype> descriptor = new ORPropertyDescriptor<ISwComponentPrototype>("ContextComponentRef", this, (owner => OpenAccessEnhancedGetcontextComponentRef((PPortInCompositionInstanceRef)(owner))), ((owner, value) => OpenAccessEnhancedSetcontextComponentRef((PPortInCompositionInstanceRef)(owner), value)), checks, true, true);
					this.contextComponentRefDescriptor = descriptor;
				}
				return this.contextComponentRefDescriptor;
			}
		}
		
		[UncheckedGetter]
		public IORPropertyDescriptor<IPPortPrototype> TargetPPortRef
		{
			get
			{
				if ((this.targetPPortRefDescriptor == null))
				{
					ORPropertyDescriptor<IPPortPrototype>.Checks checks = new ORPropertyDescriptor<IPPortPrototype>.Checks();
					ORPropertyDescriptor<IPPortPrototype> descriptor = new ORPropertyDescriptor<IPPortPrototype>("TargetPPortRef", this, (owner => OpenAccessEnhancedGettargetPPortRef((PPortInCompositionInstanceRef)(owner))), ((owner, value) => OpenAccessEnhancedSettargetPPortRef((PPortInCompositionInstanceRef)(owner), value)), checks, true, true);
					this.targetPPortRefDescriptor = descriptor;
				}
				return this.targetPPortRefDescriptor;
			}
		}
		
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new PPortInCompositionInstanceRef(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// The base content is consumed first, then each reference is cleared before it is
		/// optionally set, so a reference missing from the XML ends up empty rather than keeping an
		/// earlier value.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			((IPropertyDescriptor<ISwComponentPrototype>)this.ContextComponentRef).Clear();
			// IsStartElement tests only the current element, so CONTEXT-COMPONENT-REF must come
			// before TARGET-P-PORT-REF to be read here.
			if (reader.IsStartElement("CONTEXT-COMPONENT-REF", reader.NamespaceURI)) {
				string targetPathReadToken;
				string targetNamespaceReadToken;
				// ReadObjectReferenceContent returns the reference value and also yields path and
				// namespace tokens, which Set stores with it.
				this.ContextComponentRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out targetPathReadToken, out targetNamespaceReadToken), targetPathReadToken, targetNamespaceReadToken);
			}
			((IPropertyDescriptor<IPPortPrototype>)this.TargetPPortRef).Clear();
			if (reader.IsStartElement("TARGET-P-PORT-REF", reader.NamespaceURI)) {
				string targetPathReadToken;
				string targetNamespaceReadToken;
				this.TargetPPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out targetPathReadToken, out targetNamespaceReadToken), targetPathReadToken, targetNamespaceReadToken);
			}
		}

		/// <summary>
		/// Each reference is written only when it is non-null and its export path is non-empty; a
		/// reference without a path produces no element. The output order matches the order
		/// ReadFromXml expects.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			if ((OpenAccessEnhancedGetcontextComponentRef(this) != null))
			{
				ObjectReferenceState currentState = OpenAccessEnhancedGetcontextComponentRef(this).ReferenceState;
				ARPathExportInformation info = currentState.ExportInformation;
				if ((!string.IsNullOrEmpty(info.Path)))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextComponentRef(this), "CONTEXT-COMPONENT-REF");
				}
			}
			if ((OpenAccessEnhancedGettargetPPortRef(this) != null))
			{
				if ((!string.IsNullOrEmpty(OpenAccessEnhancedGettargetPPortRef(this).ReferenceState.ExportInformation.Path)))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetPPortRef(this), "TARGET-P-PORT-REF");
				}
			}
		}
		
		/// <summary>
		/// When attached and the field is not yet loaded, the state manager is asked for the value,
		/// with the current field passed in; when detached or already loaded, the plain field is
		/// returned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetcontextComponentRef(PPortInCompositionInstanceRef owner)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null))
			{
				int fieldNo = (0 + PPortInCompositionInstanceRef.OpenAccessEnhancedInheritedFieldCount);
				if ((sm.IsLoaded(owner, fieldNo) == false))
				{
					return ((ObjectReference)(sm.GetObjectField(owner, fieldNo, owner.contextComponentRef)));
				}
			}
			return owner.contextComponentRef;
		}
		
		/// <summary>
		/// When attached, the state manager receives both the old and the new value and performs
		/// the store; the field is written directly only when no state manager is present.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontextComponentRef(PPortInCompositionInstanceRef owner, ObjectReference value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null))
			{
				sm.SetObjectField(owner, (0 + PPortInCompositionInstanceRef.OpenAccessEnhancedInheritedFieldCount), owner.contextComponentRef, value);
				return;
			}
			owner.contextComponentRef = value;
		}
		
		/// <summary>
		/// Same scheme as the context accessor, but for field index 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGettargetPPortRef(PPortInCompositionInstanceRef owner)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null))
			{
				int fieldNo = (1 + PPortInCompositionInstanceRef.OpenAccessEnhancedInheritedFieldCount);
				if ((sm.IsLoaded(owner, fieldNo) == false))
				{
					return ((ObjectReference)(sm.GetObjectField(owner, fieldNo, owner.targetPPortRef)));
				}
			}
			return owner.targetPPortRef;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettargetPPortRef(PPortInCompositionInstanceRef owner, ObjectReference value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null))
			{
				sm.SetObjectField(owner, (1 + PPortInCompositionInstanceRef.OpenAccessEnhancedInheritedFieldCount), owner.targetPPortRef, value);
				return;
			}
			owner.targetPPortRef = value;
		}
		
		/// <summary>
		/// Called by the state manager to load a value: subtracting the inherited count maps the
		/// absolute number to a local index. With an inherited count of 5, field 6 gives case 1 and
		/// loads targetPPortRef, while field 3 gives -2 and is passed to the base.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch ((fieldNumber - PPortInCompositionInstanceRef.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					this.contextComponentRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					return;
				case 1:
					this.targetPPortRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					return;
			}
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}
		
		/// <summary>
		/// Mirror of OpenAccessEnhancedReplaceField that hands the current field value to the state
		/// manager; numbers outside 0 and 1 go to the base.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch ((fieldNumber - PPortInCompositionInstanceRef.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextComponentRef);
					return;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetPPortRef);
					return;
			}
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}
		
		/// <summary>
		/// Factory passed to the registry in the static constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new PPortInCompositionInstanceRef();
		}
		
		/// <summary>
		/// Reading the base managed field count also runs the base static constructor first. The
		/// two fields are then registered by reflection under their property names, in local index
		/// order 0 and 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static PPortInCompositionInstanceRef()
		{
			PPortInCompositionInstanceRef.OpenAccessEnhancedSlotCount = 2;
			PPortInCompositionInstanceRef.OpenAccessEnhancedInheritedFieldCount = PortInCompositionTypeInstanceRef.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhanceDFieldsAndProperties = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo [2];
			OpenAccessEnhanceDFieldsAndProperties[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo (typeof(PPortInCompositionInstanceRef).GetField("contextComponentRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),false, false, false,"ContextComponentRef");
			OpenAccessEnhanceDFieldsAndProperties[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo (typeof(PPortInCompositionInstanceRef).GetField("targetPPortRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),false, false, false,"TargetPPortRef");
			global::System.Type persistenceBaseType = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PPortInCompositionInstanceRef), persistenceBaseType,OpenAccessEnhanceDFieldsAndProperties, typeof(PortInCompositionTypeInstanceRef), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// The total is inherited count + 2, which a subclass would use as its own inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return (2 + PPortInCompositionInstanceRef.OpenAccessEnhancedInheritedFieldCount);
		}
		
		/// <summary>
		/// Builds a fresh instance and attaches it to the given state manager with reset flags; the
		/// id argument is not used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			PPortInCompositionInstanceRef instance = new PPortInCompositionInstanceRef();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			PPortInCompositionInstanceRef instance = new PPortInCompositionInstanceRef();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Adds nothing beyond the base clone except the cast to this type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			PPortInCompositionInstanceRef cloneObject = (PPortInCompositionInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
			return cloneObject;
		}
	}
}
