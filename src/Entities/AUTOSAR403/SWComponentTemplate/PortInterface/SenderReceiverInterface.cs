/*
 * Holds the persistent state of a sender-receiver port interface: an ordered list of variable data
 * prototypes and a list of invalidation policies. Each list is reached through a lazily created
 * descriptor whose accessor lambda goes through the OpenAccess get helpers, so lazy loading by an
 * attached state manager is respected. ReadFromXml merges data elements by short name, reusing
 * existing objects and deleting untouched ones, but rebuilds invalidation policies from scratch.
 * WriteToXml emits the same containers in the same order that the reader expects. The static
 * constructor registers both list fields with the persistence registry at field numbers offset by
 * the base classes' managed field count, and the replace, provide, get and set members all rely on
 * that numbering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortPrototypeBlueprintSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortInterfaceBlueprintMappingSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RPortPrototypeSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
	#region SenderReceiverInterface

	/// <summary>
	///    SenderReceiver port interface
	/// </summary>
	public partial class SenderReceiverInterface : torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataInterface, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ISenderReceiverInterface
	{
	    /// <summary>
	    /// Backing list for DataElements, with managed field number 0 +
	    /// OpenAccessEnhancedInheritedFieldCount. Code should read it through
	    /// OpenAccessEnhancedGetdataElements so that unloaded data is fetched.
	    /// </summary>
	    private IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> dataElements = new List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>(); // backing field
	    /// <summary>
	    /// Backing list for InvalidationPolicys, with managed field number 1 +
	    /// OpenAccessEnhancedInheritedFieldCount.
	    /// </summary>
	    private IList<InvalidationPolicy> invalidationPolicys = new List<InvalidationPolicy>(); // backing field

		/// <summary>
		/// Empty constructor for OA.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected SenderReceiverInterface()
		{
		}

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="owner">BaseElement of the object that will own this new SenderReceiverInterface object.</param>
		public SenderReceiverInterface(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, SenderReceiverInterface.DefaultName), owner)
		{
		}

		/// <summary>
		/// Base name passed to ElementNameHelper.CreateNewDefaultName when no name is supplied; the
		/// helper derives a unique name for the owner from it.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string defaultName = "SenderReceiverInterface";
				return defaultName;
			}
		}


		/// <summary>
		/// Initializes a new instance of this class.
		/// Use the constructor without name to create a unique default name. If you create a second object with a non unique name you will get <code>null</code> as the value of the automation reference "this.Content".
		/// </summary>
		/// <param name="name">Name of the new SenderReceiverInterface object. The name must be unique in the context of the package this object is put into.</param>
		/// <param name="owner">BaseElement of the object that will own this new SenderReceiverInterface object.</param>
		public SenderReceiverInterface(string name, BaseElement owner) : base(name, owner)
		{
		}

		/// <summary>
		/// Called only through CreateElementForCopy; the base constructors copy the inherited
		/// state, and the copy protocol records the copy.
		/// </summary>
		protected SenderReceiverInterface(SenderReceiverInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
				base(source, newOwner, copyProtocol)
		{
		} // copy constructor

		#region Properties

		/// <summary>
		/// Built on first access and then cached in dataElementsDescriptor, so every caller shares
		/// one descriptor.
		/// </summary>
		public ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype>
				DataElements
		{
		    get
			{
				if (this.dataElementsDescriptor == null)
				{
					bool isDefaultSorting = true;

					// Nesting depth is 1 here but 0 for InvalidationPolicys. Both values are
					// passed through to the descriptor unchanged.
					byte nestingDepth = 1;

					byte flags = 255;

					var checks = new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>.Checks();
					// The first lambda reads the list through the OpenAccess getter so that an
					// attached state manager can load it. The second is the factory that AddNew
					// uses, and it creates each new element with this interface as its owner.
					var descriptor = new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>
							("DataElements", this,
							owner => SenderReceiverInterface.OpenAccessEnhancedGetdataElements((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface)owner),
							owner => new VariableDataPrototype(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface)owner)),
							checks, isDefaultSorting, null, nestingDepth, flags);

					// Lets the custom hook in the generated part adjust the descriptor before it
					// is cached; it currently forces default sorting.
					DataElementsCustomDescriptor(descriptor);
					this.dataElementsDescriptor = descriptor;
				}
				return this.dataElementsDescriptor;
			}
		}

		/// <summary>
		/// Built and cached the same way as DataElements, but without a custom descriptor hook.
		/// </summary>
		public ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IInvalidationPolicy>
				InvalidationPolicys
		{
		    get
			{
				if (this.invalidationPolicysDescriptor == null)
				{
					bool isDefaultSorting = true;

					byte nestingDepth = 0;

					byte flags = 255;

					var checks = new CreateableListDescriptor<IInvalidationPolicy, InvalidationPolicy>.Checks();
					var descriptor = new CreateableListDescriptor<IInvalidationPolicy, InvalidationPolicy>
							("InvalidationPolicys", this,
							owner => SenderReceiverInterface.OpenAccessEnhancedGetinvalidationPolicys((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface)owner),
							owner => new InvalidationPolicy(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface)owner)),
							checks, isDefaultSorting, null, nestingDepth, flags);

					this.invalidationPolicysDescriptor = descriptor;
				}
				return this.invalidationPolicysDescriptor;
			}
		}
		#endregion Properties

		#region Overrides

		/// <summary>
		/// Virtual factory used by the copy machinery so that copying through a base reference
		/// produces a SenderReceiverInterface.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
		   return new SenderReceiverInterface(this, newOwner, copyProtocol);
		}

		#endregion Overrides

		#region XML

		/// <summary>
		/// Reads the XML subtree associated with this object.
		/// </summary>
		/// <param name="reader">The XmlReader to be used for reading the XML file. It is expected that the reader is currently located on the StartElement of this object.</param>
		/// <param name="header">The IdentifiableHeader of this object.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
		    // The base reads the inherited children first. The reader moves forward only, so this
		    // class's containers must follow in the order WriteToXml produces.
		    base.ReadFromXml(reader, header);

			// DATA-ELEMENTS is optional. When it is absent, the loop is skipped but
			// DeleteUntouched below still runs.
			if (reader.IsStartElement("DATA-ELEMENTS", reader.NamespaceURI))
			{
				// An empty container without attributes has no children to read, so it is skipped
				// whole.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
				
					// Steps into the container and onto its first child; a null header from
					// ReadIdentifiableHeader means no child remains.
					reader.Read();
					reader.MoveToContent();
					IdentifiableHeader elementHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int pos = 0;
					while (elementHeader != null)
					{
						int existingElementIndex;
						// Existing elements are matched by short name and reused, so the identity
						// of objects already in the model is kept across a re-read. Only names not
						// yet present get a new element.
						var element = (VariableDataPrototype)XmlReaderHelper.TryGetByShortName(this.DataElements, elementHeader.ShortName, out existingElementIndex, false);
						if (element == null)
						{
							element = (VariableDataPrototype)this.DataElements.AddNew();
						}
						else
						{
							// the element already exists --> move if needed
							if (!this.DataElements.IsDefaultSorting && pos != existingElementIndex)
							{
								this.DataElements.TryMove(element, pos);
							}
						}
						// pos counts children in file order and is the target index for the next
						// match.
						pos++;
						// The mark tells DeleteUntouched to keep this element.
						element.TouchedByXmlRead = true;
						element.ReadFromXml(reader, elementHeader);
						// Leaves the current child and reads the next header; the loop ends when
						// no further identifiable child follows.
						XmlReaderHelper.SkipOutToNext(reader);
						elementHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					};
					// Moves past the container's end tag.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Runs whether or not DATA-ELEMENTS was present, so elements not marked during this
			// read are handled here.
			XmlReaderHelper.DeleteUntouched(this.DataElements);
			// Invalidation policies are not merged by name: they are cleared and rebuilt from the
			// XML on every read.
			this.InvalidationPolicys.Clear();
			if (reader.IsStartElement("INVALIDATION-POLICYS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
				
					reader.Read();
					reader.MoveToContent();
					// Reads children until the container's end tag. Each child becomes a new
					// policy and is read with the header-less overload.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						ARObject element = (ARObject)this.InvalidationPolicys.AddNew();
						element.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
		}

		/// <summary>
		/// Writes this object as an XML subtree into an XmlWriter.
		/// </summary>
		/// <param name="writer">The XmlWriter to be used for writing the XML file.</param>
		public override void WriteToXml(XmlWriter writer)
		{
		    // Base content is written first, matching the order ReadFromXml consumes.
		    base.WriteToXml(writer);

			// A container is written only when its list is non-empty. Reading back an absent
			// container gives the same result: data elements left unmarked and policies cleared.
			if (this.DataElements.Count > 0)
			{
				//create container element
				writer.WriteStartElement("DATA-ELEMENTS");

				foreach (VariableDataPrototype element in this.DataElements)
				{
					// The writer supplies the child wrapper tag and the element writes only its
					// inner content.
					writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
					element.WriteToXml(writer);
					writer.WriteEndElement();
				}

				//end container element
				writer.WriteEndElement();
			}

			if (this.InvalidationPolicys.Count > 0)
			{
				//create container element
				writer.WriteStartElement("INVALIDATION-POLICYS");

				foreach (InvalidationPolicy element in this.InvalidationPolicys)
				{
					writer.WriteStartElement("INVALIDATION-POLICY");
					element.WriteToXml(writer);
					writer.WriteEndElement();
				}

				//end container element
				writer.WriteEndElement();
			}
		}


		#endregion XML

		/// <summary>
		/// When a state manager is attached and the field is not loaded, the list is fetched
		/// through the manager. Otherwise the backing field is returned directly. For example, with
		/// 12 inherited managed fields, this list is field 12 and InvalidationPolicys is field 13.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> OpenAccessEnhancedGetdataElements(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface owner) 
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNumberOffset = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNumberOffset))
				{
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> )stateManager.GetObjectField(owner, fieldNumberOffset, owner.dataElements);
				}
			}
			return owner.dataElements;
		}
		
		/// <summary>
		/// When attached, the change goes through the state manager, which receives both the old
		/// and new list. Detached objects just assign the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataElements(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> value) 
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.dataElements, value);
			} 
			else 
			{
				owner.dataElements = value;
			}
		}

		/// <summary>
		/// Same scheme as OpenAccessEnhancedGetdataElements, for field offset 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.InvalidationPolicy> OpenAccessEnhancedGetinvalidationPolicys(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface owner) 
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNumberOffset = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNumberOffset))
				{
					return (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.InvalidationPolicy> )stateManager.GetObjectField(owner, fieldNumberOffset, owner.invalidationPolicys);
				}
			}
			return owner.invalidationPolicys;
		}
		
		/// <summary>
		/// Same scheme as OpenAccessEnhancedSetdataElements, for field offset 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinvalidationPolicys(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface owner, IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.InvalidationPolicy> value) 
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.invalidationPolicys, value);
			} 
			else 
			{
				owner.invalidationPolicys = value;
			}
		}

		#region IPersistenceCapable methods

		
		/// <summary>
		/// The state manager pushes a value by absolute field number. Subtracting the inherited
		/// count maps it to this class's fields, and any other number is passed to the base class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{	
				case 0 :
				{
					this.dataElements = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				}
				case 1 :
				{
					this.invalidationPolicys = (IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.InvalidationPolicy>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				}
				default :
				{
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
				}
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: it hands the current field value to the state manager,
		/// using the same number mapping.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0 :
				{
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataElements);
					break;
				}
				case 1 :
				{
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.invalidationPolicys);
					break;
				}
				default :
				{
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
				}
			}
		}

		/// <summary>
		/// Registered as the creation callback in the static constructor; it uses the ORM-only
		/// parameterless constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new SenderReceiverInterface();
		}
		
		/// <summary>
		/// Runs before any field number is computed. It takes the inherited count from
		/// DataInterface and registers the two fields with DataInterface as the parent type. The
		/// array order must match offsets 0 and 1 used above. The fields are looked up by name, so
		/// renaming either backing field makes GetField return null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static SenderReceiverInterface()
		{
			OpenAccessEnhancedSlotCount = 2;
			OpenAccessEnhancedInheritedFieldCount = DataInterface.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			fieldInfoArray[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface).GetField("dataElements", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DataElements");
			fieldInfoArray[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface).GetField("invalidationPolicys", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "InvalidationPolicys");
			System.Type registrationKey = null;
			System.Type parentRegistrationKey = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataInterface);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.SenderReceiverInterface), registrationKey, fieldInfoArray, parentRegistrationKey, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Total managed fields through this class; a subclass would use it as its own inherited
		/// count.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Creates an empty instance bound to the given state manager. The id argument is not used
		/// here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			SenderReceiverInterface instance = new SenderReceiverInterface();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Same as the overload with an id: an empty instance, attached to the manager, with its
		/// flags replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			SenderReceiverInterface instance = new SenderReceiverInterface();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// This class adds no state that the clone needs adjusted, so the base clone is returned
		/// unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			SenderReceiverInterface clone = (SenderReceiverInterface) base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		
		#endregion
	}

	#endregion SenderReceiverInterface
}
