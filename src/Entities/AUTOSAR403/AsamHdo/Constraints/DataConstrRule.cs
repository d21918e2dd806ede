/*
 * Holds a nullable integer level and two optional child objects, and keeps them both as XML
 * elements (CONSTR-LEVEL, PHYS-CONSTRS, INTERNAL-CONSTRS, read and written in that order) and as
 * three Telerik OpenAccess persistent fields. Callers reach the values through lazily built
 * property descriptors. Each descriptor's getter and setter lambdas call the static
 * OpenAccessEnhancedGet/Set helpers. Those helpers go through the attached state manager when
 * there is one, and otherwise touch the backing field directly. Each field has a local slot (0
 * level, 1 internal, 2 phys) offset by ARObject's managed field count. That numbering must agree
 * across the helpers, ReplaceField, ProvideField and the registry array built in the static
 * constructor.
 */
using System;
using System.Xml;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
	[ContextID(101, 700, 366)]
	[Persistent()]
	public class DataConstrRule : ARObject, IDataConstrRule
	{

	#region private member

		/// <summary>
		/// Backing value for slot 0; null means no CONSTR-LEVEL element, and WriteToXml then omits
		/// it.
		/// </summary>
		private int? constrLevel;
		/// <summary>
		/// Built on the first ConstrLevel access and reused afterwards, so each instance has at
		/// most one level descriptor.
		/// </summary>
		private IPrimitiveDescriptor<int?> constrLevelDescriptor; 

		/// <summary>
		/// Backing value for slot 2; null means no PHYS-CONSTRS element is read or written.
		/// </summary>
		private PhysConstrs physConstrs;
		private ICreateablePropertyDescriptor<IPhysConstrs> physConstrsDescriptor;

		/// <summary>
		/// Backing value for slot 1; null means no INTERNAL-CONSTRS element is read or written.
		/// </summary>
		private InternalConstrs internalConstrs;
		private ICreateablePropertyDescriptor<IInternalConstrs> internalConstrsDescriptor;

	#endregion // private member

		/// <summary>
		/// Only for ORM purposes.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected DataConstrRule()
		{
			
		}

		public DataConstrRule(BaseElement owner)
		: base(owner)
		{
		}

		/// <summary>
		/// Used by CreateElementForCopy to build the copy for newOwner under the given copy
		/// protocol.
		/// </summary>
		protected DataConstrRule(DataConstrRule source, IBaseElement newOwner, ICopyProtocol copyProtocol)
		: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Please use the local value of the property descriptor to get/set the property's content.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<int?> ConstrLevel
		{
			get
			{
			  // The lambdas cast the owner back to DataConstrRule and route through the static
			  // helpers, so every read and write passes the state manager check rather than
			  // touching constrLevel directly.
			  if (constrLevelDescriptor == null)
			  {
			    PrimitiveDescriptor<int? >.Checks checks = new PrimitiveDescriptor<int? >.Checks();
			    PrimitiveDescriptor<int? > descriptor = new PrimitiveDescriptor<int? >("ConstrLevel", this, owner => OpenAccessEnhancedGetconstrLevel((DataConstrRule)owner), (owner, value) => OpenAccessEnhancedSetconstrLevel((DataConstrRule)owner, value), checks, true, false);
			    constrLevelDescriptor = descriptor;
			  }
			  return constrLevelDescriptor;
			}
		}

		/// <summary>
		/// Please use the local value of the property descriptor to get/set the property's content.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IPhysConstrs> PhysConstrs
		{
			get
			{
			  if (physConstrsDescriptor == null)
			  {
			    CreateablePropertyDescriptor<IPhysConstrs, PhysConstrs>.Checks checks = new CreateablePropertyDescriptor<IPhysConstrs, PhysConstrs>.Checks();
			    // Unlike the level descriptor, this one also takes a factory that builds a
			    // PhysConstrs owned by this rule; ReadFromXml relies on it through SetNew when no
			    // child exists yet.
			    CreateablePropertyDescriptor<IPhysConstrs, PhysConstrs> descriptor = new CreateablePropertyDescriptor<IPhysConstrs, PhysConstrs>("PhysConstrs", this, owner => OpenAccessEnhancedGetphysConstrs((DataConstrRule)owner), (owner, value) => OpenAccessEnhancedSetphysConstrs((DataConstrRule)owner,  value), owner => new PhysConstrs((DataConstrRule)owner), checks, true, false);
			    physConstrsDescriptor = descriptor;
			  }
			  return physConstrsDescriptor;
			}
		}

		/// <summary>
		/// Please use the local value of the property descriptor to get/set the property's content.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IInternalConstrs> InternalConstrs
		{
			get
			{
			  if (internalConstrsDescriptor == null)
			  {
			    CreateablePropertyDescriptor<IInternalConstrs, InternalConstrs>.Checks checks = new CreateablePropertyDescriptor<IInternalConstrs, InternalConstrs>.Checks();
			    // Same pattern as PhysConstrs, with a factory creating an InternalConstrs owned by
			    // this rule for SetNew.
			    CreateablePropertyDescriptor<IInternalConstrs, InternalConstrs> descriptor = new CreateablePropertyDescriptor<IInternalConstrs, InternalConstrs>("InternalConstrs", this, owner => OpenAccessEnhancedGetinternalConstrs((DataConstrRule)owner), (owner, value) => OpenAccessEnhancedSetinternalConstrs((DataConstrRule)owner,  value), owner => new InternalConstrs((DataConstrRule)owner), checks, true, false);
			    internalConstrsDescriptor = descriptor;
			  }
			  return internalConstrsDescriptor;
			}
		}

		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DataConstrRule(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Resets the level first, so a document without CONSTR-LEVEL leaves it null instead of
			// keeping an earlier value.
			ConstrLevel.Set(null);
			if (reader.IsStartElement("CONSTR-LEVEL", reader.NamespaceURI))
			{
			  // An empty element with no attributes is skipped and leaves the level null; any
			  // other form is parsed by ReadCustomInt.
			  if (!reader.IsEmptyElement || reader.HasAttributes)
			  {
			    ConstrLevel.Set(XmlReaderHelper.ReadCustomInt(reader));
			  }
			  else
			  {
			    XmlReaderHelper.SkipOutToNext(reader);
			  }
			}
			// IsStartElement only tests the current position, so the child elements are recognised
			// only in this order; one that appears earlier than expected is not read here.
			if (reader.IsStartElement("PHYS-CONSTRS", reader.NamespaceURI))
			{
			  // An existing child is reused, so its identity is kept across re-reads; a new one is
			  // created through the descriptor only when none exists.
			  ARObject toRead = (ARObject)PhysConstrs.Value;
			  if (toRead == null)
			  {
			    toRead = (ARObject)PhysConstrs.SetNew();
			  }
			  toRead.ReadFromXml(reader);
			  // Called after the child has read its content, so the reader is positioned for the
			  // next element check.
			  XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
			  // An absent element clears an existing child, so after reading the object matches
			  // the document.
			  if (PhysConstrs.Value != null)
			  {
			    PhysConstrs.Clear();
			  }
			}
			if (reader.IsStartElement("INTERNAL-CONSTRS", reader.NamespaceURI))
			{
			  ARObject toRead = (ARObject)InternalConstrs.Value;
			  if (toRead == null)
			  {
			    toRead = (ARObject)InternalConstrs.SetNew();
			  }
			  toRead.ReadFromXml(reader);
			  XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
			  if (InternalConstrs.Value != null)
			  {
			    InternalConstrs.Clear();
			  }
			}
		}
		/// <summary>
		/// Writes in the same order ReadFromXml expects, and skips null values, so a written
		/// element can be read back into the same state.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The getter is called twice here, and each call may go through the state manager.
			if (OpenAccessEnhancedGetconstrLevel(this).HasValue)
			{
			  // The invariant format keeps output independent of the current culture; for example
			  // a level of -3 is written as "-3".
			  writer.WriteElementString("CONSTR-LEVEL", OpenAccessEnhancedGetconstrLevel(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
			if (OpenAccessEnhancedGetphysConstrs(this) != null)
			{
			  writer.WriteStartElement("PHYS-CONSTRS");
			  // The child writes only its content; the wrapper element is opened and closed here.
			  OpenAccessEnhancedGetphysConstrs(this).WriteToXml(writer);
			  writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGetinternalConstrs(this) != null)
			{
			  writer.WriteStartElement("INTERNAL-CONSTRS");
			  OpenAccessEnhancedGetinternalConstrs(this).WriteToXml(writer);
			  writer.WriteEndElement();
			}
		}

		#region OpenAccess Enhancements
		/// <summary>
		/// Number of managed fields in ARObject; local slots are added to it. For example, if it
		/// were 5, constrLevel would be field 5, internalConstrs 6 and physConstrs 7.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
		#region ConstrLevel
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGetconstrLevel(DataConstrRule owner)
		{
			// For the level only, the state manager is consulted when the flags are positive;
			// otherwise the backing field is returned directly.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					// If the field is not loaded yet, the state manager supplies the value and
					// receives the in-memory one along with the request.
					if (!stateManager.IsLoaded(owner, fieldNo))
					{
						return stateManager.GetNullableField<int>(owner, fieldNo, owner.constrLevel);
					}
				}
			}
			return owner.constrLevel;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetconstrLevel(DataConstrRule owner, int? value)
		{
			// When the flags are nonzero and a state manager is attached, the write is handed over
			// with the old and new values and the field is not assigned here; otherwise the field
			// is set directly.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.constrLevel, value);
					return;
				}
			}
			owner.constrLevel = value;
		}
		#endregion
		#region InternalConstrs
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static InternalConstrs OpenAccessEnhancedGetinternalConstrs(DataConstrRule owner)
		{
			// Unlike the level getter, the object getters do not check the flags; an attached
			// state manager alone decides the route.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (InternalConstrs)stateManager.GetObjectField(owner, fieldNo, owner.internalConstrs);
				}
			}
			return owner.internalConstrs;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinternalConstrs(DataConstrRule owner, InternalConstrs value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// With a state manager attached, the old and new references are passed to
				// SetObjectField and the field is not assigned here.
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.internalConstrs, value);
				return;
			}
			owner.internalConstrs = value;
		}
		#endregion
		#region PhysConstrs
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static PhysConstrs OpenAccessEnhancedGetphysConstrs(DataConstrRule owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (PhysConstrs)stateManager.GetObjectField(owner, fieldNo, owner.physConstrs);
				}
			}
			return owner.physConstrs;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetphysConstrs(DataConstrRule owner, PhysConstrs value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.physConstrs, value);
				return;
			}
			owner.physConstrs = value;
		}
		#endregion
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Converts the absolute field number to a local slot. For example, with 5 inherited
			// fields, 6 maps to case 1. Negative results and results of 3 or more fall to the base
			// class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Replace pulls values from the state manager into the backing fields;
					// Provide, below, pushes them the other way.
					this.constrLevel = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 1:
					this.internalConstrs = (InternalConstrs)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2:
					this.physConstrs = (PhysConstrs)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Hands the current in-memory value to the state manager under the same slot
					// numbering as ReplaceField.
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.constrLevel);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.internalConstrs);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.physConstrs);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new DataConstrRule(); }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static DataConstrRule()
		{
			OpenAccessEnhancedSlotCount = 3;
			// Must run before any helper computes a field number, since every slot is offset by
			// this count.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// Array index must equal the slot used in the helpers and switches; reordering here
			// without changing them would bind values to the wrong fields.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataConstrRule).GetField("constrLevel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ConstrLevel");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataConstrRule).GetField("internalConstrs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "InternalConstrs");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataConstrRule).GetField("physConstrs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "PhysConstrs");
			System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
			System.Type defaultType = null;
			// Registers the type with its fields, its base type ARObject and the factory; no
			// default type is given.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DataConstrRule), defaultType, fields, baseType, OpenAccessEnhancedCreateInstance);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		new public static int OpenAccessEnhancedGetManagedFieldCount() { return 3 + OpenAccessEnhancedInheritedFieldCount; }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Attaches the state manager first and then replaces the flags; this overload does not
			// use the id argument in its body.
			DataConstrRule instance = new DataConstrRule();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			DataConstrRule instance = new DataConstrRule();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Only casts the base clone to this type and adds no field handling of its own.
			DataConstrRule clone = (DataConstrRule)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#endregion
	}
}
