#pragma warning disable 1591

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption {
	using System;
	using Telerik.OpenAccess;
	
	using System.Reflection;
	
	using System.ComponentModel;
	using System.Xml;
	using System.Xml.Schema;

	using Globalization = System.Globalization;
	
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	
	[Persistent()]
	[ContextIDAttribute(101,700,347)]
	public class WorstCaseStackUsage : StackUsage, IWorstCaseStackUsage {
		private System.Nullable<uint> memoryConsumption;
		private IPrimitiveDescriptor<System.Nullable<uint>> memoryConsumptionDescriptor;
		
		#region OpenAccess flagging and slot management code
		private static  readonly int OpenAccessEnhancedInheritedFieldCount;

		private static  readonly int OpenAccessEnhancedSlotCount;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// Field numbers are global across the class hierarchy, so subtracting the inherited
			// count maps this class's single field to 0. For example, if StackUsage manages 4
			// fields, field number 4 is memoryConsumption and numbers 0 to 3 go to the base.
			switch (fieldNumber - WorstCaseStackUsage.OpenAccessEnhancedInheritedFieldCount) {
				case 0:
				this.memoryConsumption = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.UInt32>(this, fieldNumber);
				break;
				default:
				base.OpenAccessEnhancedReplaceField(fieldNumber);
				break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch (fieldNumber - WorstCaseStackUsage.OpenAccessEnhancedInheritedFieldCount) {
				case 0:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.UInt32>(this, fieldNumber, this.memoryConsumption);
				break;
				default:
				base.OpenAccessEnhancedProvideField(fieldNumber);
				break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			// This uses the ORM-only constructor, so the instance has no name or owner until the
			// ORM fills its fields.
			return new WorstCaseStackUsage();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		static WorstCaseStackUsage() {
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			fieldInfos[0] = 
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WorstCaseStackUsage).GetField("memoryConsumption", BindingFlags.FlattenHierarchy | BindingFlags.NonPublic| BindingFlags.Instance), false, true, false, "MemoryConsumption");
			WorstCaseStackUsage.OpenAccessEnhancedSlotCount = 1;
			// InheritedFieldCount must come from StackUsage before any field number is handled.
			// GetManagedFieldCount then reports 1 + that count so that subclasses place their own
			// fields after this one.
			WorstCaseStackUsage.OpenAccessEnhancedInheritedFieldCount = StackUsage.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(WorstCaseStackUsage), null, fieldInfos, typeof(StackUsage), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			WorstCaseStackUsage pc = new WorstCaseStackUsage();
			// The state manager is attached before the flags are replaced, so that the flag update
			// can see it.
			pc.OpenAccessEnhancedReplaceStateManager(stateManager);
			pc.OpenAccessEnhancedReplaceFlags();
			return pc;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			WorstCaseStackUsage pc = new WorstCaseStackUsage();
			pc.OpenAccessEnhancedReplaceStateManager(stateManager);
			pc.OpenAccessEnhancedReplaceFlags();
			return pc;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			WorstCaseStackUsage pc = (WorstCaseStackUsage)base.OpenAccessEnhancedMemberwiseClone();
			return pc;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<uint> OpenAccessEnhancedGetmemoryConsumption (WorstCaseStackUsage owner) {
			// The field goes through the state manager only when flags are positive and the field
			// is not yet loaded. Otherwise the in-memory value is returned directly, which is
			// always the case for an instance with no state manager.
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int pos = 0 + WorstCaseStackUsage.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, pos)) {
						return sm.GetNullableField<System.UInt32>(owner, pos, owner.memoryConsumption);
					}
				}
			}
			return owner.memoryConsumption;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmemoryConsumption(WorstCaseStackUsage owner, System.Nullable<uint> value) {
			// This test is != 0 while the getter tests > 0, so negative flags also route writes to
			// the state manager when one is attached.
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// The state manager receives both the old and the new value and does the store
					// itself. The return skips the direct assignment below.
					sm.SetNullableField<System.UInt32>(owner, 0 + WorstCaseStackUsage.OpenAccessEnhancedInheritedFieldCount, owner.memoryConsumption, value);
					return;
				}
			}
			owner.memoryConsumption = value;
		}
		#endregion

		/// <summary>
		/// This constructor is intended for ORM purposes only.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected WorstCaseStackUsage() {}
		
		
		/// <summary>
		/// Constructs a <see cref="WorstCaseStackUsage"/> with all required properties initialized.
		/// </summary>
		/// <param name="owner">The owner of the new <see cref="WorstCaseStackUsage"/></param>
		public WorstCaseStackUsage(BaseElement owner):this(
				ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {}
		
		/// <summary>
		/// Gets the default name of a new instance.
		/// </summary>
		private static String DefaultName {
			get {
				String result = "WorstCaseStackUsage";
				return result;
			}
		}
		
		/// <summary>
		/// Constructs a <see cref="WorstCaseStackUsage"/> with all required properties initialized.
		/// </summary>
		/// <param name="name">The name of the new <see cref="WorstCaseStackUsage"/>.</param>
		/// <param name="owner">The owner of the new <see cref="WorstCaseStackUsage"/></param>
		public WorstCaseStackUsage(String name, BaseElement owner) : base(name, owner) {
		}

       	/// <summary>
		/// If called on a copy the source is passed as first parameter and it is expected that you can restore the link here.
		/// </summary>
		/// <param name="source">Reference to the source object</param>
		/// <param name="newOwner">The owner of this new object which is a copy of source</param>
		/// <param name="copyProtocol">The specific copy protocol that is used to copy source</param> 
		/// <remarks>If overriding please call the base constructor</remarks>
		protected WorstCaseStackUsage(WorstCaseStackUsage source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {

		}

		/// <summary>
		/// Gets the descriptor for the <see cref="MemoryConsumption"/> property.
		/// This descriptor can e.g. be used to get or manage meta information about this property.
		/// </summary>
		/// <value>This value is never <c>null</c>.</value>
		[UncheckedGetterAttribute()]
		public IPrimitiveDescriptor<System.Nullable<uint>> MemoryConsumption {
			get {
				// The descriptor is built on first access and then reused for the life of this
				// instance. Its getter and setter go through the ORM accessors, so they respect
				// lazy loading.
				if (this.memoryConsumptionDescriptor == null) {
					PrimitiveDescriptor<System.Nullable<uint>>.Checks myChecks =
						new PrimitiveDescriptor<System.Nullable<uint>>.Checks();
					PrimitiveDescriptor<System.Nullable<uint>> result =
						new PrimitiveDescriptor<System.Nullable<uint>>("MemoryConsumption", this, (owner) => OpenAccessEnhancedGetmemoryConsumption((WorstCaseStackUsage)owner), (owner, value)=> OpenAccessEnhancedSetmemoryConsumption((WorstCaseStackUsage)owner, value), myChecks, true, true);
					this.memoryConsumptionDescriptor = result;
				}
				return this.memoryConsumptionDescriptor;
			}
		}

		#region CopyFramework

		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
			// A new WorstCaseStackUsage is built so that the copy keeps this concrete type and not
			// the base StackUsage.
			WorstCaseStackUsage result = new WorstCaseStackUsage(this, newOwner, copyProtocol);
			return result;
		}

		#endregion

		#region XmlSerialization framework

		/// <summary>
		/// Fills this instance with data found in the XML file read with the given <paramref name="reader"/>.
		/// </summary>
		/// <param name="reader">A reader for XML files. Must not be <see langword="null"/>. ASAM-compliant.</param>
		/// <param name="header">Header fields that were already read. Must not be <see langword="null"/>.</param>
		public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
			base.ReadFromXml(reader, header);
		
			// The value is cleared first so that a document without MEMORY-CONSUMPTION leaves it
			// null rather than keeping an earlier value. It runs after the base read because the
			// reader must already be past the inherited elements.
			MemoryConsumption.Set(null);
			
			// read (optional)
			if (reader.IsStartElement("MEMORY-CONSUMPTION", reader.NamespaceURI)) {
				// An empty element without attributes carries no number and is skipped, so the
				// value stays null.
				if (reader.IsEmptyElement && !reader.HasAttributes) {
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				} else {
					MemoryConsumption.Set(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(reader));
				}
			}
		}
		
		/// <summary>
		/// Writes this instance to the given <paramref name="writer"/>.
		/// </summary>
		/// <param name="writer">Must not be <see langword="null"/>. ASAM-compliant.</param>
		public override void WriteToXml(XmlWriter writer) {
			base.WriteToXml(writer);

			// write (optional)
			System.Nullable<uint> memoryConsumptionValue = OpenAccessEnhancedGetmemoryConsumption(this);
			if (null != memoryConsumptionValue) writer.WriteElementString("MEMORY-CONSUMPTION", memoryConsumptionValue.Value.ToString(Globalization.NumberFormatInfo.InvariantInfo));
		}

		#endregion
	}
}
#pragma warning restore 1591
