using System;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
	// Class StackUsage

	/// <summary>
	/// Describes the worst case stack usage of an executable function or phase.
	/// </summary>
	[ContextID(101, 700, 345)]
	[Persistent]
	public abstract partial class StackUsage : Identifiable, IStackUsage
	{
		/// <summary>
		/// Holds the ORM-managed reference for the executable-entity link. Read and write it only
		/// through OpenAccessEnhancedGetexecutableEntityRef and
		/// OpenAccessEnhancedSetexecutableEntityRef, so that a tracked instance sees lazy loads and
		/// records changes.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference executableEntityRef;
		/// <summary>
		/// Property descriptors are not persistent. They are built on first access and cached here
		/// for the lifetime of the instance.
		/// </summary>
		private IORPropertyDescriptor<StackUsageSubtypes.IExecutableEntityRef> executableEntityRefDescriptor;
		private HardwareConfiguration hardwareConfiguration;
		private ICreateablePropertyDescriptor<IHardwareConfiguration> hardwareConfigurationDescriptor;
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference hwElementRef;
		private IORPropertyDescriptor<IHwElement> hwElementRefDescriptor;
		private SoftwareContext softwareContext;
		private ICreateablePropertyDescriptor<ISoftwareContext> softwareContextDescriptor;
		private GenericStructure.VariantHandling.VariationPoint variationPoint;
		private ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;

		/// <summary>
		/// For OR-mapping purposes only.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected StackUsage()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StackUsage"/> class.
		/// </summary>
		/// <param name="owner">Owner element of new instance to create.</param>
		public StackUsage(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }

		/// <summary>
		/// Base name passed to ElementNameHelper.CreateNewDefaultName when the owner-only
		/// constructor has to invent a name for a new instance.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				#region Generated Code
				string name = "StackUsage";
				#endregion

				return name;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StackUsage"/> class.
		/// </summary>
		/// <param name="name">Name to be set for the new instance.</param>
		/// <param name="owner">Owner element of new instance to create.</param>
		public StackUsage(string name, BaseElement owner) : base(name, owner) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="StackUsage"/> class as a copy from an existing
		///  instance.
		/// </summary>
		/// <param name="source">Source instance that should be copied.</param>
		/// <param name="newOwner">Owner of the new instance.</param>
		/// <param name="copyProtocol">
		/// Contains the information about the source element replacements of allready copied elements.
		///  The
		/// copied element will be added if not already exists.
		/// </param>
		protected StackUsage
		(
			StackUsage source,
			IBaseElement newOwner,
			ICopyProtocol copyProtocol
		)
			: base(source, newOwner, copyProtocol)
		{
		}
		/// <summary>
		/// <para xml:lang="en">
		/// The execution order of the ExecutableEntities which this describes stack usage for.
		/// </para>
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<StackUsageSubtypes.IExecutableEntityRef> ExecutableEntityRef
		{
			// The descriptor's getter and setter lambdas cast their owner back to StackUsage and
			// go through the enhanced accessors, never the raw field. That keeps the ORM state
			// manager in charge of loading and change tracking.
			get
			{
				if (executableEntityRefDescriptor == null)
				{
					// The checks object is created empty, so this descriptor adds no extra
					// validation.
					var checks = new ORPropertyDescriptor<StackUsageSubtypes.IExecutableEntityRef>.Checks();
					var descriptor = new ORPropertyDescriptor<StackUsageSubtypes.IExecutableEntityRef>("ExecutableEntityRef", this, owner => OpenAccessEnhancedGetexecutableEntityRef((StackUsage)owner), (owner, value) => OpenAccessEnhancedSetexecutableEntityRef((StackUsage)owner, value), checks, true, false);
					executableEntityRefDescriptor = descriptor;
				}
				return executableEntityRefDescriptor;
			}
		}

		/// <summary>
		/// <para xml:lang="en">
		/// Contains information about the hardware architecture and provides the simulation hardware
		/// configuration.
		/// </para>
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IHardwareConfiguration> HardwareConfiguration
		{
			get
			{
				// A createable descriptor also carries a factory, used by SetNew. The factory
				// builds a HardwareConfiguration owned by this StackUsage.
				if (hardwareConfigurationDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<IHardwareConfiguration, HardwareConfiguration>.Checks();
					var descriptor = new CreateablePropertyDescriptor<IHardwareConfiguration, HardwareConfiguration>("HardwareConfiguration", this, owner => OpenAccessEnhancedGethardwareConfiguration((StackUsage)owner), (owner, value) => OpenAccessEnhancedSethardwareConfiguration((StackUsage)owner, value), owner => new HardwareConfiguration((StackUsage)owner), checks, true, false);
					hardwareConfigurationDescriptor = descriptor;
				}
				return hardwareConfigurationDescriptor;
			}
		}

		/// <summary>
		/// <para xml:lang="en">
		/// The Hardware Element of the <code>ECU-RESOURCE-TEMPLATE</code> that has the measured hardware
		/// plugged in.
		/// </para>
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<IHwElement> HwElementRef
		{
			get
			{
				if (hwElementRefDescriptor == null)
				{
					var checks = new ORPropertyDescriptor<IHwElement>.Checks();
					var descriptor = new ORPropertyDescriptor<IHwElement>("HwElementRef", this, owner => OpenAccessEnhancedGethwElementRef((StackUsage)owner), (owner, value) => OpenAccessEnhancedSethwElementRef((StackUsage)owner, value), checks, true, false);
					hwElementRefDescriptor = descriptor;
				}
				return hwElementRefDescriptor;
			}
		}

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<ISoftwareContext> SoftwareContext
		{
			get
			{
				if (softwareContextDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<ISoftwareContext, SoftwareContext>.Checks();
					var descriptor = new CreateablePropertyDescriptor<ISoftwareContext, SoftwareContext>("SoftwareContext", this, owner => OpenAccessEnhancedGetsoftwareContext((StackUsage)owner), (owner, value) => OpenAccessEnhancedSetsoftwareContext((StackUsage)owner, value), owner => new SoftwareContext((StackUsage)owner), checks, true, false);
					softwareContextDescriptor = descriptor;
				}
				return softwareContextDescriptor;
			}
		}

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			get
			{
				if (variationPointDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint, GenericStructure.VariantHandling.VariationPoint>.Checks();
					var descriptor = new CreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint, GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((StackUsage)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((StackUsage)owner, value), owner => new GenericStructure.VariantHandling.VariationPoint((StackUsage)owner), checks, true, false);
					variationPointDescriptor = descriptor;
				}
				return variationPointDescriptor;
			}
		}

		#region Extended OR fields
		/// <summary>
		/// Reads the content of the complex XML element from XML file with the specified reader. The
		/// reader
		/// must be positioned on the start tag of the complex XML element, e.g. &lt;ELEMENT-NAME&gt;.
		/// </summary>
		/// <param name="reader"><code>XmlReader</code> instance that is positioned to the start tag
		/// which should
		/// be read.</param>
		/// <param name="header">Header of identifiable element.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base class consumes the inherited child elements first. The reader is then
			// positioned at this class's elements, which are expected in the fixed order used
			// below: executable entity, hardware configuration, hardware element, software
			// context, variation point. An element out of that order is not matched by its
			// IsStartElement test.
			base.ReadFromXml(reader, header);

			// Any previous reference is cleared first. If the element is absent from the file, the
			// link ends up empty instead of keeping a stale value.
			this.ExecutableEntityRef.Clear();
			if (reader.IsStartElement("EXECUTABLE-ENTITY-REF", reader.NamespaceURI))
			{
				string refBaseName;
				string refValue;
				// ReadObjectReferenceContent consumes the whole reference element. It also returns
				// its base name and text, which are stored with the reference.
				this.ExecutableEntityRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refBaseName, out refValue), refBaseName, refValue);
			}
			
			// For an aggregated child, an existing instance is reused and filled in place. A new
			// one is created only when none exists, which preserves the identity of an already
			// persisted child.
			if (reader.IsStartElement("HARDWARE-CONFIGURATION", reader.NamespaceURI))
			{
				ARObject element = (ARObject)this.HardwareConfiguration.Value;
				if (element == null)
				{
					element = (ARObject)this.HardwareConfiguration.SetNew();
				}
				element.ReadFromXml(reader);
				// The child's ReadFromXml leaves the reader inside or on the end of the child
				// element. This advances it to the next sibling so the following IsStartElement
				// tests see the right node.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.HardwareConfiguration.Value != null)
			{
				this.HardwareConfiguration.Clear();
			}
			
			// Same clear-then-set pattern as the executable-entity reference.
			this.HwElementRef.Clear();
			if (reader.IsStartElement("HW-ELEMENT-REF", reader.NamespaceURI))
			{
				string refBaseName;
				string refValue;
				this.HwElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refBaseName, out refValue), refBaseName, refValue);
			}
			
			if (reader.IsStartElement("SOFTWARE-CONTEXT", reader.NamespaceURI))
			{
				ARObject element = (ARObject)this.SoftwareContext.Value;
				if (element == null)
				{
					element = (ARObject)this.SoftwareContext.SetNew();
				}
				element.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.SoftwareContext.Value != null)
			{
				this.SoftwareContext.Clear();
			}
			
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				ARObject element = (ARObject)this.VariationPoint.Value;
				if (element == null)
				{
					element = (ARObject)this.VariationPoint.SetNew();
				}
				element.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.VariationPoint.Value != null)
			{
				this.VariationPoint.Clear();
			}
		}

		/// <summary>
		/// Writes the complex XML element with the specified writer to XML file.
		/// </summary>
		/// <param name="writer"><code>XmlWriter</code> where the complex XML element should be written
		/// into.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			// Elements are written in the same order ReadFromXml expects them. Reordering these
			// blocks would make a written file read back with links missing.
			base.WriteToXml(writer);
			if (OpenAccessEnhancedGetexecutableEntityRef(this) != null)
			{
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReferenceState referenceState = OpenAccessEnhancedGetexecutableEntityRef(this).ReferenceState;
				// A reference is written only when it has a non-empty export path. A null path and
				// an empty path both suppress the element, so such a link is dropped from the file
				// and cleared when the file is read back.
				if (referenceState.ExportInformation.Path != null)
				{
					if (referenceState.ExportInformation.Path.Length > 0)
					{
						XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetexecutableEntityRef(this), "EXECUTABLE-ENTITY-REF");
					}
				}
			}
			
			// Each child is wrapped here in its own start and end element. The child's WriteToXml
			// writes only its content.
			if (OpenAccessEnhancedGethardwareConfiguration(this) != null)
			{
				writer.WriteStartElement("HARDWARE-CONFIGURATION");
				OpenAccessEnhancedGethardwareConfiguration(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			
			if (OpenAccessEnhancedGethwElementRef(this) != null)
			{
				if (OpenAccessEnhancedGethwElementRef(this).ReferenceState.ExportInformation.Path != null)
				{
					if (OpenAccessEnhancedGethwElementRef(this).ReferenceState.ExportInformation.Path.Length > 0)
					{
						XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGethwElementRef(this), "HW-ELEMENT-REF");
					}
				}
			}
			
			if (OpenAccessEnhancedGetsoftwareContext(this) != null)
			{
				writer.WriteStartElement("SOFTWARE-CONTEXT");
				OpenAccessEnhancedGetsoftwareContext(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		#endregion
	}
}
