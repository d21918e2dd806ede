/*
 * Holds a client/server port interface's two owned child collections, its operations and its
 * possible application errors, and exposes each through a createable-list descriptor over a
 * private backing list. The descriptors are built on first use and reach their lists only through
 * the static OpenAccessEnhancedGet accessors. When the object has a Telerik OpenAccess state
 * manager and the field is not loaded yet, those accessors let the manager supply the value.
 * ReadFromXml merges the OPERATIONS and POSSIBLE-ERRORS children into existing elements by short
 * name and then deletes elements it did not touch. WriteToXml writes both collections back in list
 * order. The static constructor registers both fields with the OpenAccess registry and numbers
 * them after PortInterface's managed fields, and every field-number switch in the class depends on
 * that offset.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
	/// <summary>
	/// This class is based on:
	/// <para><i>AUTOSARTemplates:SwComponentTemplate:PortInterface</i>.<br/>
	/// It derives from <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterface"/>,
	/// and implements <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerInterface"/>.</para>
	/// </summary>
	/// <remarks>
	/// <para>Implements <b>IClientServerInterface</b> interface.</para>
	/// <para><span class="atpname">ATP Name: <c>ClientServerInterface</c></span></para>
	///<para>Describes a port interface to a component that provides opertaions/services.  Such
	/// an interface may specify possible error codes that may be delivered from invoking
	/// an operation residing behind this interface.</para>
	/// <para><b>Objects contained</b>.
	/// <list type="table">
	///		<listheader>
	///			<term>Containment type</term>
	///			<description>Documentation</description>
	///		</listheader>
	/// 	<item>
	/// 		<term>SET</term>
	/// 		<description>ApplicationError</description>
	/// 	</item>
	/// 	<item>
	/// 		<term>SET</term>
	/// 		<description>ClientServerOperation: sorted by default</description>
	/// 	</item>
	/// </list>
	/// </para>
	/// <para>An <i>entity foundation type</i> in the torneTec ZalmeRa <i>tool domain layer</i>, holding the AUTOSAR properties of a <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface"/>.
	/// This class is part of the family of <i>AUTOSAR access types</i>.
	/// </para>
	/// </remarks>
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 700, 164)]
	[global::Telerik.OpenAccess.PersistentAttribute]
	public class ClientServerInterface : torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterface, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerInterface, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Cached descriptors, left null until the Operations or PossibleErrors getter first builds
		/// them; after that every read returns the same instance.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation> operationsDescriptor;
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IApplicationError> possibleErrorsDescriptor;
		
		/// <summary>
		/// Backing lists start empty, so an instance without a state manager still has a list to
		/// work on. Read them through the OpenAccessEnhancedGet accessors so that a persistent
		/// object's field is loaded first.
		/// </summary>
		private global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperation> operations = new global::System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperation>();
		private global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationError> possibleErrors = new global::System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationError>();
		
		#region Methods: CheckAddNew...(), AddNew...()

		/// <summary>
		/// Adds a new element to Operations
		/// </summary>
		public void AddNewOperation()
		{
			// Does not check writeability itself; CheckAddNewOperation is the matching test a
			// caller can run first.
			Operations.AddNew();
		}
		
		/// <summary>
		/// Corresponding check method for Operations
		/// </summary>
		public ElementCheckResult CheckAddNewOperation()
		{
			// Writeability of the interface is checked first, and the && on ElementCheckResult
			// combines that result with the descriptor's own add check.
			ElementCheckResult result = CheckIsWriteable();
			result = result && Operations.CheckAddNew();

			return result;
		}
		
		#endregion
		
		#region Methods: customized Descriptor callbacks

		/// <summary>
		/// Called once from the Operations getter before the descriptor is cached. With
		/// IsDefaultSorting set, ReadFromXml does not move existing operations to their position in
		/// the file.
		/// </summary>
		private void OperationsCustomDescriptor(CreateableListDescriptor<IClientServerOperation,ClientServerOperation> descriptor)
		{
			descriptor.IsDefaultSorting = true;
		}
		
		#endregion
		
		/// <summary>
		/// Initializes a new instance of <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface"/>.
		/// </summary>
		[global::System.Obsolete(@"Only ORM purposes")]
		protected  ClientServerInterface() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface"/>
		/// with the specified owning element.
		/// </summary>
		/// <param name="owner">The specified owning element.</param>
		/// <exception cref="System.ArgumentNullException">If <c>null</c> is specified for an argument that does not allow null.</exception>
		/// <exception cref="torneTec.ZalmeRa.Entities.EntityFoundation.Exception.BaseElementException">An error, if creating with specified owner is not allowed.</exception>
		public  ClientServerInterface(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// Base name that the owner-only constructor passes, together with the owner, to
		/// ElementNameHelper.CreateNewDefaultName to obtain the new element's name.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string ret = "ClientServerInterface";
				return ret;
			}
		}

		/// <summary>
		/// Initializes a new instance of <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface"/>
		/// with the specified name and owning element.
		/// </summary>
		/// <param name="name">The specified name.</param>
		/// <param name="owner">The specified owning element.</param>
		/// <exception cref="System.ArgumentNullException">If <c>null</c> is specified for an argument that does not allow null.</exception>
		/// <exception cref="torneTec.ZalmeRa.Entities.EntityFoundation.Exception.BaseElementException">An error, if creating with specified owner is not allowed.</exception>
		public  ClientServerInterface(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : base(name, owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface"/>, which is a copy of the source element.
		/// </summary>
		/// <param name="source">The source element.</param>
		/// <param name="newOwner">The owner of the copy. Can be the same as the owner of the source element.</param>
		/// <param name="copyProtocol">The copy protocol to use.</param>
		/// <exception cref="System.ArgumentNullException">If <c>null</c> is specified for an argument that does not allow null.</exception>
		protected  ClientServerInterface(ClientServerInterface source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
	
		/// <summary>
		/// For documentary purposes, see the indicated querying property.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation> Operations
		{
			get
			{
				// Lazy creation: the descriptor is built on the first read and stored, so later
				// reads skip this block.
				if (operationsDescriptor == null)
				{
					CreateableListDescriptor<IClientServerOperation, ClientServerOperation>.Checks checks = new CreateableListDescriptor<IClientServerOperation, ClientServerOperation>.Checks();
				
					// The getter lambda reaches the backing list through
					// OpenAccessEnhancedGetoperations, so persistent objects load the field before
					// use. The factory lambda creates each new ClientServerOperation with this
					// interface as its owner. The checks object is passed as newly created, with
					// nothing set on it.
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperation> tmpOperationsDescriptor = new CreateableListDescriptor<IClientServerOperation, ClientServerOperation>("Operations", this, owner => OpenAccessEnhancedGetoperations((ClientServerInterface)owner), owner => new ClientServerOperation(owner), checks , true,  null,  1,  255 );
					// The customization runs before the field is assigned, so no caller can see an
					// Operations descriptor without default sorting.
					OperationsCustomDescriptor(tmpOperationsDescriptor);
					operationsDescriptor = tmpOperationsDescriptor;

				}
				return operationsDescriptor;
			}
		}

		/// <summary>
		/// For documentary purposes, see the indicated querying property.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IApplicationError> PossibleErrors
		{
			get
			{
				if (possibleErrorsDescriptor == null)
				{
					CreateableListDescriptor<IApplicationError, ApplicationError>.Checks checks = new CreateableListDescriptor<IApplicationError, ApplicationError>.Checks();
				
					// Same construction as for Operations, with ApplicationError as the child
					// type. No customization callback runs here, so sorting stays as the
					// descriptor sets it by itself.
					CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IApplicationError, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationError> tmpPossibleErrorsDescriptor = new CreateableListDescriptor<IApplicationError, ApplicationError>("PossibleErrors", this, owner => OpenAccessEnhancedGetpossibleErrors((ClientServerInterface)owner), owner => new ApplicationError(owner), checks , true,  null ,  0,  255 );
					possibleErrorsDescriptor = tmpPossibleErrorsDescriptor;

				}
				return possibleErrorsDescriptor;
			}
		}

		/// <seealso cref="BaseElement.CreateElementForCopy(IBaseElement, ICopyProtocol)"/>
		/// <exception cref="System.ArgumentNullException">If <c>null</c> is specified for an argument that does not allow null.</exception>
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new ClientServerInterface(this, newOwner, copyProtocol);
		}

		/// <inheritdoc />
		/// <exception cref="System.ArgumentNullException">If <c>null</c> is specified for an argument that does not allow null.</exception>
		public override void ReadFromXml(global::System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// The base reads its part first. The two blocks below follow the order in which
			// WriteToXml writes them: OPERATIONS, then POSSIBLE-ERRORS.
			base.ReadFromXml(reader, header);
		
			ARObject referredElement;
		
		
			// The block is optional. If it is absent, the reader is left where it is, but
			// DeleteUntouched below still runs on Operations.
			if (reader.IsStartElement("OPERATIONS", reader.NamespaceURI))
			{
				// An empty element without attributes has no children to step into, so the else
				// branch only skips past it.
				if (!(reader.IsEmptyElement && !reader.HasAttributes))

				{
					reader.Read();
					reader.MoveToContent();
				
					// ReadIdentifiableHeader gives null once no further child is found, and that
					// ends the loop.
					global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader childHeader = global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					int index = 0;
					while (childHeader != null)
					{
						int existingAt;
						// Merges by short name. An existing operation with the same short name is
						// reused and updated in place, and its current position is returned in
						// existingAt. Otherwise a new operation is appended through the
						// descriptor.
						referredElement = global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(Operations, childHeader.ShortName, out existingAt);
						if (referredElement == null)
						{
							referredElement = (ARObject)Operations.AddNew();
						}
						else
						{
							// Reordering applies only when default sorting is off, and Operations
							// has it switched on. As an example with sorting off: the file lists B
							// then A, while the list holds A at 0 and B at 1. B is read at index 0
							// with existingAt 1, so it is moved to 0.
							if (!Operations.IsDefaultSorting)
							{
								if(index != existingAt)
								{
									Operations.TryMove((ClientServerOperation)referredElement, index);
								}
							}
						}
						// index counts children in file order, whether each one was found or newly
						// added, so it is the target position for the next matched element.
						index++;
						((Referrable)referredElement).TouchedByXmlRead = true;
					
						referredElement.ReadFromXml(reader, childHeader);
						// After the child has read its own content, the reader moves on so that
						// the next header read starts at the next sibling.
						global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						childHeader = global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					// Steps past the closing OPERATIONS element, so the POSSIBLE-ERRORS check
					// below starts at the following sibling.
					global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Runs even when no OPERATIONS block was present. Which operations it removes depends
			// on the TouchedByXmlRead flags set in the loop above.
			global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(Operations);
			// Same merge as for operations, applied to the application errors.
			if (reader.IsStartElement("POSSIBLE-ERRORS", reader.NamespaceURI))
			{
				if (!(reader.IsEmptyElement && !reader.HasAttributes))

				{
					reader.Read();
					reader.MoveToContent();
				
					global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader childHeader = global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					int index = 0;
					while (childHeader != null)
					{
						int existingAt;
						// A match by short name keeps the existing ApplicationError instance and
						// updates it in place instead of replacing it.
						referredElement = global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(PossibleErrors, childHeader.ShortName, out existingAt);
						if (referredElement == null)
						{
							referredElement = (ARObject)PossibleErrors.AddNew();
						}
						else
						{
							// No callback enables default sorting for PossibleErrors. So unless
							// the descriptor defaults it on, matched errors are moved to their
							// index in the file.
							if (!PossibleErrors.IsDefaultSorting)
							{
								if(index != existingAt)
								{
									PossibleErrors.TryMove((ApplicationError)referredElement, index);
								}
							}
						}
						index++;
						((Referrable)referredElement).TouchedByXmlRead = true;
					
						referredElement.ReadFromXml(reader, childHeader);
						global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						childHeader = global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Same cleanup for errors; it also runs when the POSSIBLE-ERRORS block is absent.
			global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(PossibleErrors);		
		}

		/// <seealso cref="BaseElement.WriteToXml(System.Xml.XmlWriter)" />
		/// <exception cref="System.ArgumentNullException">If <c>null</c> is specified for an argument that does not allow null.</exception>
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			// The base content comes first and the child blocks after it, in the order ReadFromXml
			// expects.
			base.WriteToXml(writer);
		
		
			// An empty collection writes no wrapper element at all, and ReadFromXml treats the
			// absent block as optional.
			if(Operations.Count>0)
			{
				writer.WriteStartElement("OPERATIONS");
			
				// Elements are written in list order. Each is wrapped in CLIENT-SERVER-OPERATION,
				// and the child writes only its own content inside that wrapper.
				foreach (ClientServerOperation referredElement in Operations)
				{
					writer.WriteStartElement("CLIENT-SERVER-OPERATION");
				
					referredElement.WriteToXml(writer);
					writer.WriteEndElement();
				}				
				writer.WriteEndElement();
			}
			// Same pattern for errors: the wrapper is written only when at least one
			// ApplicationError exists.
			if(PossibleErrors.Count>0)
			{
				writer.WriteStartElement("POSSIBLE-ERRORS");
			
				foreach (ApplicationError referredElement in PossibleErrors)
				{
					writer.WriteStartElement("APPLICATION-ERROR");
				
					referredElement.WriteToXml(writer);
					writer.WriteEndElement();
				}				
				writer.WriteEndElement();
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperation> OpenAccessEnhancedGetoperations(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface owner)
		{ 
		
			// Without a state manager the object is not attached to OpenAccess, so the field is
			// returned directly.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager!=null)
			{
				// Field number of operations: the first slot after the inherited managed fields.
				// If PortInterface reported 5, operations would be 5 and possibleErrors 6.
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNo))
				{
					// When the field is not loaded, the state manager supplies the value, and the
					// current list is passed to it as the existing value.
					return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperation>)manager.GetObjectField(owner, fieldNo,owner.operations); 
				}
			}
			return owner.operations;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetoperations(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperation> value)
		{
		
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager!=null)
			{
				// For an attached object, the write goes through SetObjectField with both the old
				// and the new list, and the field is not assigned here.
				manager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.operations , value);
				return;
			}
			owner.operations = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationError> OpenAccessEnhancedGetpossibleErrors(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface owner)
		{ 
		
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager!=null)
			{
				// Offset 1 marks possibleErrors, the second field of this class; it must agree
				// with the switch cases and the registry array.
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNo))
				{
					return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationError>)manager.GetObjectField(owner, fieldNo,owner.possibleErrors); 
				}
			}
			return owner.possibleErrors;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpossibleErrors(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationError> value)
		{
		
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager!=null)
			{
				manager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.possibleErrors , value);
				return;
			}
			owner.possibleErrors = value;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// fieldNumber is absolute. Subtracting the inherited count gives 0 or 1 for this
			// class's own fields, and any other value is passed on to the base class.
			switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: //operations
					// The state manager pushes a value into the field through this path, for
					// example when it loads the field.
					operations = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerOperation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this,fieldNumber);
					break;
				case 1: //possibleErrors
					possibleErrors = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationError>)OpenAccessEnhancedStateManager.ReplacingObjectField(this,fieldNumber);
					break;
				
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: //operations
					// The opposite direction: the current field value is handed to the state
					// manager.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this,fieldNumber,operations);
					break;
				case 1: //possibleErrors
					OpenAccessEnhancedStateManager.ProvidedObjectField(this,fieldNumber,possibleErrors);
					break;
				
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static  global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the protected parameterless constructor; it is registered as the instance
			// factory in the static constructor.
			return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface();
		}
		
		/// <summary>
		/// Number of fields this class adds, matching the two registry entries and the 2 in
		/// OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		static private readonly int OpenAccessEnhancedSlotCount = 2;
		
		
		/// <summary>
		/// Set once in the static constructor; every field number in this class is offset by it.
		/// </summary>
		static private readonly int OpenAccessEnhancedInheritedFieldCount;
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static  ClientServerInterface()
		{
			// Computed before the registration below, because the field numbers used throughout
			// the class are offset by the count that PortInterface reports.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterface.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] classRegistryFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			
			// Array positions 0 and 1 must match the switch cases. The fields are found by
			// reflection under their private names, so renaming operations or possibleErrors
			// changes what GetField finds.
			classRegistryFields[0] = //operations
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface).GetField("operations",global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, @"Operations");
			classRegistryFields[1] = //possibleErrors
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface).GetField("possibleErrors",global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, @"PossibleErrors");
			
			global::System.Type baseUnmanagedType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterface);
			global::System.Type superType = null;
			// Registers the type with its two field descriptions, PortInterface as the base type,
			// a null super type and the factory above.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface), superType, classRegistryFields, baseUnmanagedType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total of managed fields up to this class, which a subclass can use as its own
			// offset, as this class does with PortInterface.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface inst = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface();
			// Both NewInstance overloads build an empty instance through the parameterless
			// constructor, attach the given state manager, and then replace the flags.
			inst.OpenAccessEnhancedReplaceStateManager(stateManager);
			inst.OpenAccessEnhancedReplaceFlags();
			
			
			return inst;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface inst = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface();
			inst.OpenAccessEnhancedReplaceStateManager(stateManager);
			inst.OpenAccessEnhancedReplaceFlags();
			
			
			return inst;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// The base performs the copy; no field of this class is adjusted afterwards.
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface inst = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterface)base.OpenAccessEnhancedMemberwiseClone();
			
			
			return inst;
		}
	}
}
