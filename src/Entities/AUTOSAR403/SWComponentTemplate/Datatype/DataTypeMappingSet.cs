using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
	/// <summary>
	/// This meta-class collects the mappings between application data types and
	/// implementation data types as well as the mode request type maps.
	/// </summary>
	[Persistent]
	[ContextID(101, 700, 227)]
	public class DataTypeMappingSet : ARElement, IDataTypeMappingSet
	{
		#region Fields

		private ICreateableListDescriptor<IDataTypeMap> dataTypeMapsDescriptor;
		private ICreateableListDescriptor<IModeRequestTypeMap> modeRequestTypeMapsDescriptor;

		private IList<DataTypeMap> dataTypeMaps = new List<DataTypeMap>();
		private IList<ModeRequestTypeMap> modeRequestTypeMaps = new List<ModeRequestTypeMap>();

		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion Fields
		
		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DataTypeMappingSet"/> class.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected DataTypeMappingSet()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataTypeMappingSet"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="BaseElement"/> that is the owner of the new element to create (parent in containment hierarchy).</param>
		public DataTypeMappingSet(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataTypeMappingSet"/> class.
		/// </summary>
		/// <param name="name">The name of the object.</param>
		/// <param name="owner">The <see cref="BaseElement"/> that is the owner of the new element to create (parent in containment hierarchy).</param>
		public DataTypeMappingSet(string name, BaseElement owner)
			: base(name, owner)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DataTypeMappingSet" /> class.
		/// </summary>
		/// <param name="source">The source for the copy operation.</param>
		/// <param name="newOwner">The new owner of the copy.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <remarks>
		/// This constructor is part of the internal copy mechanism and is not for public use. For more details about copying see the developer's guide.
		/// </remarks>
		protected DataTypeMappingSet(DataTypeMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion Constructors and Destructors

		#region Properties

		/// <summary>
		/// Gets the default name for new instances.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				return "DataTypeMappingSet";
			}
		}

		/// <summary>
		/// List of mappings between ApplicationDataTypes and ImplementationDataTypes.
		/// No sorting form the source has to be guaranteed hence a client needs to filter through all DataTypeMaps to determine what to display.
		/// </summary>
		public ICreateableListDescriptor<IDataTypeMap> DataTypeMaps
		{
			get
			{
				// The descriptor is created on first use and then reused. It reaches the list
				// through the enhanced getter, so persistent instances load the list through the
				// ORM state manager.
				if (this.dataTypeMapsDescriptor == null)
				{
					this.dataTypeMapsDescriptor = new CreateableListDescriptor<IDataTypeMap, DataTypeMap>(
						"DataTypeMaps",
						this,
						(owner) => OpenAccessEnhancedGetdataTypeMaps((DataTypeMappingSet)owner),
						(owner) => new DataTypeMap((DataTypeMappingSet)owner),
						new CreateableListDescriptor<IDataTypeMap, DataTypeMap>.Checks(),
						true,
						null,
						0,
						255);
				}

				return this.dataTypeMapsDescriptor;
			}
		}
		
		/// <summary>
		/// List of ModeRequestTypeMaps
		/// </summary>
		public ICreateableListDescriptor<IModeRequestTypeMap> ModeRequestTypeMaps
		{
			get
			{
				// Created on first use like DataTypeMaps and reaches the list through the enhanced
				// getter for the same reason.
				if (this.modeRequestTypeMapsDescriptor == null)
				{
					this.modeRequestTypeMapsDescriptor = new CreateableListDescriptor<IModeRequestTypeMap, ModeRequestTypeMap>(
						"ModeRequestTypeMaps",
						this,
						(owner) => OpenAccessEnhancedGetmodeRequestTypeMaps((DataTypeMappingSet)owner),
						(owner) => new ModeRequestTypeMap((DataTypeMappingSet)owner),
						new CreateableListDescriptor<IModeRequestTypeMap, ModeRequestTypeMap>.Checks(),
						true,
						null,
						0,
						255);
				}

				return this.modeRequestTypeMapsDescriptor;
			}
		}
		
		#endregion Properties

		#region Methods
		
		/// <summary>
		/// Creates an instance of the object for the copy operation.
		/// </summary>
		/// <param name="newOwner">The <see cref="IBaseElement" /> which should be the owner (parent in containment hierarchy) of the created element.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <remarks>
		/// Note that you must not change the owner of the created element to prevent damaging the model.
		/// </remarks>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy constructor passes the copy protocol to the base class, which carries out
			// the copy; this override only makes sure the copy has this concrete type.
			return new DataTypeMappingSet(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads the object recursively from the XML reader. The reader has to be positioned at the head of the object.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="header">The header with information of the persisted version and stored context.</param>
		/// <exception cref="System.InvalidOperationException">The reader is not positioned in a valid position.</exception>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			((IListDescriptor<IDataTypeMap>)DataTypeMaps).Clear();
			// The XML must give DATA-TYPE-MAPS before MODE-REQUEST-TYPE-MAPS; each is checked
			// once, in this order, so a reversed order leaves the later one unread.
			if (reader.IsStartElement("DATA-TYPE-MAPS", reader.NamespaceURI))
			{
				// A self-closing container with no attributes has no children and no end tag, so
				// it is skipped as a whole instead of entering the loop below.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					reader.SkipOutToNext();
				}
				else
				{
					// Step past the container start tag onto its first child, skipping whitespace
					// and comments.
					reader.Read();
					reader.MoveToContent();
					// Each pass adds one new map to the list, lets it read its own content, then
					// moves to the next sibling, until the container end tag is reached.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						ARObject arObject = (ARObject)DataTypeMaps.AddNew();
						arObject.ReadFromXml(reader);
						reader.SkipOutToNext();
					}

					// Leaves the container end tag so the reader sits at whatever element follows.
					reader.SkipOutToNext();
				}
			}
	
			((IListDescriptor<IModeRequestTypeMap>)ModeRequestTypeMaps).Clear();
			// Same pattern as DATA-TYPE-MAPS; this element is optional, so the list stays empty
			// when it is absent.
			if (reader.IsStartElement("MODE-REQUEST-TYPE-MAPS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					reader.SkipOutToNext();
					return;
				}
				else
				{
				    reader.Read();
				    reader.MoveToContent();
				    while (reader.NodeType != XmlNodeType.EndElement)
				    {
				        ARObject arObject = (ARObject)ModeRequestTypeMaps.AddNew();
				        arObject.ReadFromXml(reader);
				        reader.SkipOutToNext();
				    }
				
				    reader.SkipOutToNext();
				}
			}
		}
		
		/// <summary>
		/// Writes the object recursively to an XML writer.
		/// </summary>
		/// <param name="writer">The writer.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// An empty list writes no container at all; reading that back clears the list, so an
			// empty list survives a round trip.
			if (((IListDescriptor<IDataTypeMap>)DataTypeMaps).Count > 0)
			{
				writer.WriteStartElement("DATA-TYPE-MAPS");
				// Each map is wrapped in its own DATA-TYPE-MAP element here, so the map writes
				// only its content.
				foreach (DataTypeMap dataTypeMap in (IEnumerable < IDataTypeMap >)DataTypeMaps)
				{
					writer.WriteStartElement("DATA-TYPE-MAP");
					dataTypeMap.WriteToXml(writer);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}
			
			if (((IListDescriptor<IModeRequestTypeMap>)ModeRequestTypeMaps).Count > 0)
			{
				writer.WriteStartElement("MODE-REQUEST-TYPE-MAPS");
				foreach (ModeRequestTypeMap modeRequestTypeMap in (IEnumerable < IModeRequestTypeMap >)ModeRequestTypeMaps)
				{
					writer.WriteStartElement("MODE-REQUEST-TYPE-MAP");
					modeRequestTypeMap.WriteToXml(writer);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<DataTypeMap> OpenAccessEnhancedGetdataTypeMaps(DataTypeMappingSet owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Field numbers are local slots offset by the field count of ARElement. For
				// example, if ARElement manages 10 fields, dataTypeMaps is field 10 and
				// modeRequestTypeMaps is field 11. The local slot 0 must match fields[0] in the
				// static constructor.
				int __index = 0 + OpenAccessEnhancedInheritedFieldCount;
				// For a managed instance whose field is not loaded yet, the state manager supplies
				// the value; transient instances with no state manager always use the backing
				// field.
				if (!stateManager.IsLoaded((PersistenceCapable)owner, __index))
				{
					return (IList<DataTypeMap>)stateManager.GetObjectField((PersistenceCapable)owner, __index, owner.dataTypeMaps);
				}
			}

			return owner.dataTypeMaps;
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataTypeMaps(DataTypeMappingSet owner, IList<DataTypeMap> value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// For a managed instance the write goes through the state manager, which is given
				// both the old list and the new one; only a transient instance assigns the field
				// directly.
				stateManager.SetObjectField(
					(PersistenceCapable)owner,
					0 + OpenAccessEnhancedInheritedFieldCount,
					owner.dataTypeMaps,
					value);
			}
			else
			{
				owner.dataTypeMaps = value;
			}
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<ModeRequestTypeMap> OpenAccessEnhancedGetmodeRequestTypeMaps(DataTypeMappingSet owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 1 must stay in step with fields[1] in the static constructor and with case
				// 1 in ReplaceField and ProvideField.
				int __index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((PersistenceCapable)owner, __index))
				{
					return (IList<ModeRequestTypeMap>)stateManager.GetObjectField((PersistenceCapable)owner, __index, owner.modeRequestTypeMaps);
				}
			}

			return owner.modeRequestTypeMaps;
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmodeRequestTypeMaps(DataTypeMappingSet owner, IList<ModeRequestTypeMap> value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(
					(PersistenceCapable)owner,
					1 + OpenAccessEnhancedInheritedFieldCount,
					owner.modeRequestTypeMaps,
					value);
			}
			else
			{
				owner.modeRequestTypeMaps = value;
			}
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Numbers below this class's slots resolve to negative values and fall to the base
			// class, which owns the inherited fields.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				    this.dataTypeMaps = (IList<DataTypeMap>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				    break;
				case 1:
				    this.modeRequestTypeMaps = (IList<ModeRequestTypeMap>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				    break;
				default:	    
				    base.OpenAccessEnhancedReplaceField(fieldNumber);
				    break;	    
			}		    
		}		    
				    
		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Gives the state manager the current value of the requested field; the slot mapping
			// must be the same as in OpenAccessEnhancedReplaceField.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataTypeMaps);
				    break;
				case 1:
				    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.modeRequestTypeMaps);
				    break;
				default:	    
				    base.OpenAccessEnhancedProvideField(fieldNumber);
				    break;	    
			}		    
		}		    
				    
		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new DataTypeMappingSet();
		}
			
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		static DataTypeMappingSet()
		{		    
		    // The slot count, the length of the fields array and the 2 in
		    // OpenAccessEnhancedGetManagedFieldCount must all match the number of persistent
		    // fields declared here.
		    OpenAccessEnhancedSlotCount = 2;
		    // This reads the field count of ARElement when the type is initialized, and every
		    // field number in this class depends on it.
		    OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount(); 
		    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
		    // The reflected field names must equal the private field names exactly; renaming a
		    // field without updating this string makes GetField return null.
		    fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataTypeMappingSet).GetField("dataTypeMaps", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DataTypeMaps") ;
		    fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataTypeMappingSet).GetField("modeRequestTypeMaps", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ModeRequestTypeMaps") ;
		    System.Type franticBaseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
		    System.Type typeOfSelf = null;
		    // Registers the type with ARElement as its persistent base and supplies the factory
		    // that the runtime uses to create empty instances.
		    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DataTypeMappingSet), typeOfSelf, fields, franticBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}		

		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{				
				// Subclasses use this total as their own inherited offset, just as this class uses
				// the value from ARElement.
				return 2 + OpenAccessEnhancedInheritedFieldCount;					    
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			DataTypeMappingSet instance = new DataTypeMappingSet();
			// The state manager is attached before the flags are reset, so the new instance is
			// managed from the start.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();

			return instance;
		}
		
		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			DataTypeMappingSet instance = new DataTypeMappingSet();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();

			return instance;
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			DataTypeMappingSet clone = (DataTypeMappingSet)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		
		#endregion Methods
	}
}
