/*
 * Stores two values for a diagnostic routine as a persisted entity: a routine type, either
 * ASYNCHRONOUS or SYNCHRONOUS, and an optional RID number. Both values live in private fields.
 * ReadFromXml, WriteToXml and the lazily built descriptors reach them through static get and set
 * helpers, which route through the persistence state manager whenever one is attached. XML reading
 * and writing run the base class first and then handle DIAG-ROUTINE-TYPE followed by RID-NUMBER.
 * The static constructor registers both fields with the persistence registry and numbers them
 * after the fields inherited from DiagnosticCapabilityElement.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.Reflection;
	using System.Xml;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;

	[Telerik.OpenAccess.PersistentAttribute()]
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 258)]
	public class DiagnosticRoutineNeeds : torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IDiagnosticRoutineNeeds, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IDiagnosticCapabilityElement, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IServiceNeeds, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		// Local persistent slot 0; its absolute field number is 0 plus
		// OpenAccessEnhancedInheritedFieldCount.
		private DiagnosticRoutineTypeEnum diagRoutineType;
		private IPrimitiveDescriptor<DiagnosticRoutineTypeEnum> diagRoutineTypeDescriptor;
		// Local persistent slot 1; null means no RID number, and WriteToXml then writes no
		// RID-NUMBER element.
		private uint? ridNumber;
		private IPrimitiveDescriptor<uint?> ridNumberDescriptor;
		// Count of managed fields in the base class, taken in the static constructor; adding it to
		// the local slot 0 or 1 gives the absolute field number the state manager uses.
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
		// OpenAccessEnhancedNewInstance overloads.
		[Obsolete("Only ORM purposes")]
		protected DiagnosticRoutineNeeds() : 
				base()
		{
		}

		// Builds a default name from the owner and DefaultName, then chains to the name-and-owner
		// constructor.
		public DiagnosticRoutineNeeds(BaseElement owner) : 
				this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		private static string DefaultName
		{
			get
			{
				return "DiagnosticRoutineNeeds";
			}
		}

		public DiagnosticRoutineNeeds(string name, BaseElement owner) : 
				base(name, owner)
		{
		}

		// Copy constructor reached through CreateElementForCopy; it adds nothing beyond what the
		// base copy does.
		protected DiagnosticRoutineNeeds(DiagnosticRoutineNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}

		[UncheckedGetter()]
		public IPrimitiveDescriptor<DiagnosticRoutineTypeEnum> DiagRoutineType
		{
			get
			{
				// Built once on first access and cached; the getter and setter lambdas cast the
				// owner back and call the static helpers, so reads and writes through the
				// descriptor pass through the state manager.
				if (this.diagRoutineTypeDescriptor == null)
				{
					PrimitiveDescriptor<DiagnosticRoutineTypeEnum>.Checks cks = new PrimitiveDescriptor<DiagnosticRoutineTypeEnum>.Checks();
					this.diagRoutineTypeDescriptor = new PrimitiveDescriptor<DiagnosticRoutineTypeEnum>("DiagRoutineType", this, (BaseElement owner) => OpenAccessEnhancedGetdiagRoutineType((DiagnosticRoutineNeeds)owner), (BaseElement owner, DiagnosticRoutineTypeEnum value) => OpenAccessEnhancedSetdiagRoutineType((DiagnosticRoutineNeeds)owner, value), cks, true, true);
				}
				return this.diagRoutineTypeDescriptor;
			}
		}

		[UncheckedGetter()]
		public IPrimitiveDescriptor<uint?> RidNumber
		{
			get
			{
				// Same lazy pattern as DiagRoutineType, but the last constructor flag is false
				// here rather than true.
				if (this.ridNumberDescriptor == null)
				{
					PrimitiveDescriptor<uint?>.Checks cks = new PrimitiveDescriptor<uint?>.Checks();
					this.ridNumberDescriptor = new PrimitiveDescriptor<uint?>("RidNumber", this, (BaseElement owner) => OpenAccessEnhancedGetridNumber((DiagnosticRoutineNeeds)owner), (BaseElement owner, uint? value) => OpenAccessEnhancedSetridNumber((DiagnosticRoutineNeeds)owner, value), cks, true, false);
				}
				return this.ridNumberDescriptor;
			}
		}

		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DiagnosticRoutineNeeds(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Resetting first means a missing DIAG-ROUTINE-TYPE element leaves the default value
			// rather than whatever the object held before.
			this.DiagRoutineType.Set(default(DiagnosticRoutineTypeEnum));
			if (reader.IsStartElement("DIAG-ROUTINE-TYPE", reader.NamespaceURI))
			{
				// An empty element without attributes is skipped, so the value stays at its
				// default.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					string s = reader.ReadElementContentAsString();
					// Only the exact upper-case texts match; any other text, for example
					// "synchronous", falls to the default branch and sets the default value.
					switch (s)
					{
						case "ASYNCHRONOUS":
							OpenAccessEnhancedSetdiagRoutineType(this, DiagnosticRoutineTypeEnum.ASYNCHRONOUS);
							break;
						case "SYNCHRONOUS":
							OpenAccessEnhancedSetdiagRoutineType(this, DiagnosticRoutineTypeEnum.SYNCHRONOUS);
							break;
						default:
							this.DiagRoutineType.Set(default(DiagnosticRoutineTypeEnum));
							break;
					}
				}
			}
			// Reset to null so an absent or empty RID-NUMBER element leaves no RID number.
			this.RidNumber.Set(null);
			if (reader.IsStartElement("RID-NUMBER", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// The element content is parsed by XmlReaderHelper.ReadCustomUInt and stored
					// through the descriptor.
					this.RidNumber.Set(XmlReaderHelper.ReadCustomUInt(reader));
				}
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// Only the two named members produce an element; a value that is neither member writes
			// no DIAG-ROUTINE-TYPE element.
			switch (OpenAccessEnhancedGetdiagRoutineType(this))
			{
				case DiagnosticRoutineTypeEnum.ASYNCHRONOUS:
					{
						writer.WriteElementString("DIAG-ROUTINE-TYPE", "ASYNCHRONOUS");
						break;
					}

				case DiagnosticRoutineTypeEnum.SYNCHRONOUS:
					{
						writer.WriteElementString("DIAG-ROUTINE-TYPE", "SYNCHRONOUS");
						break;
					}
			}
			uint? ridNumberValue = OpenAccessEnhancedGetridNumber(this);
			if (ridNumberValue.HasValue)
			{
				// Invariant formatting keeps the text culture-independent, so 4660 is written as
				// "4660" with no group separators.
				writer.WriteElementString("RID-NUMBER", ridNumberValue.Value.ToString(NumberFormatInfo.InvariantInfo));
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static DiagnosticRoutineTypeEnum OpenAccessEnhancedGetdiagRoutineType(DiagnosticRoutineNeeds owner)
		{
			// When flags are positive, a state manager is attached and slot 0 is not loaded, the
			// value is fetched from the manager as an int, with the current field passed along; in
			// every other case the field is returned directly.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					{
						return (DiagnosticRoutineTypeEnum)stateManager.GetField<int>(owner, fieldNumber, (int)owner.diagRoutineType);
					}
				}
			}
			return owner.diagRoutineType;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdiagRoutineType(DiagnosticRoutineNeeds owner, DiagnosticRoutineTypeEnum value)
		{
			// With nonzero flags and an attached manager, the write goes through SetField with the
			// old and new values as ints and returns early; otherwise the field is assigned
			// directly.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner.diagRoutineType, (int)value);
					return;
				}
			}
			owner.diagRoutineType = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static uint? OpenAccessEnhancedGetridNumber(DiagnosticRoutineNeeds owner)
		{
			// Same routing as the diagRoutineType getter, but for slot 1 and using the nullable
			// accessor, so a null value passes through unchanged.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					{
						return stateManager.GetNullableField<uint>(owner, fieldNumber, owner.ridNumber);
					}
				}
			}
			return owner.ridNumber;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetridNumber(DiagnosticRoutineNeeds owner, uint? value)
		{
			// Same routing as the diagRoutineType setter, with old and new values passed as
			// nullable uint.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<uint>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.ridNumber, value);
					return;
				}
			}
			owner.ridNumber = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Maps an absolute field number to a local slot. For example, if the base has 12
			// fields, number 12 refills diagRoutineType, 13 refills ridNumber, and anything else
			// goes to the base.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					{
						this.diagRoutineType = (DiagnosticRoutineTypeEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
						return;
					}

				case 1:
					{
						this.ridNumber = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
						return;
					}

				default:
					{
						base.OpenAccessEnhancedReplaceField(fieldNumber);
						return;
					}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Uses the same slot mapping as OpenAccessEnhancedReplaceField, but hands the current
			// field value to the state manager instead of taking one from it.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					{
						this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.diagRoutineType);
						return;
					}

				case 1:
					{
						this.OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.ridNumber);
						return;
					}

				default:
					{
						base.OpenAccessEnhancedProvideField(fieldNumber);
						return;
					}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory delegate handed to the persistence registry in the static constructor.
			return new DiagnosticRoutineNeeds();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static DiagnosticRoutineNeeds()
		{
			// Registration needs the inherited count and the two field descriptions in place
			// before RegisterType is called.
			OpenAccessEnhancedSlotCount = 2;
			OpenAccessEnhancedInheritedFieldCount = DiagnosticCapabilityElement.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			// The strings passed to GetField must match the private field names exactly; after a
			// rename GetField would find no field. The array order matches local slots 0 and 1.
			registryFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticRoutineNeeds).GetField("diagRoutineType", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DiagRoutineType");
			registryFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticRoutineNeeds).GetField("ridNumber", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "RidNumber");
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DiagnosticRoutineNeeds), null, registryFields, typeof(DiagnosticCapabilityElement), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// The total lets a derived class number its own fields after these two.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Both overloads create a bare instance, attach the given state manager and then
			// replace the flags, in that order.
			DiagnosticRoutineNeeds instance = new DiagnosticRoutineNeeds();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			DiagnosticRoutineNeeds instance = new DiagnosticRoutineNeeds();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// No extra handling follows the base memberwise clone; the two value-type fields are
			// copied along with it.
			DiagnosticRoutineNeeds instance = (DiagnosticRoutineNeeds)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
		}
	}
}
