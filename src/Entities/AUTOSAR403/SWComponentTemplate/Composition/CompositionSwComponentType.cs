/*
 * Models a software component composition as a persistent entity that holds component prototypes,
 * assembly and delegation connectors, graphical diagrams, and references to constant value and
 * data type mapping sets. Each of these is exposed through a descriptor that is built on first use
 * and wraps the raw list. Adding a component is checked for writeability and for circular nesting,
 * where one composition would end up inside itself through the type references of its prototypes.
 * ReadFromXml reconciles existing children with the file by short name, reusing, reordering,
 * replacing or deleting them, and WriteToXml emits the same element names in the same order. Every
 * raw list is read and written through static accessors that go through the Telerik OpenAccess
 * state manager when one is attached, using slot numbers offset by the field count inherited from
 * SwComponentType.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	//using statements
	using System; using System.Collections.Generic; using System.Linq; using System.Text; using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components; using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors; using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses; using torneTec.ZalmeRa.Entities.EntityFoundation.Core; using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants; using torneTec.ZalmeRa.Core; using torneTec.ZalmeRa.Entities.Exceptions; using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages; using torneTec.ZalmeRa.Entities.EntityFoundation; using torneTec.ZalmeRa.Entities.Diagram; using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype; using torneTec.ZalmeRa.Entities.EntityFoundation.Xml; using torneTec.ZalmeRa.Entities.Diagrams; using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions; using System.Xml;
	
	//Attributes
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 222)] [Telerik.OpenAccess.PersistentAttribute()]
	//Class

		
	public class CompositionSwComponentType : torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.SwComponentType , torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.ICompositionSwComponentType , global::System.IComparable< torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable > , SwComponentPrototypeSubtypes.ITypeTref , torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs , torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs , torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef , torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef , torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef , torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef , torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef , torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef , torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.IBaseRef , torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.SwcTimingSubtypes.IComponentRef , torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.VfbTimingSubtypes.IComponentRef , torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef  
	{
		// Created on the first read of DefaultDiagram and reused after that. It stores no diagram
		// itself, because the value is computed from CompositionDiagrams on every read.
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CalculatedPropertyDescriptor<torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram> defaultDiagramDescriptor;
		
		// A computed property. Reading it returns the first entry of CompositionDiagrams, and
		// writing it moves the chosen diagram to the front of that list instead of storing a
		// separate reference.
		public IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram> DefaultDiagram
		{
			get 
            {
                if (defaultDiagramDescriptor == null)
                {
					var defaultDiagramCustomChecks = new CalculatedPropertyDescriptor<torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram>.Checks();
					// Every set runs CheckSetDefaultDiagram first, so a diagram that is not
					// already in CompositionDiagrams is rejected before SetDefaultDiagram is
					// reached.
					defaultDiagramCustomChecks.AddCheckSet((owner, value) => CheckSetDefaultDiagram(owner, value));

					// The getter and setter take the owner as a parameter and cast it back to this
					// class, so they always act on the composition the descriptor was built for.
					// The notification source yields nothing.
					defaultDiagramDescriptor = new CalculatedPropertyDescriptor<torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram>
						("DefaultDiagram", this, 
						GetDefaultDiagram 
						,SetDefaultDiagram 
						,DefaultDiagramNotificationDescriptors
						,defaultDiagramCustomChecks
						,false);
                }
			return defaultDiagramDescriptor;
			}
		}
				
				
		private  global::torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram GetDefaultDiagram(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement owner)
		{
			CompositionSwComponentType ownerCasted = (CompositionSwComponentType)(object)owner;
			// Returns null when the composition has no diagrams. Otherwise the list order decides,
			// so after SetDefaultDiagram the diagram that was moved to index 0 is returned here.
			return ownerCasted.CompositionDiagrams.FirstOrDefault();
		}		
		
		
		private  global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetDefaultDiagram(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, global::torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram value)
		{
			CompositionSwComponentType ownerCasted = (CompositionSwComponentType)(object) owner;
			// The cases are as follows. A non-null value passes only if it is already in the list.
			// A null value passes when diagrams exist, because the block is skipped. A null value
			// with no diagrams enters the block, Contains(null) finds nothing, and the set is
			// rejected.
			if (value != null || !ownerCasted.CompositionDiagrams.Any())
			{					
				if (!ownerCasted.CompositionDiagrams.Contains(value))
				{
					// The failure carries the message and a factory for
					// CannotCreateElementException, so the caller decides whether to show the
					// message or throw.
					return new torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult(
						DomainModelMessage.CannotCreateElementMessage
						, () => new CannotCreateElementException());
				}
			}
			return ElementCheckResult.Empty;
			
		}
						
										
		private void SetDefaultDiagram(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement owner, global::torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram value)
		{
			CompositionSwComponentType ownerCasted = (CompositionSwComponentType)(object)owner;
			// Compares against the current first diagram. Setting the diagram that is already at
			// index 0 returns early and leaves the sorting flag untouched.
			if (ownerCasted.DefaultDiagram == value)
				return;				
			// The move is done with default sorting switched off, and the saved flag is restored
			// afterwards, so the list has the same sorting mode before and after the call.
			bool isDefaultSorting = ownerCasted.CompositionDiagrams.IsDefaultSorting;			
			ownerCasted.CompositionDiagrams.IsDefaultSorting = false;
			// Moving the diagram to index 0 is what makes it the default, because
			// GetDefaultDiagram reads the first entry.
			ownerCasted.CompositionDiagrams.TryMove(value,0);
			ownerCasted.CompositionDiagrams.IsDefaultSorting = isDefaultSorting;
		}
		
		private IEnumerable<IBaseDescriptor> DefaultDiagramNotificationDescriptors(BaseElement baseElement)
		{
			// Yields nothing, so a change of the default diagram names no further descriptors to
			// be notified.
			yield break;
		}
		
		
		// Backing list for CompositionDiagrams, persisted as local slot 1. Code reads it through
		// OpenAccessEnhancedGetcompositionDiagrams so that a value not yet loaded is fetched from
		// the state manager first.
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram> compositionDiagrams = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram>();
		
		// Wraps the diagram list in a descriptor that creates new diagrams for this composition
		// through GraphicalCompositionDiagram.CreateNew, with this composition passed in as the
		// owner.
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram> CompositionDiagrams
		{
			get
			{
				if (compositionDiagramsListDescriptor == null)
				{
					var compositionDiagramsCustomChecks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram, torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram>.Checks();
					compositionDiagramsListDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram, torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram>
					("CompositionDiagrams",this, 
										owner => OpenAccessEnhancedGetcompositionDiagrams((CompositionSwComponentType)owner)
										,owner => (torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram)torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram.CreateNew((IIdentifiable)owner)
										,compositionDiagramsCustomChecks
										,false);
					// Default sorting starts switched on. SetDefaultDiagram turns it off only for
					// the time needed to reorder the list.
					compositionDiagramsListDescriptor.IsDefaultSorting = true;

                }
			return compositionDiagramsListDescriptor;
			}
		}
		private ICreateableListDescriptor<torneTec.ZalmeRa.Entities.Diagram.IGraphicalCompositionDiagram> compositionDiagramsListDescriptor;
		
		
		// specified in ICompositionSwComponentType

		public ISwComponentPrototype ConvertAtomicSoftwareComponentPartToComposition(ISwComponentPrototype element)
		{
			return null;
		}


		// specified in ICompositionSwComponentType
		
		public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckConvertAtomicSoftwareComponentPartToComposition(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IAtomicSwComponentType type)
		{
			return default(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult);
		} 


		// specified in ICompositionSwComponentType
		
		public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckConvertAtomicSoftwareComponentPartToComposition(System.Collections.Generic.List< ISwComponentPrototype> type)
		{
			return default(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult);
		} 


		// specified in ICompositionSwComponentType
		
		public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewCompositionDiagram()
		{
			// Delegates to the diagram list descriptor, so the rules that descriptor applies to
			// new entries decide the result.
			return CompositionDiagrams.CheckAddNew();
		} 


		// specified in ICompositionSwComponentType
		
		public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewComponentPrototype(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ISwComponentType toAdd)
		{
			// Writeability is checked first. A composition that is not writeable returns that
			// failure without looking at the type to add.
			if (!IsWriteable)
				return CheckIsWriteable();
			// Only a composition type can close a cycle, so atomic and other component types pass
			// once writeability holds.
			var compositionSwComponentTypeToAdd = toAdd as ICompositionSwComponentType;
			if (compositionSwComponentTypeToAdd != null)
			{
				// Asks the type being added whether this composition already lies inside it.
				// Example: A contains a prototype of B, and B is asked to add A. Then
				// A.CheckCircularDefinition(B) runs, finds its prototype typed B, calls
				// B.CheckCircularDefinition(B), and fails because value equals this.
				return compositionSwComponentTypeToAdd.CheckCircularDefinition(this);
			}
			return ElementCheckResult.Empty;
		} 


		// specified in ICompositionSwComponentType

		public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryAddNewComponentPrototype(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ISwComponentType toAdd)
		{
			// Check
			var toReturn = CheckAddNewComponentPrototype(toAdd);
			// A failed check is returned unchanged, before any prototype is created.
			if (!toReturn)
				return toReturn;

			// Execute
			var newElement = Components.AddNew();
			// The cast throws InvalidCastException when toAdd does not also implement
			// SwComponentPrototypeSubtypes.ITypeTref. This class declares that interface, so
			// composition types pass the cast.
			newElement.TypeTref.Set((SwComponentPrototypeSubtypes.ITypeTref)toAdd);
			// The prototype's short name is derived by ElementNameHelper from the type's short
			// name, with this composition passed as the first argument.
			newElement.ShortName.Set(ElementNameHelper.CreateNewDefaultName(this,null,toAdd.ShortName.Value));
		      
					return ElementCheckResult.Empty;
		} 



		// Adds a deep copy of an existing prototype and returns it. The check throws through
		// EvaluateResultForException before any copy is made, so a null entity or a composition
		// that is not writeable leaves the list unchanged.
		public ISwComponentPrototype AddSwComponentPrototypeCopy(ISwComponentPrototype entity)
		{
			// Check
			BaseElement.EvaluateResultForException(CheckAddSwComponentPrototypeCopy(entity));
			
			// Execute 
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototype createdCopy = ((ICloneableEntity)entity).DeepCopy<SwComponentPrototype>();

		
					// Name
					DoAssert.IfArgumentNull(entity.ShortName, "entity.ShortName");

					// Only a non-empty source name is replaced with a fresh copy name. Otherwise
					// the copy keeps the name that DeepCopy gave it.
					if (entity.ShortName != null && !string.IsNullOrEmpty(entity.ShortName.Value))
					{
						createdCopy.ShortName.Set(ElementNameHelper.CreateNewDefaultNameCopyCIdentifier(this, entity.ShortName.Value));
					}
          
				
			// The copy goes into the raw list instead of through Components.AddNew, because AddNew
			// would create a blank prototype. Setting the owner and raising the change
			// notification are then done by hand, in that order.
			OpenAccessEnhancedGetcomponents(this).Add(createdCopy);
			// Fails by exception if the owner cannot be set. By that point the copy is already in
			// the list.
			BaseElement.EvaluateResultForException(createdCopy.TrySetOwner(this));
			// Raises the Add change for Components explicitly, because the add above bypassed the
			// descriptor.
			NotifyCollectionChanged(Components, System.Collections.Specialized.NotifyCollectionChangedAction.Add, createdCopy, true);		
			return createdCopy;

		}
		
		internal ElementCheckResult CheckAddSwComponentPrototypeCopy(ISwComponentPrototype entity)
		{
			// A null entity fails through DoAssert before writeability is checked.
			DoAssert.IfArgumentNull(entity, "entity");
			return CheckIsWriteable();
		}

		// Reports whether value is this composition or is reached from it by following prototype
		// type references downward. No visited set is kept, so the walk ends only when the
		// hierarchy below is free of cycles. CheckForCircularDefinitions is the walk that tracks
		// the current path.
		public ElementCheckResult CheckCircularDefinition(ICompositionSwComponentType value)
		{
			// A null value cannot be nested anywhere, so it passes.
			if (value == null)
			{
				return ElementCheckResult.Empty;
			}

			// Compares object references, so the match is on the same instance and not on an equal
			// name.
			if (value == this)
			{
				return new ElementCheckResult(
					DomainModelMessage.CircularCompositionMessage
					, () => new CompositionSwComponentException(DomainModelMessage.CircularCompositionMessage()));
			}

			// Depth first over prototypes whose type is a composition. Prototypes with no type or
			// a non-composition type are skipped, and the first failing branch ends the search
			// with its result.
			foreach (var component in Components)
			{
				if (component.TypeTref.Value == null)
				{
					continue;
				}

				// Uses the interface, so any ICompositionSwComponentType implementation is
				// followed.
				var subComposition = component.TypeTref.Value as ICompositionSwComponentType;
				if (subComposition == null)
				{
					continue;
				}

				var checkResult = subComposition.CheckCircularDefinition(value);
				if (!checkResult)
				{
					return checkResult;
				}
			}

			return ElementCheckResult.Empty;
		}

		// Starts a full cycle search from this composition with an empty path map that is local to
		// this call.
		public ElementCheckResult CheckForCircularDefinitions()
		{
			var map = new Dictionary<ICompositionSwComponentType, bool>();
			return CheckForCircularDefinitions(map);
		}

		// The map records every composition on the current path of the walk. Meeting one a second
		// time reports a cycle.
		private ElementCheckResult CheckForCircularDefinitions(Dictionary<ICompositionSwComponentType, bool> map)
		{
			// The entry for this composition is removed when its branch returns. A composition
			// reached along two separate paths, for example A to B, A to C and C to B, is
			// therefore not reported as circular.
			if (map.ContainsKey(this))
			{
				// The message is built only when requested and names this composition, which is
				// the first one met twice on the current path.
				return new ElementCheckResult(
					() => DomainModelMessage.CircularComposition1Message(this),
					() => new CompositionSwComponentException(DomainModelMessage.CircularComposition1Message(this)));
			}

			map.Add(this, value: true);

			foreach (var component in Components)
			{
				if (component.TypeTref.Value == null)
				{
					continue;
				}

				// Casts to the concrete class, because the overload that takes the map is private.
				// A type that implements ICompositionSwComponentType in another class is not
				// followed.
				var subComposition = component.TypeTref.Value as CompositionSwComponentType;
				if (subComposition == null)
				{
					continue;
				}

				// Example: A holds a prototype of B, and B holds a prototype of A. A is added to
				// the map, then B, and A is then found in the map, so the result names A.
				var checkResult = subComposition.CheckForCircularDefinitions(map);
				if (!checkResult)
				{
					// An early return leaves entries in the map. The map exists only for this one
					// search, so nothing outlives it.
					return checkResult;
				}
			}

			map.Remove(this);
			return ElementCheckResult.Empty;
		}
		
		// Writes the base content and the connectors in the same layout as WriteToXml, followed by
		// the two mapping reference lists. The COMPONENTS block is left out.
		public void WritePortsToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);

		    if (Connectors.Count > 0)
		    {
		        writer.WriteStartElement("CONNECTORS");
		        foreach (SwConnector connector in Connectors)
		        {
		            // The start element name is chosen from the connector's runtime type. The
		            // connector then writes only its own content inside it.
		            if (connector is AssemblySwConnector)
		            {
		                writer.WriteStartElement("ASSEMBLY-SW-CONNECTOR");
		            }
		            else if (connector is DelegationSwConnector)
		            {
		                writer.WriteStartElement("DELEGATION-SW-CONNECTOR");
                    }
		            connector.WriteToXml(writer);
		            writer.WriteEndElement();
		        }
		        writer.WriteEndElement();
		    }

            if (OpenAccessEnhancedGetconstantValueMappingRefs(this).Count > 0)
            {
                foreach (ObjectReference reference in OpenAccessEnhancedGetconstantValueMappingRefs(this))
                {
                    ObjectReferenceState state = reference.ReferenceState;
                    ARPathExportInformation exp = state.ExportInformation;
                    // Only references whose export information has a non-empty path are written.
                    if (!string.IsNullOrEmpty(exp.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, reference, "CONSTANT-VALUE-MAPPING-REFS");
                    }
                }
            }
			
            // Same rule as above: data type mapping references without an export path are left
            // out.
            if (OpenAccessEnhancedGetdataTypeMappingRefs(this).Count > 0)
            {
                foreach (ObjectReference reference in OpenAccessEnhancedGetdataTypeMappingRefs(this))
                {
                    if (!string.IsNullOrEmpty(reference.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, reference, "DATA-TYPE-MAPPING-REFS");
                    }
                }
            }

  		}

		// Copies this composition and gives the copy the current owner. copyPartner is passed by
		// reference, so base.DeepCopy may assign the protocol the caller holds.
		public ICompositionSwComponentType DeepCopyForSystemExtract(ref ICloneProtocol copyPartner)
		{
		    return base.DeepCopy<ICompositionSwComponentType>(ref copyPartner, base.Owner);
		}

		#region Descriptors

		// Raw backing lists, persisted as local slots 0, 2, 3 and 4. The compositionDiagrams list
		// above is slot 1. Code reads them through the OpenAccessEnhancedGet accessors so that
		// values not yet loaded are fetched.
		private System.Collections.Generic.IList<SwComponentPrototype> components = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototype>();
		private System.Collections.Generic.IList<SwConnector> connectors = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwConnector>();
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> constantValueMappingRefs = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>();
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> dataTypeMappingRefs = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>();

		// Parameterless constructor for the persistence runtime, used by
		// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads. It
		// sets no name and no owner.
		[Obsolete("Only ORM purposes")]
		protected  CompositionSwComponentType()
		  : base()
		{}		

		// Derives a name from DefaultName through ElementNameHelper with the owner passed in, then
		// delegates to the constructor that takes a name and an owner.
		public  CompositionSwComponentType(BaseElement owner)
		  : this (ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{}
		
		private static string DefaultName
		{
		    get
		    {
		        string defaultName = "CompositionSwComponentType";
				return defaultName;
		    }
		}
		public  CompositionSwComponentType(string name, BaseElement owner)
		  : base(name, owner)
		{}
		
		// Copy constructor reached through CreateElementForCopy. Copying the members is left to
		// the base constructor and the copy protocol.
		protected CompositionSwComponentType(CompositionSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
		  : base(source, newOwner, copyProtocol)
		{}

		private ICreateableListDescriptor<ISwComponentPrototype> componentsDescriptor;
		// Prototype list descriptor. It reads through OpenAccessEnhancedGetcomponents and creates
		// each new SwComponentPrototype with this composition as its owner.
		public ICreateableListDescriptor<ISwComponentPrototype> Components
		{
			get 
			{ 
				if (componentsDescriptor == null)
				{
					var componentsCustomChecks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ISwComponentPrototype, SwComponentPrototype>.Checks();
					var componentsDescriptorTemp = new CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype,torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototype >
									("Components",this, 
										owner => OpenAccessEnhancedGetcomponents((CompositionSwComponentType)owner)
										,owner => new SwComponentPrototype((CompositionSwComponentType)owner)
										,componentsCustomChecks
										,true);
					// The customisation runs on the temporary before it is stored, so no caller
					// ever sees the descriptor without default sorting set.
					ComponentsCustomDescriptor(componentsDescriptorTemp);
					componentsDescriptor = componentsDescriptorTemp;
				}
				return componentsDescriptor;
			}
		}



		private CompositionSwComponentType.ConnectorsDescriptor connectorsDescriptor;

		// Connector list descriptor that can create both assembly and delegation connectors. The
		// last two arguments pass a minimum of 0 and a maximum of 255 occurrences to
		// ListDescriptor.
		public CompositionSwComponentTypeDescriptors.IConnectorsDescriptor Connectors
		{
			get
			{
				if (connectorsDescriptor == null)
				{
					// No custom add checks are registered on this object before it is handed to
					// the descriptor, which reads them once in its constructor.
					var connectorsCustomChecks = new CompositionSwComponentType.ConnectorsDescriptor.ConnectorsChecks();
					var connectorsDescriptorTemp = new CompositionSwComponentType.ConnectorsDescriptor("Connectors",this,
            				owner => OpenAccessEnhancedGetconnectors((CompositionSwComponentType)owner),
            				connectorsCustomChecks,
            				true, 0, 255);					
					connectorsDescriptor = connectorsDescriptorTemp;
				}
				return connectorsDescriptor;
			}
		}


		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet> constantValueMappingRefsDesriptor;

		// Reference list descriptor over the constant value mapping set references, read through
		// OpenAccessEnhancedGetconstantValueMappingRefs. ReadFromXml clears and refills it.
		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet> ConstantValueMappingRefs
		{
			get
			{
				if (constantValueMappingRefsDesriptor == null)
				{
					var constantValueMappingRefsCustomChecks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet>.Checks();
					var constantValueMappingRefsDescriptorTemp = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet>("ConstantValueMappingRefs",
				    	this, 
				    	owner => OpenAccessEnhancedGetconstantValueMappingRefs((CompositionSwComponentType)owner),
						constantValueMappingRefsCustomChecks
						,true);
					constantValueMappingRefsDesriptor = constantValueMappingRefsDescriptorTemp;										
				}
				return constantValueMappingRefsDesriptor;
			}
		}


		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet> dataTypeMappingRefsDesriptor;

		// Reference list descriptor over the data type mapping set references, built the same way
		// as ConstantValueMappingRefs and cleared and refilled by ReadFromXml.
		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet> DataTypeMappingRefs
		{
			get
			{
				if (dataTypeMappingRefsDesriptor == null)
				{
					var dataTypeMappingRefsCustomChecks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet>.Checks();
					var dataTypeMappingRefsDescriptorTemp = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet>("DataTypeMappingRefs",
				    	this, 
				    	owner => OpenAccessEnhancedGetdataTypeMappingRefs((CompositionSwComponentType)owner),
						dataTypeMappingRefsCustomChecks
						,true);
					dataTypeMappingRefsDesriptor = dataTypeMappingRefsDescriptorTemp;										
				}
				return dataTypeMappingRefsDesriptor;
			}
		}


		#endregion

		#region Copy Methods
		// Called by the copy machinery to make the new instance. It uses the copy constructor, so
		// the copy is again a CompositionSwComponentType.
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
		    return new CompositionSwComponentType(this, newOwner, copyProtocol);
		}
		
		#endregion

		// After the base content, reads the blocks in a fixed order: COMPONENTS, CONNECTORS,
		// CONSTANT-VALUE-MAPPING-REFS, DATA-TYPE-MAPPING-REFS. A block in another position is not
		// picked up by these checks. Children are matched to existing ones by short name, so
		// existing objects are reused rather than created again.
		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

		    if (reader.IsStartElement("COMPONENTS", reader.NamespaceURI))
		    {
		        // An empty element without attributes has no children, so it is skipped whole.
		        if (reader.IsEmptyElement && !reader.HasAttributes)
		        {
		            XmlReaderHelper.SkipOutToNext(reader);
		        }
		        else
		        {
		            // Steps into the block and reads the first child's header. When
		            // ReadIdentifiableHeader returns null, the loop ends.
		            reader.Read();
		            reader.MoveToContent();
		            IdentifiableHeader tempHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
		            // tempIndex is the child's position in the file. It counts every child read,
		            // whether new or existing.
		            int tempIndex = 0;
                    while (tempHeader != null)
		            {
		                int existingIndex;
		                ARObject temp = XmlReaderHelper.TryGetByShortName(this.Components, tempHeader.ShortName,
		                                                                  out existingIndex);
		                if (temp == null)
		                {	
                    // A short name that is not yet present creates a new prototype through the
                    // descriptor.
                    temp = (ARObject)this.Components.AddNew();
                    //SW-COMPONENT-PROTOTYPE
                }
		                else
		                {
		                    // Existing children are moved to their file position only when the
		                    // list is not default sorted. Example: the list holds X then Y, and
		                    // the file lists Y first. Y is found at index 1 with tempIndex 0 and
		                    // is moved to 0. ComponentsCustomDescriptor turns default sorting on,
		                    // so this runs only if that flag is later cleared.
		                    if (!Components.IsDefaultSorting && tempIndex != existingIndex)
		                    {
		                        Components.TryMove((SwComponentPrototype)temp, tempIndex); 
		                    }
		                }
		                tempIndex++;
                		((Referrable)temp).TouchedByXmlRead = true;
		                // The TouchedByXmlRead mark set just before this lets DeleteUntouched tell
		                // children seen in this read from stale ones. The child then reads its own
		                // content from its header onward.
		                temp.ReadFromXml(reader, tempHeader);
		                XmlReaderHelper.SkipOutToNext(reader);
		                // Leaves the current child and reads the next sibling's header, ending the
		                // loop when there is none.
		                tempHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
		            }
		            XmlReaderHelper.SkipOutToNext(reader);
		        }
		    }
            // Runs even when no COMPONENTS block was present, so any prototype not marked during
            // this read is passed to DeleteUntouched as untouched.
            XmlReaderHelper.DeleteUntouched(this.Components);

		    if (reader.IsStartElement("CONNECTORS", reader.NamespaceURI))
		    {
		        if (reader.IsEmptyElement && !reader.HasAttributes)
		        {
		            XmlReaderHelper.SkipOutToNext(reader);
		        }
		        else
		        {
		            reader.Read();
		            reader.MoveToContent();
		            IdentifiableHeader tempHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
		            int tempIndex = 0; 
                    while (tempHeader != null)
		            {
                		ARObject temp;
                		int existingIndex;
                		// Connectors are matched by both short name and element name. Only the two
                		// element names below are handled.
                		switch(tempHeader.ElementName)
                		{												
                			case "ASSEMBLY-SW-CONNECTOR":
                				temp = XmlReaderHelper.TryGetByShortName(this.Connectors, tempHeader.ShortName, out existingIndex);
		                        // If the name matches an object of the other kind, that object is
		                        // deleted and replaced. Example: an existing DelegationSwConnector
		                        // named C1 meets an ASSEMBLY-SW-CONNECTOR named C1. The old C1 is
		                        // deleted, a new assembly connector is added, and it reads C1 from
		                        // the file.
		                        if (temp != null && !(temp is AssemblySwConnector))
		                        {
		                            ((BaseElement)temp).Delete();
                                    temp = null;
		                        }
                				if (temp == null)	
                				{
                					temp = (ARObject)this.Connectors.AddNewAssemblySwConnector();
                					//ASSEMBLY-SW-CONNECTOR
                				}
                				else
                				{
		                            // Reordering follows the same rule as for components, based on
		                            // the connector's position among all connectors in the file.
		                            if (!Connectors.IsDefaultSorting && tempIndex != existingIndex)
		                            { 
										Connectors.TryMove((SwConnector)temp, tempIndex); 	
									}
                				}
                    			tempIndex++;
                				((Referrable)temp).TouchedByXmlRead = true;
                				temp.ReadFromXml(reader, tempHeader);
		                        XmlReaderHelper.SkipOutToNext(reader);
                				break;
                			case "DELEGATION-SW-CONNECTOR":
                				temp = XmlReaderHelper.TryGetByShortName(this.Connectors, tempHeader.ShortName, out existingIndex);
		                        // The mirror case of the assembly branch: an existing assembly
		                        // connector with this short name is deleted and a delegation
		                        // connector is created in its place.
		                        if (temp != null && !(temp is DelegationSwConnector))
		                        {
		                            ((BaseElement)temp).Delete();
                                    temp = null;
		                        }
                				if (temp == null)	
                				{
                					temp = (ARObject)this.Connectors.AddNewDelegationSwConnector();
                					//DELEGATION-SW-CONNECTOR
                				}
                				else
                				{
		                            if (!Connectors.IsDefaultSorting && tempIndex != existingIndex)
		                            { 
										Connectors.TryMove((SwConnector)temp, tempIndex); 	
									}
                				}
                    			tempIndex++;
                				((Referrable)temp).TouchedByXmlRead = true;
                				temp.ReadFromXml(reader, tempHeader);
		                        XmlReaderHelper.SkipOutToNext(reader);
                				break;					
                		}
		                // Skips whitespace and comments between connector elements before reading
		                // the next header.
		                reader.MoveToContent();
		                tempHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
		            }
		            XmlReaderHelper.SkipOutToNext(reader);
		        }
		    }
            // As with components, connectors not marked in this read are passed to
            // DeleteUntouched, even when there was no CONNECTORS block.
            XmlReaderHelper.DeleteUntouched(this.Connectors);

            // Cleared before the block is looked for, so a file without
            // CONSTANT-VALUE-MAPPING-REFS leaves the list empty instead of keeping earlier
            // references.
            this.ConstantValueMappingRefs.Clear();
            if (reader.IsStartElement("CONSTANT-VALUE-MAPPING-REFS", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                    // Each entry is read together with its id and mc out values and added with
                    // them. The loop runs until the reader reaches the block's end element.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
						string id;
						string mc;
						this.ConstantValueMappingRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out id, out mc), id, mc);
                    }
                }
                // Reached for both empty and non-empty blocks, and moves the reader past the
                // reference block.
                XmlReaderHelper.SkipOutToNext(reader);
            }

            // Same clear-then-read rule as above, for the data type mapping references.
            this.DataTypeMappingRefs.Clear();
            if (reader.IsStartElement("DATA-TYPE-MAPPING-REFS", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
						string id;
						string mc;
						this.DataTypeMappingRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out id, out mc), id, mc);
                    }
                }
                XmlReaderHelper.SkipOutToNext(reader);
            }

		}
		// Writes in the order ReadFromXml expects. Each block is written only when its list has
		// entries, which matches the reader's treatment of a missing block as an empty list.
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);

		    if (Components.Count > 0)
		    {
		        writer.WriteStartElement("COMPONENTS");
		        foreach (SwComponentPrototype component in Components)
		        {
		            // Each prototype is wrapped in its SW-COMPONENT-PROTOTYPE element here, and
		            // the prototype writes only its content.
		            writer.WriteStartElement("SW-COMPONENT-PROTOTYPE");
		            component.WriteToXml(writer);
		            writer.WriteEndElement();
		        }
		        writer.WriteEndElement();
		    }

		    if (Connectors.Count > 0)
		    {
		        writer.WriteStartElement("CONNECTORS");
		        foreach (SwConnector connector in Connectors)
		        {
		            // ReadFromXml maps these two element names back to the assembly and delegation
		            // connector classes.
		            if (connector is AssemblySwConnector)
		            {
		                writer.WriteStartElement("ASSEMBLY-SW-CONNECTOR");
		            }
		            else if (connector is DelegationSwConnector)
		            {
		                writer.WriteStartElement("DELEGATION-SW-CONNECTOR");
                    }
		            connector.WriteToXml(writer);
		            writer.WriteEndElement();
		        }
		        writer.WriteEndElement();
		    }

            // The wrapper is opened whenever the list has entries. Inside it, references whose
            // export path is null or empty are left out.
            if (OpenAccessEnhancedGetconstantValueMappingRefs(this).Count > 0)
            {
                writer.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS");
                foreach (ObjectReference reference in OpenAccessEnhancedGetconstantValueMappingRefs(this))
                {
                    ObjectReferenceState state = reference.ReferenceState;
                    ARPathExportInformation exp = state.ExportInformation;
                    if (!string.IsNullOrEmpty(exp.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, reference, "CONSTANT-VALUE-MAPPING-REF");
                    }
                }

                writer.WriteEndElement();
            }

            if (OpenAccessEnhancedGetdataTypeMappingRefs(this).Count > 0)
            {
                writer.WriteStartElement("DATA-TYPE-MAPPING-REFS");
                foreach (ObjectReference reference in OpenAccessEnhancedGetdataTypeMappingRefs(this))
                {
                    // Same filtering as for constant value mapping references: only references
                    // with an export path get a DATA-TYPE-MAPPING-REF element.
                    if (!string.IsNullOrEmpty(reference.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, reference, "DATA-TYPE-MAPPING-REF");
                    }
                }
                writer.WriteEndElement();
            }

		}
		#region Descriptors used by the generated descriptors
		// Applied to the prototype list descriptor before it is stored. It turns default sorting
		// on, which ReadFromXml checks before moving prototypes.
		private void ComponentsCustomDescriptor(CreateableListDescriptor<ISwComponentPrototype, SwComponentPrototype> descriptor)
		{
						descriptor.IsDefaultSorting = true;
				
	    }
		#endregion
		// Count of persistent fields managed by SwComponentType and its bases, set in the static
		// constructor. Adding it to a local slot from 0 to 4 gives the field number the state
		// manager uses.
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		// Five local slots, in this order: components, compositionDiagrams, connectors,
		// constantValueMappingRefs, dataTypeMappingRefs.
		private static readonly int OpenAccessEnhancedSlotCount;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static new global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototype> OpenAccessEnhancedGetcomponents(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType owner)
		{
		   // With no state manager the object is detached and the field is returned directly. When
		   // attached and the field is not loaded yet, the state manager supplies the value. When
		   // it is loaded, the field itself is returned.
		   Telerik.OpenAccess.SPI.dataobjects.StateManager __stateManager = owner.OpenAccessEnhancedStateManager;
		   if (__stateManager != null)
		   {
		       // Example: if the base classes manage 20 fields, components is field 20 and
		       // dataTypeMappingRefs is field 24.
		       int index = 0 + OpenAccessEnhancedInheritedFieldCount;
		       if (!__stateManager.IsLoaded(owner, index))
		           return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototype>)__stateManager.GetObjectField(owner, index, owner.components);
		   }
		   return owner.components;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static new void OpenAccessEnhancedSetcomponents(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototype> value)
		{
		   // When attached, the state manager receives the old and new list and the field is not
		   // assigned here. Only a detached object has its field written directly.
		   Telerik.OpenAccess.SPI.dataobjects.StateManager __stateManager = owner.OpenAccessEnhancedStateManager;
		   if (__stateManager != null)
		   {
		       __stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.components, value);
		       return;
		   }
		       owner.components = value;

		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram> OpenAccessEnhancedGetcompositionDiagrams(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType owner)
		{
		   Telerik.OpenAccess.SPI.dataobjects.StateManager __stateManager = owner.OpenAccessEnhancedStateManager;
		   if (__stateManager != null)
		   {
		       // Slot 1, one after components, matching r[1] in the static constructor.
		       int index = 1 + OpenAccessEnhancedInheritedFieldCount;
		       if (!__stateManager.IsLoaded(owner, index))
		           return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram>)__stateManager.GetObjectField(owner, index, owner.compositionDiagrams);
		   }
		   return owner.compositionDiagrams;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcompositionDiagrams(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram> value)
		{
		   Telerik.OpenAccess.SPI.dataobjects.StateManager __stateManager = owner.OpenAccessEnhancedStateManager;
		   if (__stateManager != null)
		   {
		       __stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.compositionDiagrams, value);
		       return;
		   }
		       owner.compositionDiagrams = value;

		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwConnector> OpenAccessEnhancedGetconnectors(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType owner)
		{
		   Telerik.OpenAccess.SPI.dataobjects.StateManager __stateManager = owner.OpenAccessEnhancedStateManager;
		   if (__stateManager != null)
		   {
		       // Slot 2, matching r[2] and case 2 in both field switches.
		       int index = 2 + OpenAccessEnhancedInheritedFieldCount;
		       if (!__stateManager.IsLoaded(owner, index))
		           return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwConnector>)__stateManager.GetObjectField(owner, index, owner.connectors);
		   }
		   return owner.connectors;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetconnectors(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwConnector> value)
		{
		   Telerik.OpenAccess.SPI.dataobjects.StateManager __stateManager = owner.OpenAccessEnhancedStateManager;
		   if (__stateManager != null)
		   {
		       __stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.connectors, value);
		       return;
		   }
		       owner.connectors = value;

		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetconstantValueMappingRefs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType owner)
		{
		   Telerik.OpenAccess.SPI.dataobjects.StateManager __stateManager = owner.OpenAccessEnhancedStateManager;
		   if (__stateManager != null)
		   {
		       // Slot 3, matching r[3] and case 3 in both field switches.
		       int index = 3 + OpenAccessEnhancedInheritedFieldCount;
		       if (!__stateManager.IsLoaded(owner, index))
		           return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)__stateManager.GetObjectField(owner, index, owner.constantValueMappingRefs);
		   }
		   return owner.constantValueMappingRefs;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetconstantValueMappingRefs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
		   Telerik.OpenAccess.SPI.dataobjects.StateManager __stateManager = owner.OpenAccessEnhancedStateManager;
		   if (__stateManager != null)
		   {
		       __stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.constantValueMappingRefs, value);
		       return;
		   }
		       owner.constantValueMappingRefs = value;

		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetdataTypeMappingRefs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType owner)
		{
		   Telerik.OpenAccess.SPI.dataobjects.StateManager __stateManager = owner.OpenAccessEnhancedStateManager;
		   if (__stateManager != null)
		   {
		       // Slot 4, the last local slot, matching r[4] and case 4 in both field switches.
		       int index = 4 + OpenAccessEnhancedInheritedFieldCount;
		       if (!__stateManager.IsLoaded(owner, index))
		           return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)__stateManager.GetObjectField(owner, index, owner.dataTypeMappingRefs);
		   }
		   return owner.dataTypeMappingRefs;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataTypeMappingRefs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
		   Telerik.OpenAccess.SPI.dataobjects.StateManager __stateManager = owner.OpenAccessEnhancedStateManager;
		   if (__stateManager != null)
		   {
		       __stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.dataTypeMappingRefs, value);
		       return;
		   }
		       owner.dataTypeMappingRefs = value;

		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		  {
		    // Subtracting the inherited count maps a global field number back to a local slot.
		    // Numbers outside the five local slots go to the base class. Example: with 20
		    // inherited fields, field 22 is case 2, connectors, and field 5 goes to the base.
		    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		    {
		      case 0:
		        this.components = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototype>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		        break; 
		      case 1:
		        this.compositionDiagrams = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		        break; 
		      case 2:
		        this.connectors = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwConnector>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		        break; 
		      case 3:
		        this.constantValueMappingRefs = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		        break; 
		      case 4:
		        this.dataTypeMappingRefs = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		        break; 
		      default:
		        base.OpenAccessEnhancedReplaceField(fieldNumber);
		        break;
		    }
		  }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		  {
		    // Mirrors OpenAccessEnhancedReplaceField. It hands the current value of the requested
		    // field to the state manager, using the same slot numbering.
		    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		    {
		      case 0:
		        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, components);
		        break; 
		      case 1:
		        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, compositionDiagrams);
		        break; 
		      case 2:
		        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, connectors);
		        break; 
		      case 3:
		        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, constantValueMappingRefs);
		        break; 
		      case 4:
		        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, dataTypeMappingRefs);
		        break; 
		      default:
		        base.OpenAccessEnhancedProvideField(fieldNumber);
		        break;
		    }
		  }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		  {
		    // Factory registered with the persistence registry. It uses the parameterless
		    // constructor.
		    return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType();
		  }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static CompositionSwComponentType()
		  {
			// The entries of r must be in the same order as the slot numbers used in the accessors
			// and both switches. The strings passed to GetField must match the field names,
			// otherwise GetField returns null.
			OpenAccessEnhancedSlotCount = 5;
		    // SwComponentType's managed count, which includes its own bases, becomes the offset
		    // for every slot of this class.
		    OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.SwComponentType.OpenAccessEnhancedGetManagedFieldCount();
		    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] r = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
		    r[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType).GetField("components", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Components");
		    r[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType).GetField("compositionDiagrams", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CompositionDiagrams");
		    r[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType).GetField("connectors", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Connectors");
		    r[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType).GetField("constantValueMappingRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ConstantValueMappingRefs");
		    r[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType).GetField("dataTypeMappingRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DataTypeMappingRefs");
		    System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.SwComponentType);
		    System.Type parentType = null;
		    // Registers this type with SwComponentType as its base type and no parent type,
		    // together with the five field entries and the factory.
		    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType), parentType, r, baseType, OpenAccessEnhancedCreateInstance);
		  }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		  { 
		    // The count a deriving class would use as its own offset, in the same way this class
		    // uses SwComponentType's value. Example: 20 inherited fields give 25.
		    return 5 + OpenAccessEnhancedInheritedFieldCount;
		  }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		  {
		    // Creates an empty instance through the parameterless constructor and attaches the
		    // given state manager and its flags. The id argument is not used here.
		    global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType copy = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType();
		    copy.OpenAccessEnhancedReplaceStateManager(stateManager);
		    copy.OpenAccessEnhancedReplaceFlags();
		    return copy;
		  }

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		  {
		    // Same steps as the overload above, without an object id.
		    global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType copy = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType();
		    copy.OpenAccessEnhancedReplaceStateManager(stateManager);
		    copy.OpenAccessEnhancedReplaceFlags();
		    return copy;
		  }

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		  {
		    // No fields of this class need extra handling, so the base clone is only cast back to
		    // this type.
		    global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType copy = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.CompositionSwComponentType)base.OpenAccessEnhancedMemberwiseClone();
		    return copy;
		  }
            // List descriptor for connectors that offers two creatable types. Each creation path
            // runs its own add check, which is captured when the descriptor is constructed.
            internal class ConnectorsDescriptor : torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwConnector, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwConnector>, CompositionSwComponentTypeDescriptors.IConnectorsDescriptor
            {
				private readonly global::System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkAddNewAssemblySwConnector;
				private readonly global::System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkAddNewDelegationSwConnector;
				
                public ConnectorsDescriptor(string propertyName, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, global::System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwConnector>> getList, CompositionSwComponentType.ConnectorsDescriptor.ConnectorsChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence)
                    : base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
                {
				    // Each property read compiles the stored checks, and this constructor reads
				    // them only here. Checks added to the ConnectorsChecks object after this point
				    // are not seen by this descriptor.
				    checkAddNewAssemblySwConnector = checks.CheckAddNewAssemblySwConnector;
					checkAddNewDelegationSwConnector = checks.CheckAddNewDelegationSwConnector;
					}

				#region Generic Members

				/// <summary>
				/// Publishes one creation delegate per connector interface, pairing each add method
				/// with its check, so generic creation code can list and create both kinds.
				/// </summary>
				public override global::System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes
				{
					get
					{
						yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IAssemblySwConnector), AddNewAssemblySwConnector, CheckAddNewAssemblySwConnector);
						yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IDelegationSwConnector), AddNewDelegationSwConnector, CheckAddNewDelegationSwConnector);
					}
				}

				#endregion
				#region IAssemblySwConnector specific members
				public IAssemblySwConnector AddNewAssemblySwConnector()
				{
					IAssemblySwConnector toReturn;
					// On failure the try result is turned into an exception. On success the new
					// connector is returned.
					torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewAssemblySwConnector(out toReturn));
					return toReturn;
				}

				public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryAddNewAssemblySwConnector(out IAssemblySwConnector value)
				{
					// TryAddNewGeneric receives a factory that builds an assembly connector owned
					// by this composition, together with the stored assembly check. The call sets
					// value.
					return TryAddNewGeneric(owner => new AssemblySwConnector((CompositionSwComponentType)owner),checkAddNewAssemblySwConnector, out value);
				}
		
				public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewAssemblySwConnector()
				{
					// Runs the stored assembly check without creating anything.
					return CheckAddNewGeneric(checkAddNewAssemblySwConnector);
				}
				#endregion
				#region IDelegationSwConnector specific members
				public IDelegationSwConnector AddNewDelegationSwConnector()
				{
					IDelegationSwConnector toReturn;
					// Same pattern as AddNewAssemblySwConnector: throws on a failed try and
					// otherwise returns the new delegation connector.
					torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewDelegationSwConnector(out toReturn));
					return toReturn;
				}

				public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryAddNewDelegationSwConnector(out IDelegationSwConnector value)
				{
					// Builds a delegation connector owned by this composition, guarded by the
					// stored delegation check.
					return TryAddNewGeneric(owner => new DelegationSwConnector((CompositionSwComponentType)owner),checkAddNewDelegationSwConnector, out value);
				}
		
				public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewDelegationSwConnector()
				{
					// Runs the stored delegation check without creating anything.
					return CheckAddNewGeneric(checkAddNewDelegationSwConnector);
				}
				#endregion

					/// <summary>
					/// Holds the custom add checks for each connector kind as expression trees, so
					/// further checks can be combined into them before they are compiled.
					/// </summary>
					internal class ConnectorsChecks : torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwConnector, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwConnector>.Checks
					{
						private System.Linq.Expressions.Expression<System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkAddNewAssemblySwConnector;
						private System.Linq.Expressions.Expression<System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkAddNewDelegationSwConnector;
						internal void AddCheckAddNewAssemblySwConnector(System.Linq.Expressions.Expression<System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckAddNew)
						{
							// Each call merges the new check with the stored one through
							// ExpressionHelper.CombineWithoutParam, so checks accumulate instead
							// of replacing one another.
							checkAddNewAssemblySwConnector = ExpressionHelper.CombineWithoutParam(checkAddNewAssemblySwConnector, customCheckAddNew);
						}
						/// <summary>
						/// Compiles the stored expression on every read. ConnectorsDescriptor reads
						/// it once, in its constructor.
						/// </summary>
						internal System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckAddNewAssemblySwConnector { get { return ExpressionHelper.CompileExpression<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement>(checkAddNewAssemblySwConnector); } }
						internal void AddCheckAddNewDelegationSwConnector(System.Linq.Expressions.Expression<System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckAddNew)
						{
							// Merges delegation checks in the same way as the assembly checks
							// above.
							checkAddNewDelegationSwConnector = ExpressionHelper.CombineWithoutParam(checkAddNewDelegationSwConnector, customCheckAddNew);
						}
						/// <summary>
						/// Compiles the delegation expression on every read. It is read once, when
						/// ConnectorsDescriptor is constructed.
						/// </summary>
						internal System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckAddNewDelegationSwConnector { get { return ExpressionHelper.CompileExpression<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement>(checkAddNewDelegationSwConnector); } }
					}
            }		
	}
}
