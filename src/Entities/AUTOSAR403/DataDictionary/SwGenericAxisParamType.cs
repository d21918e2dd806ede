/*
 * Defines a persistent model element that carries one optional data-constraint reference on top of
 * everything Identifiable provides. The reference is stored in the private dataConstrRef field.
 * Callers reach it through the lazily built DataConstrRef descriptor, whose delegates call the
 * static OpenAccessEnhancedGet/Set methods so that a Telerik OpenAccess state manager, when
 * attached, mediates reads and writes. XML import and export run the base class step first and
 * then handle the single DATA-CONSTR-REF element. The static constructor registers the type and
 * its one field with the OpenAccess registry, numbering that field after the fields Identifiable
 * manages.
 */
using System;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
	[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 372)]
	[global::Telerik.OpenAccess.PersistentAttribute()]
	public class SwGenericAxisParamType : global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwGenericAxisParamType, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, global::System.IComparable<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId
	{
		// Backing store for the reference. Normal code reads and writes it through the static
		// OpenAccessEnhanced accessors so a state manager sees the access. ReplaceField and
		// ProvideField touch it directly because the state manager is the caller there.
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference dataConstrRef;
		// Cached descriptor, null until DataConstrRef is first read.
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr> dataConstrRefDescriptor;
		
		// Creates a bare instance that the state manager fills afterwards. It is used by
		// OpenAccessEnhancedCreateInstance and both NewInstance overloads.
		[global::System.Obsolete("Only ORM purposes")]
		protected SwGenericAxisParamType() : 
				base()
		{
		}
		// Asks ElementNameHelper for a default name under the owner, based on the DefaultName
		// text, then defers to the named constructor.
		public SwGenericAxisParamType(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
				this(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}
		private static string DefaultName
		{
			get
			{
				string name = "SwGenericAxisParamType";
				return name;
			}
		}
		public SwGenericAxisParamType(string name, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
				base(name, owner)
		{
		}
		// Reached through CreateElementForCopy. The body adds nothing; the source, new owner and
		// copy protocol all go to the base constructor.
		protected SwGenericAxisParamType(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr> DataConstrRef
		{
			get
			{
				// The descriptor is built on first access and the same instance is returned on
				// later calls.
				if ((this.dataConstrRefDescriptor == null))
				{
					global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr>.Checks checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr>.Checks();
					// Each delegate casts the owner back to this type and calls the static
					// accessor, so reads and writes made through the descriptor consult the state
					// manager when one is attached.
					global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr> localDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr>("DataConstrRef", this, delegate(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
								{
									return OpenAccessEnhancedGetdataConstrRef(((global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType)(owner)));
								}, delegate(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
								{
									OpenAccessEnhancedSetdataConstrRef(((global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType)(owner)), value);
								}, checks, true, false);
					this.dataConstrRefDescriptor = localDescriptor;
				}
				return this.dataConstrRefDescriptor;
			}
		}
		
		// Copies of this element keep their concrete type because this override routes through the
		// protected copy constructor.
		public override global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType(this, newOwner, copyProtocol);
		}
		
		public override void ReadFromXml(global::System.Xml.XmlReader reader, global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// The base content is read first, so the reader is already positioned where the
			// optional DATA-CONSTR-REF element may start.
			base.ReadFromXml(reader, header);
			// Clearing before the check means that if the element is absent, the descriptor is
			// left cleared rather than keeping its prior contents.
			this.DataConstrRef.Clear();
			// The element is optional. It is matched in the reader's current namespace, the same
			// one as the surrounding content.
			if (reader.IsStartElement("DATA-CONSTR-REF", reader.NamespaceURI))
			{
				string path;
				string entityTypeContext;
				// Arguments are evaluated left to right, so ReadObjectReferenceContent fills path
				// and entityTypeContext before those variables are passed to Set.
				this.DataConstrRef.Set(global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out entityTypeContext), path, entityTypeContext);
			}
		}
		
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			// With no reference object, nothing is written after the base content.
			if ((OpenAccessEnhancedGetdataConstrRef(this) != null))
			{
				// A reference whose export path is null or empty is also skipped. Such a reference
				// therefore leaves no DATA-CONSTR-REF element in the output.
				if ((string.IsNullOrEmpty(OpenAccessEnhancedGetdataConstrRef(this).ReferenceState.ExportInformation.Path) == false))
				{
					global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetdataConstrRef(this), "DATA-CONSTR-REF");
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetdataConstrRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType owner)
		{
			// The state manager is null when the object is not attached, and the field is then
			// returned as stored.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null))
			{
				// The field is numbered after the inherited ones. If Identifiable reported 12
				// managed fields, dataConstrRef would be field 12.
				int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
				// If the field is already loaded, the stored value is returned. Otherwise the
				// state manager supplies it, receiving the current field value as well.
				if ((sm.IsLoaded(owner, fieldNumber) == false))
				{
					return ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(sm.GetObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber, owner.dataConstrRef)));
				}
			}
			return owner.dataConstrRef;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataConstrRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null))
			{
				// The state manager receives both the old and the new value. This branch does not
				// assign the field itself.
				sm.SetObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (0 + OpenAccessEnhancedInheritedFieldCount), owner.dataConstrRef, value);
			}
			else
			{
				owner.dataConstrRef = value;
			}
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The inherited count is subtracted so that 0 means this class's field. With 12
			// inherited fields, field 12 maps to case 0, and field 5 maps to -7 and falls to the
			// base class.
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					// The field is assigned directly because the state manager is the one
					// supplying the value. Going through the setter would hand it straight back.
					this.dataConstrRef = ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					// The current stored value is handed to the state manager without any load
					// check.
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataConstrRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory passed to RegisterType in the static constructor so the registry can create
			// empty instances.
			return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType();
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const int OpenAccessEnhancedSlotCount = 1;
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static SwGenericAxisParamType()
		{
			// This count is computed before registration, and the field-number arithmetic in every
			// accessor depends on it.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] declaredFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// The reflected name must match the private field exactly, because GetField returns
			// null for an unknown name. "DataConstrRef" is passed alongside it.
			declaredFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType).GetField("dataConstrRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DataConstrRef");
			global::System.Type baseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
			// No interface type is registered for this class; only the concrete type, its one
			// field, its base type and the factory are passed.
			global::System.Type interfaceType = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType), interfaceType, declaredFields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType.OpenAccessEnhancedCreateInstance));
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Adds this class's one field to the inherited count. With 12 inherited fields this
			// returns 13, which a derived class would use as its own offset.
			return (1 + OpenAccessEnhancedInheritedFieldCount);
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Both overloads build the object the same way.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType persistenceCapable = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType();
			// The state manager is attached before the flags are replaced.
			persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
			persistenceCapable.OpenAccessEnhancedReplaceFlags();
			return persistenceCapable;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType persistenceCapable = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType();
			persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
			persistenceCapable.OpenAccessEnhancedReplaceFlags();
			return persistenceCapable;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// The base clone is cast to this type, so it must be an instance of this class. No
			// further fields are set before it is returned.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType clone = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwGenericAxisParamType)(base.OpenAccessEnhancedMemberwiseClone()));
			return clone;
		}
	}
}
