/*
 * Models an event tied to a mode switch point, whose one reference, EventSourceRef, is stored
 * through the OpenAccess ORM and read from and written to XML under EVENT-SOURCE-REF. Reads and
 * writes of that reference all pass through the static get and set accessors: when a state manager
 * is attached, they hand the field to it, and otherwise they use the private field directly. The
 * property descriptor wraps those accessors for callers. The XML methods call the base first, then
 * handle this class's one element. The static constructor registers the type and its field,
 * numbering the field after those that RTEEvent already manages.
 */
using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
	/// <summary>
	/// AUTOSAR 4.0.3 ModeSwitchedAckEvent
	/// </summary>
	[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 310)]
	[global::Telerik.OpenAccess.PersistentAttribute()]
	public class ModeSwitchedAckEvent : RTEEvent, IModeSwitchedAckEvent
	{
		#region Class Members

		#region Constructors

		/// <summary>
		/// Used for ORM purposes only.
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected ModeSwitchedAckEvent()
			: base()
		{
		}

		/// <summary>
		/// Builds a default name from DefaultName and the owner, then defers to the named
		/// constructor.
		/// </summary>
		public ModeSwitchedAckEvent(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		private static string DefaultName
		{
			get
			{
				string s = @"ModeSwitchedAckEvent";
				return s;
			}
		}

		public ModeSwitchedAckEvent(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Used only by CreateElementForCopy; all work is passed to the RTEEvent copy constructor
		/// with the same owner and copy protocol.
		/// </summary>
		protected ModeSwitchedAckEvent(ModeSwitchedAckEvent source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{

		}

		#endregion

		#region Properties

		/// <summary>
		/// Raw storage for the reference; outside the two static accessors it is read or written
		/// only by the ORM field callbacks below.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference eventSourceRef;

		/// <summary>
		/// Built lazily by the EventSourceRef getter and reused by later calls.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IModeSwitchPoint> eventSourceRefDescriptor;

		/// <summary>
		/// AUTOSAR 4.0.3 EventSourceRef
		/// </summary>
		[UncheckedGetterAttribute]		
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IModeSwitchPoint> EventSourceRef
		{
			get
			{
				// The descriptor is built on first access, so every caller shares one instance per
				// object.
				if (eventSourceRefDescriptor == null)
				{
					// Created with no checks added, so setting a value goes through without extra
					// validation from this class.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IModeSwitchPoint>.Checks setterChecks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IModeSwitchPoint>.Checks();
					// The getter and setter lambdas cast the owner back to this type and call the
					// static accessors, so descriptor access follows the same state-manager path
					// as direct access.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IModeSwitchPoint> propDescr = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IModeSwitchPoint>(@"EventSourceRef", this, (owner) => { return OpenAccessEnhancedGeteventSourceRef((ModeSwitchedAckEvent)owner); }, (owner, value) => { OpenAccessEnhancedSeteventSourceRef((ModeSwitchedAckEvent)owner, value); }, setterChecks, true, true);
					eventSourceRefDescriptor = propDescr;
				}
				return eventSourceRefDescriptor;
			}
		}

		#endregion

		#region ICopyable Members
				
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new ModeSwitchedAckEvent(this, newOwner, copyProtocol);
		}

		#endregion
		
		#region IXmlSerializable Members
		
		/// <summary>
		/// The base reads the shared content first, so the reader is expected to sit on the
		/// optional EVENT-SOURCE-REF element once it returns.
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Clearing first means an element that is absent from the XML leaves no earlier
			// reference behind on a reused object.
			EventSourceRef.Clear();
			// The element name is matched in the reader's current namespace, so the same element
			// in another namespace is not read.
			if (reader.IsStartElement(@"EVENT-SOURCE-REF", reader.NamespaceURI))
			{
				string refModelId, refResolvedName;
				// The helper returns the reference content and gives the model id and resolved
				// name through out parameters, and all three are stored together.
				EventSourceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refModelId, out refResolvedName), refModelId, refResolvedName);
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The element is written only when a reference exists and its export path is not null
			// or empty, so an unresolved reference is left out of the output.
			if (OpenAccessEnhancedGeteventSourceRef(this) != null)
			{
				if (!string.IsNullOrEmpty(OpenAccessEnhancedGeteventSourceRef(this).ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGeteventSourceRef(this), @"EVENT-SOURCE-REF");
				}
			}
		}
		#endregion

		#region OpenAccess

		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		private static readonly int OpenAccessEnhancedSlotCount;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGeteventSourceRef(ModeSwitchedAckEvent owner)
		{
			// A null state manager means the object is not attached to the ORM, and the field is
			// then read as it stands.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
			if (oasm != null)
			{
				// This class's single field comes right after the fields RTEEvent manages. For
				// example, if RTEEvent reports 5, this field is number 5.
				int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
				// A field that is not loaded yet is fetched through the state manager, with the
				// current field value passed along.
				if (!oasm.IsLoaded(owner, fieldIndex))
					return ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(oasm.GetObjectField(owner, fieldIndex, owner.eventSourceRef)));
			}
			return owner.eventSourceRef;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteventSourceRef(ModeSwitchedAckEvent owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
		{
			// The setter mirrors the getter: when attached, the state manager gets both the old
			// and the new value, and when detached, the field is assigned directly.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
			if (oasm != null)
			{
				oasm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.eventSourceRef, value);
			}
			else
				owner.eventSourceRef = value;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count maps this class's field to case 0. Taking an
			// inherited count of 5, field 5 is handled here and field 3 goes to RTEEvent.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this.eventSourceRef = ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber))); break;
				default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Uses the same numbering as OpenAccessEnhancedReplaceField, so the two must change
			// together if a field is added.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.eventSourceRef); break;
				default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the protected parameterless constructor, which leaves the name and owner unset.
			return new ModeSwitchedAckEvent();
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static ModeSwitchedAckEvent()
		{
			// The inherited count must come from RTEEvent before registration, because every field
			// index in this class is offset by it.
			OpenAccessEnhancedSlotCount = 1;
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RTEEvent.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] oasRegistryfieldInformation = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// The field is looked up by reflection through its private name, so renaming
			// eventSourceRef breaks this lookup.
			oasRegistryfieldInformation[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeSwitchedAckEvent).GetField("eventSourceRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, @"EventSourceRef");
			System.Type oasbase = typeof(RTEEvent);
			System.Type oasbaseComposition = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ModeSwitchedAckEvent), oasbaseComposition, oasRegistryfieldInformation, oasbase, OpenAccessEnhancedCreateInstance);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Reports the fields through this class, so a subclass can offset its own fields the
			// way this class offsets from RTEEvent.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Both overloads build a bare instance and then attach the given state manager before
			// the flags are set.
			ModeSwitchedAckEvent instance = new ModeSwitchedAckEvent();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			ModeSwitchedAckEvent instance = new ModeSwitchedAckEvent();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds no per-field work of its own and only casts the base clone to this type.
			ModeSwitchedAckEvent obj = (ModeSwitchedAckEvent)base.OpenAccessEnhancedMemberwiseClone();
			return obj;
		}
		#endregion

		#endregion
	}
}
