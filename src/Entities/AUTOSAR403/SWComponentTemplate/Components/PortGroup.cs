/*
 * PortGroup is a persistent model element that holds two ordered lists, inner group instance refs
 * and outer port refs, plus an optional variation point. Callers reach these through lazily built
 * descriptors. The descriptors route every read and write through the static OpenAccessEnhanced
 * accessors, which defer to the Telerik OpenAccess state manager whenever one is attached.
 * ReadFromXml and WriteToXml handle the three values as child elements after the base content, in
 * a fixed order. The local field numbers 0, 1 and 2, offset by the inherited field count, must
 * agree across the accessors, the replace/provide switches and the registry array built in the
 * static constructor.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

	[ContextIDAttribute(101, 700, 315)]
	[Persistent]
	public class PortGroup : Identifiable, IPortGroup
	{
		/// <summary>
		/// Descriptor caches are built on first property access and then reused. They are not among
		/// the registered persistent fields.
		/// </summary>
		private ICreateableListDescriptor<IInnerPortGroupInCompositionInstanceRef> innerGroupIrefsDescriptor = null;
		private ICreateableListDescriptor<IPortPrototypeRefConditional> outerPortsDescriptor = null;
		/// <summary>
		/// A null value means the element has no variation point. It is registered as local field
		/// 2.
		/// </summary>
		private VariationPoint variationPoint = null;
		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor = null;
		/// <summary>
		/// Both backing lists start non-null, so an instance without a state manager can add
		/// entries at once. They are registered as local fields 0 and 1.
		/// </summary>
		private IList<InnerPortGroupInCompositionInstanceRef> innerGroupIrefs = new List<InnerPortGroupInCompositionInstanceRef>();
		private IList<PortPrototypeRefConditional> outerPorts = new List<PortPrototypeRefConditional>();

		/// <summary>
		/// Parameterless constructor reached through OpenAccessEnhancedCreateInstance and both
		/// OpenAccessEnhancedNewInstance overloads.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected PortGroup()
		{
		}

		/// <summary>
		/// Builds the name by calling ElementNameHelper.CreateNewDefaultName with the owner and the
		/// base text "PortGroup", then chains to the named constructor.
		/// </summary>
		public PortGroup(BaseElement owner) :
			this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		private static string DefaultName
		{
			get
			{
				string val = "PortGroup";
				return val;
			}
		}

		public PortGroup(string name, BaseElement owner) :
			base(name, owner)
		{
		}

		/// <summary>
		/// Copy constructor reached only through CreateElementForCopy. Its own body assigns none of
		/// this class's fields.
		/// </summary>
		protected PortGroup(PortGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
			base(source, newOwner, copyProtocol)
		{
		}

		public ICreateableListDescriptor<IInnerPortGroupInCompositionInstanceRef> InnerGroupIrefs
		{
			get
			{
				if (this.innerGroupIrefsDescriptor == null)
				{
					CreateableListDescriptor<IInnerPortGroupInCompositionInstanceRef, InnerPortGroupInCompositionInstanceRef>.Checks checks = new CreateableListDescriptor<IInnerPortGroupInCompositionInstanceRef, InnerPortGroupInCompositionInstanceRef>.Checks();
					// The getter delegate goes through OpenAccessEnhancedGetinnerGroupIrefs, so
					// list reads can trigger state manager loading. The factory delegate creates
					// each new entry with the owning element as its owner.
					CreateableListDescriptor<IInnerPortGroupInCompositionInstanceRef, InnerPortGroupInCompositionInstanceRef> descriptor = new CreateableListDescriptor<IInnerPortGroupInCompositionInstanceRef, InnerPortGroupInCompositionInstanceRef>("InnerGroupIrefs", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetinnerGroupIrefs((PortGroup)owner); }, delegate(BaseElement owner) { return new InnerPortGroupInCompositionInstanceRef(owner); }, checks, true, null, 0, 255);
					this.innerGroupIrefsDescriptor = descriptor;
				}

				return this.innerGroupIrefsDescriptor;
			}
		}

		public ICreateableListDescriptor<IPortPrototypeRefConditional> OuterPorts
		{
			get
			{
				if (this.outerPortsDescriptor == null)
				{
					CreateableListDescriptor<IPortPrototypeRefConditional, PortPrototypeRefConditional>.Checks checks = new CreateableListDescriptor<IPortPrototypeRefConditional, PortPrototypeRefConditional>.Checks();
					// Built the same way as InnerGroupIrefs, but over the outerPorts field with
					// PortPrototypeRefConditional entries.
					CreateableListDescriptor<IPortPrototypeRefConditional, PortPrototypeRefConditional> descriptor = new CreateableListDescriptor<IPortPrototypeRefConditional, PortPrototypeRefConditional>("OuterPorts", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetouterPorts((PortGroup)owner); }, delegate(BaseElement owner) { return new PortPrototypeRefConditional(owner); }, checks, true, null, 0, 255);
					this.outerPortsDescriptor = descriptor;
				}

				return this.outerPortsDescriptor;
			}
		}

		[UncheckedGetterAttribute]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				if (this.variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
					// Unlike the list descriptors, this one also takes a setter delegate, so
					// SetNew and Clear store through OpenAccessEnhancedSetvariationPoint.
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetvariationPoint((PortGroup)owner); }, delegate(BaseElement owner, VariationPoint value) { OpenAccessEnhancedSetvariationPoint((PortGroup)owner, value); }, delegate(BaseElement owner) { return new VariationPoint(owner); }, checks, true, false);
					this.variationPointDescriptor = descriptor;
				}

				return this.variationPointDescriptor;
			}
		}

		/// <summary>
		/// Copying goes through the protected copy constructor, so the copy takes its new owner and
		/// copy protocol from the caller.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new PortGroup(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// Base content is read first, so the reader must already sit on the first child
			// element that belongs to this class.
			base.ReadFromXml(reader, header);
			ARObject content;
			// Clearing before the check means the list ends up empty when the element is absent.
			// Reading into an existing object replaces its entries instead of appending to them.
			this.InnerGroupIrefs.Clear();
			if (reader.IsStartElement("INNER-GROUP-IREFS", reader.NamespaceURI))
			{
				// A self-closing wrapper with no attributes has no children and is simply skipped.
				if ((reader.IsEmptyElement && !reader.HasAttributes))
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					// Each child becomes a new entry through AddNew, which reads itself from the
					// reader and then steps past its own node. The child's tag name is never
					// checked. The loop stops at the wrapper's end tag, and the final
					// SkipOutToNext moves past that tag.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						content = (ARObject)this.InnerGroupIrefs.AddNew();
						content.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}

					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Same pattern as the inner refs: the list is cleared first and refilled only if
			// OUTER-PORTS comes next.
			this.OuterPorts.Clear();
			if (reader.IsStartElement("OUTER-PORTS", reader.NamespaceURI))
			{
				if ((reader.IsEmptyElement && !reader.HasAttributes))
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						content = (ARObject)this.OuterPorts.AddNew();
						content.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}

					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				// An existing variation point is reused and read into. SetNew is called only when
				// none exists.
				content = (ARObject)this.VariationPoint.Value;
				if (content == null)
				{
					content = (ARObject)this.VariationPoint.SetNew();
				}

				content.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// With no VARIATION-POINT element, any existing value is cleared, so the object
				// ends up matching the XML.
				if (this.VariationPoint.Value != null)
				{
					this.VariationPoint.Clear();
				}
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// An empty list writes no wrapper element at all. On the next read that list is
			// cleared, so the round trip keeps it empty.
			if (this.InnerGroupIrefs.Count > 0)
			{
				writer.WriteStartElement("INNER-GROUP-IREFS");
				foreach (InnerPortGroupInCompositionInstanceRef content in this.InnerGroupIrefs)
				{
					writer.WriteStartElement("INNER-GROUP-IREF");
					content.WriteToXml(writer);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}

			if (this.OuterPorts.Count > 0)
			{
				writer.WriteStartElement("OUTER-PORTS");
				// For example, two outer ports produce one OUTER-PORTS element holding two
				// PORT-PROTOTYPE-REF-CONDITIONAL children, in list order.
				foreach (PortPrototypeRefConditional content in this.OuterPorts)
				{
					writer.WriteStartElement("PORT-PROTOTYPE-REF-CONDITIONAL");
					content.WriteToXml(writer);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}

			// Reads through the accessor rather than the raw field, so a field that is not yet
			// loaded is fetched from the state manager before the check.
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<InnerPortGroupInCompositionInstanceRef> OpenAccessEnhancedGetinnerGroupIrefs(PortGroup owner)
		{
			// With no state manager attached, the object is transient and the raw field is
			// returned directly.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				// Only an unloaded field is fetched with GetObjectField, which receives the
				// current field value along with the field number.
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (IList<InnerPortGroupInCompositionInstanceRef>)stateManager.GetObjectField(owner, fieldNo, owner.innerGroupIrefs);
				}

				return owner.innerGroupIrefs;
			}

			return owner.innerGroupIrefs;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinnerGroupIrefs(PortGroup owner, IList<InnerPortGroupInCompositionInstanceRef> value)
		{
			// When a state manager is attached, the change goes through SetObjectField with both
			// old and new values, instead of assigning the field directly.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.innerGroupIrefs, value);
			}
			else
			{
				owner.innerGroupIrefs = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<PortPrototypeRefConditional> OpenAccessEnhancedGetouterPorts(PortGroup owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local field 1: the same load-on-demand logic as the inner refs getter.
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (IList<PortPrototypeRefConditional>)stateManager.GetObjectField(owner, fieldNo, owner.outerPorts);
				}

				return owner.outerPorts;
			}

			return owner.outerPorts;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetouterPorts(PortGroup owner, IList<PortPrototypeRefConditional> value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local field 1, stored through the state manager when one is present.
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.outerPorts, value);
			}
			else
			{
				owner.outerPorts = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static VariationPoint OpenAccessEnhancedGetvariationPoint(PortGroup owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local field 2: the variation point is loaded on demand in the same way.
				int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (VariationPoint)stateManager.GetObjectField(owner, fieldNo, owner.variationPoint);
				}

				return owner.variationPoint;
			}

			return owner.variationPoint;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(PortGroup owner, VariationPoint value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local field 2. The property descriptor's setter delegate writes through here.
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
			}
			else
			{
				owner.variationPoint = value;
			}
		}

		/// <summary>
		/// Set once in the static constructor from Identifiable's managed field count, and added to
		/// every local field number.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Subtracting the inherited count maps absolute numbers to local ones. For example, with
		/// an inherited count of 10, field 11 maps to case 1 and replaces outerPorts. Any other
		/// number is passed up to Identifiable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
				this.innerGroupIrefs = (IList<InnerPortGroupInCompositionInstanceRef>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			case 1:
				this.outerPorts = (IList<PortPrototypeRefConditional>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			case 2:
				this.variationPoint = (VariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			default:
				base.OpenAccessEnhancedReplaceField(fieldNumber);
				break;
			}
		}

		/// <summary>
		/// Mirrors OpenAccessEnhancedReplaceField. It hands the current raw field value to the
		/// state manager, using the same local numbering.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
				this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.innerGroupIrefs);
				break;
			case 1:
				this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.outerPorts);
				break;
			case 2:
				this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
				break;
			default:
				base.OpenAccessEnhancedProvideField(fieldNumber);
				break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new PortGroup();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static PortGroup()
		{
			// The slot count 3 equals the number of entries in registryFieldInfos below.
			OpenAccessEnhancedSlotCount = 3;
			OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
				// Array positions must match local field numbers 0 to 2. The fields are found by
				// name through reflection, so renaming one of these private fields makes GetField
				// return null.
				registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortGroup).GetField("innerGroupIrefs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "InnerGroupIrefs");
				registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortGroup).GetField("outerPorts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "OuterPorts");
				registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortGroup).GetField("variationPoint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
			Type superType = typeof(Identifiable);
			Type superWrapper = null;
			// Registers PortGroup with Identifiable as its supertype, and supplies
			// OpenAccessEnhancedCreateInstance as the factory for new instances.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PortGroup), superWrapper, registryFieldInfos, superType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// A class deriving from PortGroup would use this total, its three fields plus the
			// inherited count, as its own offset.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Attaches the state manager and then sets flags on a new instance built with the
			// parameterless constructor.
			PortGroup inst = new PortGroup();
			inst.OpenAccessEnhancedReplaceStateManager(stateManager);
			inst.OpenAccessEnhancedReplaceFlags();
			return inst;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			PortGroup inst = new PortGroup();
			inst.OpenAccessEnhancedReplaceStateManager(stateManager);
			inst.OpenAccessEnhancedReplaceFlags();
			return inst;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone beyond casting it to PortGroup.
			PortGroup inst = (PortGroup)base.OpenAccessEnhancedMemberwiseClone();
			return inst;
		}
	}
}
