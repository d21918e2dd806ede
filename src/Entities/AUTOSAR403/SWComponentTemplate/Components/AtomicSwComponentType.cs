/*
 * Defines a persistent abstract model type for an atomic software component, which adds a list of
 * internal behaviors and an optional symbol-properties child to the inherited component data.
 * Reading from XML lets the base class read first. It then merges INTERNAL-BEHAVIORS children into
 * the existing list by short name, reusing matches and adding new ones, and calls DeleteUntouched
 * over the list. Finally it creates, reuses or clears the symbol-properties child. Writing follows
 * the same order. Every field access goes through static OpenAccess accessors that consult the
 * state manager, with field numbers offset by the count inherited from SwComponentType.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Windows;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.Entities.Exceptions;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;




namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
	using SwcInternalBehavior = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior;

	/// <summary>
	/// Abstract, so instances exist only as concrete subclasses; PersistentAttribute marks the type
	/// for the OpenAccess ORM that the enhanced members below serve.
	/// </summary>
	[global::Telerik.OpenAccess.PersistentAttribute()]
	[ContextIDAttribute(101, 700, 218)]
	public abstract class AtomicSwComponentType : SwComponentType, IAtomicSwComponentType, ISwComponentType, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IPackageableElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ICollectableElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef, torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes.ITypeTref, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.IBaseRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.SwcTimingSubtypes.IComponentRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.VfbTimingSubtypes.IComponentRef, torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, IComparable<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId
	{
		/// <summary>
		/// Internal behavior of the SW component
		/// </summary>
		public void ReadInternalBehaviorsFromXml(XmlReader reader)
		{
			// Steps off the current node first. The loop then skips elements until it reaches
			// INTERNAL-BEHAVIORS or an end element, so a missing section stops the search at the
			// enclosing end tag.
			reader.Read();
			while (!reader.IsStartElement("INTERNAL-BEHAVIORS", reader.NamespaceURI) && reader.NodeType != XmlNodeType.EndElement)
			{
				XmlReaderHelper.SkipOutToNext(reader);
			}
			
			// If the search stopped at an end element, this test fails and no behavior is read,
			// but DeleteUntouched below still runs.
			if (reader.IsStartElement("INTERNAL-BEHAVIORS", reader.NamespaceURI))
			{
				// An empty wrapper without attributes holds no behaviors and is skipped as a
				// whole.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Read enters the wrapper and MoveToContent skips whitespace to the first
					// child, where the header read expects to start.
					reader.Read();
					reader.MoveToContent();
					// A null header means no further child, which ends the loop.
					IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					while (childHeader != null)
					{
						ARObject child;
						int pos;
						// Matches an existing behavior by short name. The found position is
						// ignored here, so existing order is kept.
						child = XmlReaderHelper.TryGetByShortName(InternalBehaviors, childHeader.ShortName, out pos, false) as ARObject;
						if (child == null)
						{
							// An unknown short name appends a new behavior through the
							// descriptor's factory, owned by this component.
							child = InternalBehaviors.AddNew() as ARObject;
						}
						((Referrable)child).TouchedByXmlRead = true;
						
						// After the child reads its content, MoveToContent and ReadEndElement
						// consume its closing tag, so the next header read starts at the following
						// sibling.
						child.ReadFromXml(reader, childHeader);
						reader.MoveToContent();
						reader.ReadEndElement();
						
						childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					// Consumes the closing INTERNAL-BEHAVIORS tag.
					reader.ReadEndElement();
				}
			}
			// Reached whether or not the section was present; children reused or added above were
			// marked touched so this pass can tell them apart.
			XmlReaderHelper.DeleteUntouched(InternalBehaviors);
		}

		/// <summary>
		/// Write ports
		/// </summary>
		public void WritePortsToXml(XmlWriter writer)
		{
			// Writes the base content and then SYMBOL-PROPS. The value is read through the
			// enhanced getter, so a not yet loaded field is fetched before the null check.
			base.WriteToXml(writer);
			if (AtomicSwComponentType.OpenAccessEnhancedGetsymbolProps(this) != null)
			{
				writer.WriteStartElement("SYMBOL-PROPS");
				((ARObject)AtomicSwComponentType.OpenAccessEnhancedGetsymbolProps(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}




		/// <summary>
		/// Check SetInterface for PPort
		/// PPortPrototypes are not allowed to have a ParameterInterface.
		/// </summary>
		/// <param name="iface">The PortInterface to check</param>
		/// <returns>Result of check</returns>
		internal override ElementCheckResult CheckSetInterfaceForPPort(IPortInterface iface)
		{
			// Only parameter interfaces are rejected for provided ports.
			if (iface is IParameterInterface)
			{
				// The exception is built lazily by the delegate, so a caller that only wants the
				// message never creates it.
				return new ElementCheckResult(
					DomainModelMessage.ParameterInterfaceNotAllowedMessage,
					delegate()
					{
						return new SwComponentTypeException(DomainModelMessage.ParameterInterfaceNotAllowedMessage());
					});
			}

			// Every other interface, including null (null is never an IParameterInterface), passes
			// with an empty result.
			return ElementCheckResult.Empty;
		}

		// Cached descriptor, null until InternalBehaviors is first read.
		private ICreateableListDescriptor<ISwcInternalBehavior> internalBehaviorsDescriptor;

		/// <summary>
		/// Internal behavior of the SW component
		/// </summary>
		private void InternalBehaviorsCustomDescriptor(CreateableListDescriptor<ISwcInternalBehavior, SwcInternalBehavior> descriptor)
		{
			((BaseListDescriptor<ISwcInternalBehavior, SwcInternalBehavior>)descriptor).IsDefaultSorting = true;
		}

		// Starts as an empty list, so a component that was never persisted still has a usable
		// collection.
		private IList<SwcInternalBehavior> internalBehaviors = new List<SwcInternalBehavior>();

		// Null means the component has no symbol properties; both writers test for null before
		// writing the element.
		private SymbolProps symbolProps;

		// Cached descriptor, null until SymbolProps is first read.
		private ICreateablePropertyDescriptor<ISymbolProps> symbolPropsDescriptor;

		// Parameterless constructor kept for the ORM to materialize subclasses.
		[global::System.Obsolete("Only ORM purposes")]
		protected AtomicSwComponentType()
		{
		}

		/// <summary>
		/// Public Constructor
		/// </summary>
		/// <param name="owner"></param>
		public AtomicSwComponentType(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{}

		/// <summary>
		/// Default name
		/// </summary>
		private static string DefaultName
		{
			// Base text that ElementNameHelper uses to build a default name when the owner-only
			// constructor is used.
			get { return "AtomicSwComponentType"; }
		}

		/// <summary>
		/// Public Constructor
		/// </summary>
		/// <param name="name">Name</param>
		/// <param name="owner">Owner</param>
		public AtomicSwComponentType(string name, BaseElement owner) : base(name, owner)
		{}

		/// <summary>
		/// Public constructor for server-side cloning
		/// </summary>
		/// <param name="source">source instance</param>
		/// <param name="newOwner">new owner</param>
		/// <param name="copyProtocol">copy protocol</param>
		protected AtomicSwComponentType(AtomicSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{}

		/// <summary>
		/// Internal behavior of the SW component
		/// </summary>
		public ICreateableListDescriptor<ISwcInternalBehavior> InternalBehaviors
		{
			get
			{
				// Built once on first access and then reused. Its getter lambda goes through the
				// enhanced accessor, so the list may be loaded from the store on demand.
				if (internalBehaviorsDescriptor == null)
				{
					var checks1 = new CreateableListDescriptor<ISwcInternalBehavior, SwcInternalBehavior>.Checks();
					var descriptor36 = new CreateableListDescriptor<ISwcInternalBehavior, SwcInternalBehavior>(
						"InternalBehaviors", 
						this,
						owner => AtomicSwComponentType.OpenAccessEnhancedGetinternalBehaviors((AtomicSwComponentType)owner),
						owner => new SwcInternalBehavior((AtomicSwComponentType)owner),
						checks1);
					// Sets IsDefaultSorting to true, which makes ReadFromXml skip its TryMove
					// reordering branch.
					InternalBehaviorsCustomDescriptor(descriptor36);
					internalBehaviorsDescriptor = descriptor36;
					
				}
				return internalBehaviorsDescriptor;
			}
		}

		/// <summary>
		/// SymbolProperties for inclusion of the information into the ECU description.
		/// </summary>
		[UncheckedGetterAttribute()]
		public ICreateablePropertyDescriptor<ISymbolProps> SymbolProps
		{
			get
			{
				// Built once on first access. Get and set go through the enhanced accessors, and
				// the factory creates a SymbolProps owned by this component.
				if (symbolPropsDescriptor == null)
				{
					var checks35 = new CreateablePropertyDescriptor<ISymbolProps, SymbolProps>.Checks();
					var descriptor35 = new CreateablePropertyDescriptor<ISymbolProps, SymbolProps>(
						"SymbolProps", 
						this,
						owner => AtomicSwComponentType.OpenAccessEnhancedGetsymbolProps((AtomicSwComponentType)owner),
						(owner, value) => AtomicSwComponentType.OpenAccessEnhancedSetsymbolProps((AtomicSwComponentType)owner, value),
						owner => new SymbolProps((AtomicSwComponentType)owner), 
						checks35, true, false);
					symbolPropsDescriptor = descriptor35;
					
				}
				return symbolPropsDescriptor;
			}
		}
        /// <summary>
        /// Reads the element data from the xmlreader.
        /// </summary>
        /// <param name="reader">The XmlReader from which to read.</param>
        /// <param name="header">The identifiable header of the element.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base reads its own elements first and leaves the reader at the next element, so
			// the order here must match WriteToXml.
			base.ReadFromXml(reader, header);

			// Only the current element is tested, with no skipping ahead, so INTERNAL-BEHAVIORS
			// must directly follow the base content.
			if (reader.IsStartElement("INTERNAL-BEHAVIORS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					// Counts children in document order, to compare each one with its current
					// position in the list.
					int pos = 0;
					while (childHeader != null)
					{
						ARObject child;
						int posOfFoundChild;
						// Example: the file lists B then A while the list holds A at 0 and B at 1.
						// B is found at 1 with pos 0, so without default sorting it would move to
						// 0. With IsDefaultSorting set, no move happens.
						child = XmlReaderHelper.TryGetByShortName(InternalBehaviors, childHeader.ShortName, out posOfFoundChild, false) as ARObject;
						if (child == null)
						{
							child = InternalBehaviors.AddNew() as ARObject;
						}
						else if (!InternalBehaviors.IsDefaultSorting && pos != posOfFoundChild)
						{
							((IListDescriptor<ISwcInternalBehavior>)InternalBehaviors).TryMove((ISwcInternalBehavior)child, pos);
						}
						// Advances for every child read, found or new, so pos always equals the
						// child's index in the file.
						pos++;
						((Referrable)child).TouchedByXmlRead = true;
						
						child.ReadFromXml(reader, childHeader);
						// Here SkipOutToNext, not ReadEndElement, moves past the child's closing
						// tag before the next header read.
						XmlReaderHelper.SkipOutToNext(reader);
						
						childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					// Leaves the INTERNAL-BEHAVIORS wrapper so the SYMBOL-PROPS test sees the
					// following element.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Runs outside the section test, so it is reached even when the file holds no
			// INTERNAL-BEHAVIORS.
			XmlReaderHelper.DeleteUntouched(InternalBehaviors);

			if (reader.IsStartElement("SYMBOL-PROPS", reader.NamespaceURI))
			{
				ARObject child = this.SymbolProps.Value as ARObject;
				if (child == null)
				{
					// SetNew creates the child through the descriptor's factory and assigns it
					// before it reads its content.
					child = this.SymbolProps.SetNew() as ARObject;
				}
				// Uses the header-less overload, because SYMBOL-PROPS is read here without an
				// identifiable header.
				child.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.SymbolProps.Value != null)
			{
				// A file without SYMBOL-PROPS removes a previously held value, so the model
				// mirrors the file after reading.
				this.SymbolProps.Clear();
			}
		}

		/// <summary>
		/// Writes the element data into the xmlwriter.
		/// </summary>
		/// <param name="writer">The XmlWriter into which to write.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// An empty list writes no wrapper at all, which matches the reader's handling of an
			// absent section.
			if (InternalBehaviors.Count > 0)
			{
				writer.WriteStartElement("INTERNAL-BEHAVIORS");
				foreach (SwcInternalBehavior element in InternalBehaviors)
				{
					// Each behavior gets its own SWC-INTERNAL-BEHAVIOR element; the behavior
					// writes only its inner content.
					writer.WriteStartElement("SWC-INTERNAL-BEHAVIOR");
					element.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// Null writes nothing; on reading, the missing element then clears the value.
			if (AtomicSwComponentType.OpenAccessEnhancedGetsymbolProps(this) != null)
			{
				writer.WriteStartElement("SYMBOL-PROPS");
				((ARObject)AtomicSwComponentType.OpenAccessEnhancedGetsymbolProps(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}


		#region Persistence Service

		#region Enhanced Accessors
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<SwcInternalBehavior> OpenAccessEnhancedGetinternalBehaviors(AtomicSwComponentType owner)
		{
			// A null state manager means the object is not managed by the ORM, so the plain field
			// is used.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager !=null)
			{
				// The own field numbers follow the inherited ones. For example, if SwComponentType
				// reports 20 managed fields, internalBehaviors is field 20 and symbolProps is 21.
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				// Only a field not yet loaded is fetched through GetObjectField, which is given
				// the current field value; a loaded field is returned directly.
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (IList<SwcInternalBehavior>)stateManager.GetObjectField(
						owner, 
						fieldNo, 
						owner.internalBehaviors);
				}
			}
			return owner.internalBehaviors;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinternalBehaviors(AtomicSwComponentType owner, IList<SwcInternalBehavior> value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager !=null)
			{
				// Under a state manager the assignment goes through SetObjectField, with old and
				// new value, so the ORM can see the change; otherwise the field is set directly.
				stateManager.SetObjectField(
					owner, 
					0 + OpenAccessEnhancedInheritedFieldCount, 
					owner.internalBehaviors, 
					value);
			}
			else
			{
				owner.internalBehaviors = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static SymbolProps OpenAccessEnhancedGetsymbolProps(AtomicSwComponentType owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager !=null)
			{
				// Offset 1 follows internalBehaviors at offset 0 and must match the registry order
				// in the static constructor.
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (SymbolProps)stateManager.GetObjectField(
						owner, 
						fieldNo, 
						owner.symbolProps);
				}
			}
			return owner.symbolProps;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsymbolProps(AtomicSwComponentType owner, SymbolProps value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager !=null)
			{
				stateManager.SetObjectField(
					owner, 
					1 + OpenAccessEnhancedInheritedFieldCount, 
					owner.symbolProps, 
					value);
			}
			else
			{
				owner.symbolProps = value;
			}
		}

		#endregion
		#region Persistent state management methods

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count maps offsets 0 and 1 to this class's fields; every
			// other number belongs to a base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Takes the value the state manager supplies when it replaces the field, for
					// example after loading.
					this.internalBehaviors = (IList<SwcInternalBehavior>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.symbolProps = (SymbolProps)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Hands the current field value to the state manager when it asks for it.
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.internalBehaviors);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.symbolProps);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		#endregion
		#region PersistenceCapable Members

		[EditorBrowsable(EditorBrowsableState.Never)]
		static AtomicSwComponentType() 
		{ 
			// Two slots, one for internalBehaviors and one for symbolProps.
			OpenAccessEnhancedSlotCount = 2;
			// Uses the base class count so that field numbers of this class start after all
			// inherited ones.
			OpenAccessEnhancedInheritedFieldCount = SwComponentType.OpenAccessEnhancedGetManagedFieldCount();
			
		// Array order matches the slot offsets 0 and 1. The field names are looked up by
		// reflection, so renaming a private field would make GetField find nothing.
		PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[]{
			new PersistentClassesRegistry.RegistryFieldInfo(typeof(AtomicSwComponentType).GetField("internalBehaviors", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance),false,false, false, "InternalBehaviors"),
			new PersistentClassesRegistry.RegistryFieldInfo(typeof(AtomicSwComponentType).GetField("symbolProps", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance),false,false, false, "SymbolProps")		};
		// Registers the type together with its field list and SwComponentType as its persistent
		// base type.
		PersistentClassesRegistry.RegisterType(typeof(AtomicSwComponentType), null, fields, typeof(SwComponentType), null);	}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Continuing the example, 20 inherited plus 2 slots gives 22, the offset where a
			// subclass's own fields would start.
			return OpenAccessEnhancedInheritedFieldCount + OpenAccessEnhancedSlotCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Returns null because the class is abstract, so no instance of it can be created
			// here.
			return null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			return null;
		}

		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		private static readonly int OpenAccessEnhancedSlotCount;
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// This class adds no copy steps of its own and returns the base copy unchanged.
			AtomicSwComponentType result = (AtomicSwComponentType)base.OpenAccessEnhancedMemberwiseClone();

			return result;

		}



		#endregion
		#endregion
	}
}
