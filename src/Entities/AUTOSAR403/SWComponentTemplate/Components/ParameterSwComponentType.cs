/*
 * Models a parameter software-component type: its P-ports accept only parameter interfaces, and it
 * adds three persisted lists: constant-mapping references, data-type-mapping references and owned
 * instantiation data-def props. Each list has a private backing field and a descriptor that is
 * built on first access. The descriptor reaches the field through static accessors that go through
 * the OpenAccess state manager when the object is attached to one, and touch the field directly
 * when it is not. ReadFromXml and WriteToXml handle the three lists after the base element, always
 * in the same fixed order. The static constructor registers the three fields with the persistence
 * registry, numbering them after the fields the base type manages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
	/// <summary>
	/// The SwComponentType can be configured as aParamterSwcType. Such types satisfy the needs of a parameter SWC and hence
	/// dispose support for measurement and calibration purpose.
	/// The aParameterSwcType defines as there is no Behavior defined within the SWC-Type only DataElements and Subtypes are allowed.
	/// As well the SwcInternalBehavior is fixed. 
	/// [PausedSince403:meta-var-spec-post-Rn] 
	/// [PausedSince403:Single parameter computation model] 
	/// </summary>
	[Telerik.OpenAccess.Persistent]
	[ContextID(101, 700, 240)]
	public class ParameterSwComponentType
		:
			SwComponentType,
			IParameterSwComponentType
	{
		/// <summary>
		/// Checks whether thegiven port interface is allowed as port
		/// interface of a <see cref="IParameterSwComponentType" />.
		/// Additional forthose elements the attribute
		/// <see cref="UncheckedGetterAttribute" />
		/// must be added.
		/// </summary>
		/// <param name="iface">
		/// The port interface to test
		/// </param>
		/// <returns>
		/// The check result, implicit convertible to bool
		/// </returns>
		internal override ElementCheckResult CheckSetInterfaceForPPort(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IPortInterface iface)
		{
			// The is-test also rejects null, so a missing interface fails the same way as a wrong
			// one. The two delegates defer building the message and the exception until the caller
			// asks for one, so a passing check builds neither.
			if (!(iface is IParameterInterface))
				return new ElementCheckResult(
					delegate(){ return torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.ParameterInterfaceOnlyMessage(); },
					delegate(){ return new torneTec.ZalmeRa.Entities.Exceptions.SwComponentTypeException(torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.ParameterInterfaceOnlyMessage()); });
			// No objection is recorded, so the interface is accepted.
			return ElementCheckResult.Empty;
		}

		#region Constructors and Destructor

		/// <summary>
		/// Constructor for ORM functions.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ParameterSwComponentType() {}

		/// <summary>
		/// Initializes new instance of the ParameterSwComponentType class.
		/// </summary>
		/// <param name="owner">
		/// The identifiable owner of this instance.
		/// </param>
		public ParameterSwComponentType(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		/// <summary>
		/// Base text that ElementNameHelper.CreateNewDefaultName receives from the owner-only
		/// constructor when it derives a name for a new instance under that owner.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string _Result = @"ParameterSwComponentType";
				return _Result;
			}
		}
		
		/// <summary>
		/// Initializes new instance of the ParameterSwComponentType class.
		/// </summary>
		/// <param name="name">
		/// The name of the entity.
		/// </param>
		/// <param name="owner">
		/// The identifiable owner of this instance.
		/// </param>
		public ParameterSwComponentType(string name, BaseElement owner)
			:base(name, owner) {}

		/// <summary>
		/// Initializes new instance of the ParameterSwComponentType class
		/// as a copy of the given source.
		/// </summary>
		/// <param name="source">
		/// The source to copy from.
		/// </param>
		/// <param name="newOwner">
		/// The target owner of the copy.
		/// </param>
		/// <param name="copyProtocol">
		/// The copy protocol for this element.
		/// </param>
		protected ParameterSwComponentType(ParameterSwComponentType source, IBaseElement newOwner,ICopyProtocol copyProtocol)
			:base(source, newOwner, copyProtocol) {}

		#endregion		

		/// <summary>
		/// Raw backing store of persisted references to constant mapping sets. Read and write it
		/// only through the OpenAccessEnhanced accessors below, so that values the state manager
		/// has not yet loaded are fetched first.
		/// </summary>
		private IList<ObjectReference> constantMappingRefs = new List<ObjectReference>();
		/// <summary>
		/// Cached descriptor, built by the ConstantMappingRefs getter on first use.
		/// </summary>
		private IORListDescriptor<IConstantSpecificationMappingSet> constantMappingRefsDesriptor;
		[UncheckedGetterAttribute()]
		public IORListDescriptor<IConstantSpecificationMappingSet> ConstantMappingRefs
		{
			get
			{
				// The descriptor is built once and reused. Its getter delegate calls
				// OpenAccessEnhancedGetconstantMappingRefs rather than reading the field, so every
				// list operation sees the persisted value.
				if (constantMappingRefsDesriptor == null)
				{
					// An empty Checks object: no extra validation is attached to adding or
					// removing entries.
					ORListDescriptor<IConstantSpecificationMappingSet>.Checks constantMappingRefsChecks = new ORListDescriptor<IConstantSpecificationMappingSet>.Checks();
					// UncheckedGetterAttribute is set, no readaccess check added
					IORListDescriptor<IConstantSpecificationMappingSet> _constantMappingRefsDesriptor = new ORListDescriptor<IConstantSpecificationMappingSet>("ConstantMappingRefs", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetconstantMappingRefs((ParameterSwComponentType)owner); }, constantMappingRefsChecks, true, null, 0, 255);
					constantMappingRefsDesriptor = _constantMappingRefsDesriptor;
				}
				return constantMappingRefsDesriptor;
			}
		}

		/// <summary>
		/// Backing store of persisted references to data type mapping sets. The same access rule
		/// applies as for constantMappingRefs.
		/// </summary>
		private IList<ObjectReference> dataTypeMappingRefs = new List<ObjectReference>();
		private IORListDescriptor<IDataTypeMappingSet> dataTypeMappingRefsDesriptor;
		[UncheckedGetterAttribute()]
		public IORListDescriptor<IDataTypeMappingSet> DataTypeMappingRefs
		{
			get
			{
				// Built lazily, in the same way as ConstantMappingRefs. The getter delegate goes
				// through the state-manager accessor for field slot 1.
				if (dataTypeMappingRefsDesriptor == null)
				{
					ORListDescriptor<IDataTypeMappingSet>.Checks dataTypeMappingRefsChecks = new ORListDescriptor<IDataTypeMappingSet>.Checks();
					// UncheckedGetterAttribute is set, no readaccess check added
					IORListDescriptor<IDataTypeMappingSet> _dataTypeMappingRefsDesriptor = new ORListDescriptor<IDataTypeMappingSet>("DataTypeMappingRefs", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetdataTypeMappingRefs((ParameterSwComponentType)owner); }, dataTypeMappingRefsChecks, true, null, 0, 255);
					dataTypeMappingRefsDesriptor = _dataTypeMappingRefsDesriptor;
				}
				return dataTypeMappingRefsDesriptor;
			}
		}

		/// <summary>
		/// Backing store of the owned InstantiationDataDefProps children. Unlike the two reference
		/// lists, these are full objects owned by this element.
		/// </summary>
		private IList<InstantiationDataDefProps> instantiationDataDefPropss = new List<InstantiationDataDefProps>();
		private ICreateableListDescriptor<IInstantiationDataDefProps> instantiationDataDefPropssDescriptor;
		public ICreateableListDescriptor<IInstantiationDataDefProps> InstantiationDataDefPropss
		{
			get
			{
				// Besides the getter, this creatable descriptor receives a factory delegate that
				// constructs a new InstantiationDataDefProps owned by this element. AddNew in
				// ReadFromXml relies on that factory.
				if (instantiationDataDefPropssDescriptor == null)
				{
					// Empty Checks: adding or removing entries runs no extra validation.
					CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps>.Checks instantiationDataDefPropssChecks = new CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps>.Checks();
					ICreateableListDescriptor<IInstantiationDataDefProps> _instantiationDataDefPropssDescriptor = new CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps>("InstantiationDataDefPropss", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetinstantiationDataDefPropss((ParameterSwComponentType)owner); }, delegate(BaseElement owner) {return new InstantiationDataDefProps((ParameterSwComponentType)owner);}, instantiationDataDefPropssChecks, true, null, 0, 255);
					instantiationDataDefPropssDescriptor = _instantiationDataDefPropssDescriptor;
				}
				return instantiationDataDefPropssDescriptor;
			}
		}
		#region CloneableEntity implementation
		
		/// <summary>
		/// Copy support: this delegates to the protected copy constructor, so the base type's copy
		/// logic and the copy protocol handle all state.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ParameterSwComponentType(this, newOwner, copyProtocol);
		}

		#endregion

		#region XmlDeserialization
		/// <summary>
		/// The base element is read first. The three sections are then matched strictly in this
		/// order: constant mappings, data type mappings, instantiation props. A section that
		/// appears out of order is not recognised by its IsStartElement test.
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Clearing first means a missing section leaves the list empty, and reading into an
			// existing object replaces its references instead of appending duplicates.
			ConstantMappingRefs.Clear();
			if (reader.IsStartElement("CONSTANT-MAPPING-REFS", reader.NamespaceURI))
			{
				// For an empty wrapper element there are no children to read, so the code goes
				// straight to skipping past the wrapper.
				if (!reader.IsEmptyElement)
				{
					// This steps into the wrapper and onto its first child. The loop ends only at
					// the wrapper's end tag, so each ReadObjectReferenceContent call has to
					// consume one whole reference element.
					reader.Read(); 
					reader.MoveToContent();
					while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						string _reference;
						string _path;
						// The reference object is stored together with the path and reference text
						// reported by the out parameters.
						ConstantMappingRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out _path, out _reference), _path, _reference);
					}
				}
				// This moves the reader past the wrapper's end, so the next IsStartElement test
				// sees the following sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			// Same pattern as the constant mappings, applied to the data type mapping references.
			DataTypeMappingRefs.Clear();
			if (reader.IsStartElement("DATA-TYPE-MAPPING-REFS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					reader.Read(); 
					reader.MoveToContent();
					while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						string _reference;
						string _path;
						DataTypeMappingRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out _path, out _reference), _path, _reference);
					}
				}
				XmlReaderHelper.SkipOutToNext(reader);
			}
			// Cleared before reading, so that a missing section leaves no children from an earlier
			// state.
			InstantiationDataDefPropss.Clear();
			if (reader.IsStartElement("INSTANTIATION-DATA-DEF-PROPSS", reader.NamespaceURI))
			{
				// An empty wrapper with no attributes is skipped. The method returns here because
				// this is the last section it reads.
				if (reader.IsEmptyElement && (!reader.HasAttributes))
				{
					XmlReaderHelper.SkipOutToNext(reader);
					return;
				}
				reader.Read(); 
				reader.MoveToContent();
				while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					// AddNew creates the child through the descriptor's factory, so it is already
					// owned by this element. It is then filled from the current child element.
					torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject ea = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)InstantiationDataDefPropss.AddNew();
					ea.ReadFromXml(reader);
					// This advances past the child just read, so the loop's EndElement test sees
					// either the next child or the wrapper's end tag.
					XmlReaderHelper.SkipOutToNext(reader);
				}
				XmlReaderHelper.SkipOutToNext(reader);
			}
		}
		#endregion

		#region XmlSerialization

		/// <summary>
		/// The write order matches the read order in ReadFromXml. If the order changes in one
		/// method, it must change in the other, or a round trip drops sections.
		/// </summary>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			
			// A wrapper is written only when the list has entries, which matches the read side
			// treating a missing section as empty. The test uses the count alone, before any
			// export paths are checked.
			if (OpenAccessEnhancedGetconstantMappingRefs(this).Count > 0)
			{
				writer.WriteStartElement("CONSTANT-MAPPING-REFS");
				
				// References are taken through the state-manager accessor, so lists that are not
				// yet loaded are fetched before being written.
				foreach(ObjectReference _reference in OpenAccessEnhancedGetconstantMappingRefs(this))
				{
					ObjectReferenceState _state = _reference.ReferenceState;
					ARPathExportInformation _ei = _state.ExportInformation;
					string _path = _ei.Path;
					// Only references whose export information carries a non-empty path produce a
					// CONSTANT-MAPPING-REF element. The rest are left out of the output.
					if (!String.IsNullOrEmpty(_path))
						XmlReaderHelper.WriteObjectReference(writer, _reference, "CONSTANT-MAPPING-REF");
				}
				
				writer.WriteEndElement();
			}
			
			if (OpenAccessEnhancedGetdataTypeMappingRefs(this).Count > 0)
			{
				writer.WriteStartElement("DATA-TYPE-MAPPING-REFS");
				
				foreach(ObjectReference _reference in OpenAccessEnhancedGetdataTypeMappingRefs(this))
				{
					// Same path filter as for constant mappings, producing DATA-TYPE-MAPPING-REF
					// elements.
					if (!String.IsNullOrEmpty(_reference.ReferenceState.ExportInformation.Path))
						XmlReaderHelper.WriteObjectReference(writer, _reference, "DATA-TYPE-MAPPING-REF");
				}
				
				writer.WriteEndElement();
			}

			// Each child is wrapped here in its own INSTANTIATION-DATA-DEF-PROPS element, and
			// value.WriteToXml fills in its contents. The read side expects exactly this
			// one-element-per-child nesting.
			if (InstantiationDataDefPropss.Count > 0)
			{
				writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS");
				foreach(InstantiationDataDefProps value in InstantiationDataDefPropss)
				{
					writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS");
					value.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		#endregion

		#region OpenAccess enhanced members, do not use
#pragma warning disable 108, 1591
		/// <summary>
		/// The number of persisted fields managed by the base type chain. This class's three fields
		/// are numbered after them. For example, if the base manages 10 fields, the fields here are
		/// 10, 11 and 12.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// The number of persisted fields declared by this class itself.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetconstantMappingRefs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType owner)
		{
			// A null state manager means the object is not attached to persistence, so the field
			// is returned as it stands.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 0 relative to this class. Adding the inherited count gives the absolute
				// field number the state manager uses.
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				// When the field is not yet loaded, the state manager supplies the value,
				// receiving the current field as its starting value. Otherwise the field already
				// holds the value.
				if (!stateManager.IsLoaded(owner, fieldNo))
					return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)stateManager.GetObjectField(owner, fieldNo, owner.constantMappingRefs);
			}
			return owner.constantMappingRefs;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetconstantMappingRefs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			// When attached, the change goes through SetObjectField so the state manager sees it,
			// receiving both the old and the new list. When detached, the field is assigned
			// directly.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.constantMappingRefs, value);
			else
				owner.constantMappingRefs = value;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetdataTypeMappingRefs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 1 relative to this class, the data type mapping references.
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)stateManager.GetObjectField(owner, fieldNo, owner.dataTypeMappingRefs);
			}
			return owner.dataTypeMappingRefs;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataTypeMappingRefs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			// Same set pattern as for constantMappingRefs, using slot 1.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.dataTypeMappingRefs, value);
			else
				owner.dataTypeMappingRefs = value;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps> OpenAccessEnhancedGetinstantiationDataDefPropss(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 2 relative to this class, the instantiation data-def props.
				int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps>)stateManager.GetObjectField(owner, fieldNo, owner.instantiationDataDefPropss);
			}
			return owner.instantiationDataDefPropss;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinstantiationDataDefPropss(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps> value)
		{
			// Same set pattern, using slot 2.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.instantiationDataDefPropss, value);
			else
				owner.instantiationDataDefPropss = value;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The absolute number is converted to this class's relative slot. Numbers outside 0 to
			// 2, including the base's lower numbers that give negative results, fall through to
			// the base implementation.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The field is overwritten with the value the state manager supplies for this
					// slot, for example after loading.
					this.constantMappingRefs = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 1:
					this.dataTypeMappingRefs = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 2:
					this.instantiationDataDefPropss = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
			}
			// Reached only for field numbers this class does not own.
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// The mirror of ReplaceField: the current value of the field is handed to the state
			// manager. The relative slot numbers must stay the same in both switches and in the
			// accessors.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.constantMappingRefs);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataTypeMappingRefs);
					return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.instantiationDataDefPropss);
					return;
			}
			// Fields this class does not own are left to the base type.
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}
		/// <summary>
		/// Factory passed to the registry, which builds an empty instance through the ORM-only
		/// constructor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType();
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static ParameterSwComponentType()
		{
			OpenAccessEnhancedSlotCount = 3;
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.SwComponentType.OpenAccessEnhancedGetManagedFieldCount();
			// The array order must match the relative slot numbers used in the accessors and
			// switches. The field-name strings must match the private field names exactly, because
			// they are looked up by reflection.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType).GetField("constantMappingRefs", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ConstantMappingRefs");
			fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType).GetField("dataTypeMappingRefs", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DataTypeMappingRefs");
			fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType).GetField("instantiationDataDefPropss", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "InstantiationDataDefPropss");
			// The type is registered with SwComponentType as its persistent base, and with the
			// factory above for creating instances.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType), null, fields, typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.SwComponentType), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedInheritedFieldCount + 3;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType obj = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType();
			// The state manager is attached before the flags are set, so the new object is bound
			// to persistence from the start.
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType obj = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}
		#pragma warning disable 108

		/// <summary>
		/// For internal use only.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Cloning is left to the base implementation. This override only casts the result to
			// this type, with no extra handling for the three list fields.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType clone = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ParameterSwComponentType)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}

		#pragma warning restore 108, 1591
		#endregion
	}
}
