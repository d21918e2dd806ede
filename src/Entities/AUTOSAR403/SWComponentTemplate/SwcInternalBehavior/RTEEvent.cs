/*
 * Defines an abstract persistent model element that carries three values of its own on top of its
 * base class: a list of mode instance references, a reference to another object, and an optional
 * variation point. Callers reach each value through a descriptor that is built on first access and
 * cached. Each descriptor reads and writes through static get and set helpers, which go through
 * the Telerik OpenAccess state manager when one is attached and use the plain backing field
 * otherwise. XML reading and writing run after the base class's own content and handle the three
 * values in one fixed order. The ORM reaches the same backing fields by field number: the base
 * class's managed field count plus 0, 1 or 2, as set up in the static constructor.
 */
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;

#pragma warning disable 1591

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
	
	
	/// <summary>
	/// Being abstract, this type is only created through subclasses; the ORM hooks that would
	/// create an instance return null here.
	/// </summary>
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 298)]
	[Telerik.OpenAccess.PersistentAttribute()]
	public abstract class RTEEvent : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRTEEvent, WaitPointSubtypes.ITriggerRef
	{
		
		#region Default Constructors
		
		/// <summary>
		/// Only ORM purposes
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected RTEEvent()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of <see cref="RTEEvent"/>
		/// </summary>
		/// <param name="owner">The parent object, which will own this instance.</param>
		public RTEEvent(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
				this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}
		
		/// <summary>
		/// Passed to ElementNameHelper.CreateNewDefaultName by the owner-only constructor, which
		/// then hands the resulting name to the name-and-owner constructor.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				// A fixed constant, so every instance created through the owner-only constructor
				// starts from the same base name.
				const string defaultName = "RTEEvent";
				return defaultName;
			}
		}
		#endregion

		#region Special Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RTEEvent"/> class with the specified name and owner.
		/// </summary>
		/// <param name="name">Name of the new entity</param>
		/// <param name="owner">Owning object (parent)</param>
		public RTEEvent(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
				base(name, owner)
		{
		}
		
		/// <summary>
		/// Init a new instance with known source object.
		/// </summary>
		/// <seealso cref="Clone(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol)"/>
		protected RTEEvent(RTEEvent source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		#endregion
		
		/// <summary>
		/// Cache for the list descriptor; it stays null until DisabledModeIrefs is first read.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRModeInAtomicSwcInstanceRef> disabledModeIrefsDescriptor;
		
		/// <summary>
		/// Starts as an empty list, so an instance with no state manager has an empty collection
		/// rather than null; the ORM can swap it out through OpenAccessEnhancedReplaceField.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef> disabledModeIrefs = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef>();
		
		/// <summary>
		/// Builds the descriptor once and reuses it afterwards; every later access returns the same
		/// object.
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRModeInAtomicSwcInstanceRef> DisabledModeIrefs
		{
			get
			{
				// The descriptor is created on the first read only, and this block holds no lock.
				if ((this.disabledModeIrefsDescriptor == null))
				{
					// The descriptor receives a default-valued Checks, so no checks are set up
					// here for this list.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRModeInAtomicSwcInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef>.Checks checks = default(torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRModeInAtomicSwcInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef>.Checks);
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRModeInAtomicSwcInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef> tempDescriptor;
					// The name string here matches the one registered for field 0 in the static
					// constructor.
					tempDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRModeInAtomicSwcInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef>("DisabledModeIrefs", this, ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => 
							{
								// The descriptor passes its owner in as BaseElement; the cast back
								// is needed to reach the static helper, which applies ORM loading
								// before returning the list.
								return OpenAccessEnhancedGetdisabledModeIrefs(((RTEEvent)(owner)));
							}), ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => 
							{
								// The factory creates each new list item with this event as its
								// owner.
								return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef(((RTEEvent)(owner)));
							}), checks, true, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)(null)));
					this.disabledModeIrefsDescriptor = tempDescriptor;
				}
				return this.disabledModeIrefsDescriptor;
			}
		}
		
		/// <summary>
		/// Backing field for field 1; null means no reference is set.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference startOnEventRef;
		
		/// <summary>
		/// Cache for the reference descriptor, created on first read of StartOnEventRef.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IRunnableEntity> startOnEventRefDescriptor;
		
		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IRunnableEntity> StartOnEventRef
		{
			get
			{
				if ((this.startOnEventRefDescriptor == null))
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IRunnableEntity>.Checks checks = default(torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IRunnableEntity>.Checks);
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IRunnableEntity> tempDescriptor;
					// Both the getter and setter lambdas go through the static helpers, so a
					// persistent instance gets lazy loading and change tracking on every access.
					tempDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IRunnableEntity>("StartOnEventRef", this, ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => 
							{
								return OpenAccessEnhancedGetstartOnEventRef(((RTEEvent)(owner)));
							}), ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value) => 
							{
								OpenAccessEnhancedSetstartOnEventRef(((RTEEvent)(owner)), value);
							}), checks, true, false);
					this.startOnEventRefDescriptor = tempDescriptor;
				}
				return this.startOnEventRefDescriptor;
			}
		}
		
		/// <summary>
		/// Backing field for field 2; null means no variation point is present.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
		
		/// <summary>
		/// Cache for the variation point descriptor, created on first read of VariationPoint.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
		
		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			get
			{
				if ((this.variationPointDescriptor == null))
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checks = default(torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks);
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> tempDescriptor;
					// Takes three lambdas: one reads the value, one stores a value, and one
					// creates a new VariationPoint owned by this event for SetNew.
					tempDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => 
							{
								return OpenAccessEnhancedGetvariationPoint(((RTEEvent)(owner)));
							}), ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value) => 
							{
								OpenAccessEnhancedSetvariationPoint(((RTEEvent)(owner)), value);
							}), ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => 
							{
								return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(((RTEEvent)(owner)));
							}), checks, true, false);
					this.variationPointDescriptor = tempDescriptor;
				}
				return this.variationPointDescriptor;
			}
		}
		
		/// <summary>
		/// Reads this class's elements after the base content, in the order DISABLED-MODE-IREFS,
		/// START-ON-EVENT-REF, VARIATION-POINT. IsStartElement looks only at the current node, so
		/// an element that appears out of this order is not matched here. Every element is
		/// optional.
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRModeInAtomicSwcInstanceRef>)(this.DisabledModeIrefs)).Clear();
			// The namespace passed is the reader's current one, so the test only compares the
			// local name against the current element's namespace.
			if (reader.IsStartElement("DISABLED-MODE-IREFS", reader.NamespaceURI))
			{
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject child;
				// An empty element has no children to read, so it is only
				// skipped past.
				if (reader.IsEmptyElement)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Moves past the container's start tag; MoveToContent then skips whitespace
					// and similar nodes, landing on the first child or on the end tag.
					reader.Read();
					reader.MoveToContent();
					// Child element names are not checked, so each child element up to the
					// container's end tag becomes one new list item.
					while (reader.NodeType != global::System.Xml.XmlNodeType.EndElement)
					{
						// AddNew appends a new item and returns it. The cast to ARObject gives
						// access to the ReadFromXml(reader) overload, which lets the item parse
						// its own element.
						child = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.DisabledModeIrefs.AddNew()));
						child.ReadFromXml(reader);
						// Moves the reader past the item just read, so the loop test sees the next
						// sibling or the container's end tag.
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					// Moves past the container's end tag, so the next check sees
					// START-ON-EVENT-REF or whatever follows.
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<IRunnableEntity>)(this.StartOnEventRef)).Clear();
			// The reference was cleared just above, so if this element is missing the reference
			// stays empty after reading.
			if (reader.IsStartElement("START-ON-EVENT-REF", reader.NamespaceURI))
			{
				string packageUri;
				string refContent;
				// The helper returns the reference value and also yields the package URI and
				// reference text as out values; all three go into Set together.
				this.StartOnEventRef.Set(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out packageUri, out refContent), packageUri, refContent);
			}
			// An existing variation point is reused and read into, and a new one is made only when
			// none is set. When the element is missing, the else branch clears any current value,
			// so every reading pass leaves all three values matching the XML.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject temp = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(this.VariationPoint)).Value));
				if ((temp == null))
				{
					// SetNew creates the value through the descriptor's factory lambda and stores
					// it as the current value.
					temp = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.VariationPoint.SetNew()));
				}
				temp.ReadFromXml(reader);
				torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			else if ((((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(this.VariationPoint)).Value != null))
			{
				((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(this.VariationPoint)).Clear();
			}
		}
		
		/// <summary>
		/// Writes in the same order ReadFromXml expects. An empty list writes no element at all,
		/// and reading that back clears the list, so an empty list keeps its state through a write
		/// and a read.
		/// </summary>
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			// Count goes through the descriptor, so a persistent instance loads the list before it
			// is checked.
			if ((this.DisabledModeIrefs.Count > 0))
			{
				writer.WriteStartElement("DISABLED-MODE-IREFS");
				// The foreach casts each item to the concrete RModeInAtomicSwcInstanceRef; an item
				// of any other type implementing the interface would throw InvalidCastException
				// here.
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef current in ((System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRModeInAtomicSwcInstanceRef>)(this.DisabledModeIrefs)))
				{
					// Each item gets its own DISABLED-MODE-IREF wrapper, which the reader later
					// treats as one child per item.
					writer.WriteStartElement("DISABLED-MODE-IREF");
					current.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// Reads the field through the ORM-aware helper, not the descriptor; the helper is
			// called again for each later use.
			if ((RTEEvent.OpenAccessEnhancedGetstartOnEventRef(this) != null))
			{
				// A reference whose export path is null or empty is left out. Reading the result
				// back then clears the reference, so such a reference does not survive a write and
				// a read.
				if ((string.IsNullOrEmpty(RTEEvent.OpenAccessEnhancedGetstartOnEventRef(this).ReferenceState.ExportInformation.Path) == false))
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, RTEEvent.OpenAccessEnhancedGetstartOnEventRef(this), "START-ON-EVENT-REF");
				}
			}
			// The variation point is written only when present, matching the reader, which clears
			// it when the element is missing.
			if ((RTEEvent.OpenAccessEnhancedGetvariationPoint(this) != null))
			{
				writer.WriteStartElement("VARIATION-POINT");
				((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(RTEEvent.OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		#region Runtime enhanced class members
		/// <summary>
		/// If a state manager is attached and field 0 is not loaded yet, the manager supplies the
		/// value, with the current field passed in. Otherwise the raw field is returned. For
		/// example, if the base class reports 5 managed fields, this list is field 5.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef> OpenAccessEnhancedGetdisabledModeIrefs(RTEEvent owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null))
			{
				int fieldNo = (0 + RTEEvent.OpenAccessEnhancedInheritedFieldCount)
				;
				if ((manager.IsLoaded(owner, fieldNo) == false))
				{
					return ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef>)(manager.GetObjectField(owner, fieldNo, owner.disabledModeIrefs)));
				}
			}
			return owner.disabledModeIrefs;
		}
		
		/// <summary>
		/// With a state manager attached, the old and new values both go to SetObjectField, so the
		/// manager records the change. Without one, the field is assigned directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdisabledModeIrefs(RTEEvent owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null))
			{
				manager.SetObjectField(owner, (0 + RTEEvent.OpenAccessEnhancedInheritedFieldCount)
					, owner.disabledModeIrefs, value);
			}
			else
			{
				owner.disabledModeIrefs = value;
			}
		}
		
		/// <summary>
		/// Same pattern as the list getter, for field 1; with 5 inherited fields that is field 6.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetstartOnEventRef(RTEEvent owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null))
			{
				int fieldNo = (1 + RTEEvent.OpenAccessEnhancedInheritedFieldCount)
				;
				if ((manager.IsLoaded(owner, fieldNo) == false))
				{
					return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(manager.GetObjectField(owner, fieldNo, owner.startOnEventRef)));
				}
			}
			return owner.startOnEventRef;
		}
		
		/// <summary>
		/// Field number 1 plus the inherited count; it must match the getter and the registry entry
		/// at index 1.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetstartOnEventRef(RTEEvent owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null))
			{
				manager.SetObjectField(owner, (1 + RTEEvent.OpenAccessEnhancedInheritedFieldCount)
					, owner.startOnEventRef, value);
			}
			else
			{
				owner.startOnEventRef = value;
			}
		}
		
		/// <summary>
		/// Same pattern for field 2, the variation point; with 5 inherited fields that is field 7.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(RTEEvent owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null))
			{
				int fieldNo = (2 + RTEEvent.OpenAccessEnhancedInheritedFieldCount)
				;
				if ((manager.IsLoaded(owner, fieldNo) == false))
				{
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(manager.GetObjectField(owner, fieldNo, owner.variationPoint)));
				}
			}
			return owner.variationPoint;
		}
		
		/// <summary>
		/// Field number 2 plus the inherited count; it must match the getter and the registry entry
		/// at index 2.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(RTEEvent owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null))
			{
				manager.SetObjectField(owner, (2 + RTEEvent.OpenAccessEnhancedInheritedFieldCount)
					, owner.variationPoint, value);
			}
			else
			{
				owner.variationPoint = value;
			}
		}
		
		/// <summary>
		/// The state manager calls this to push a value into a backing field. Subtracting the
		/// inherited count gives the local index. For example, with 5 inherited fields, field 6
		/// maps to case 1 and sets startOnEventRef. Any number outside 0 to 2 belongs to an
		/// ancestor, so it goes to the base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// These case numbers must match the registry array indexes and the offsets used in the
			// static helpers; changing one without the others would route values to the wrong
			// field.
			switch ((fieldNumber - RTEEvent.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					this.disabledModeIrefs = ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RModeInAtomicSwcInstanceRef>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 1:
					this.startOnEventRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 2:
					this.variationPoint = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: it hands the current raw field value to
		/// the state manager, using the same index mapping and the same fallback to the base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch ((fieldNumber - RTEEvent.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.disabledModeIrefs);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.startOnEventRef);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		#endregion
		
		#region OpenAccess Meta Type
		
		/// <summary>
		/// Set once in the static constructor from the base class's managed count; every field
		/// number in this class is offset by it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Equals the number of fields this class registers in the static constructor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 3;
		
		/// <summary>
		/// Runs before the type is first used. It must read the base count before registering,
		/// because every field number here depends on that count.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static RTEEvent()
		{
			// The base class's own count covers its inherited fields too, so the offsets stack
			// correctly along the whole class chain.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] _OpenAccess_fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
			// The fields are looked up by their private names. Renaming a backing field without
			// updating these strings would make GetField return null.
			_OpenAccess_fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RTEEvent).GetField("disabledModeIrefs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false
				, "DisabledModeIrefs");
			_OpenAccess_fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RTEEvent).GetField("startOnEventRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false
				, "StartOnEventRef");
			_OpenAccess_fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RTEEvent).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false
				, "VariationPoint");
			// Registers the three fields with Identifiable as the persistent base type and no
			// instance factory, in keeping with the type being abstract.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RTEEvent), ((System.Type)(null)), _OpenAccess_fields, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable), ((Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance)(null)));
		}
		
		/// <summary>
		/// Hides the base method so that subclasses get this class's total, 3 plus the inherited
		/// count, as their own offset. For example, 5 inherited fields give 8.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return (3 + RTEEvent.OpenAccessEnhancedInheritedFieldCount);
		}
		
		/// <summary>
		/// Returns null, so the ORM gets no instance of this abstract type from this call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			return null;
		}
		
		/// <summary>
		/// Returns null, the same as the overload that takes an object id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			return null;
		}
		
		/// <summary>
		/// Relies entirely on the base clone and adds no handling for this class's three fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			RTEEvent clone;
			clone = ((RTEEvent)(base.OpenAccessEnhancedMemberwiseClone()));
			return clone;
		}
		#endregion
	}
}

#pragma warning restore 1591
