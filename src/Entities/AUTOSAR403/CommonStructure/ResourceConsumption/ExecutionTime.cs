/*
 * Models an abstract, persistent execution-time element that belongs to an owner and holds three
 * references (exclusive area, executable entity, hardware element), a list of library references,
 * owned hardware configuration and software context objects, a list of memory section locations,
 * and a variation point. Each public descriptor property is built lazily and reads or writes
 * through a static OpenAccessEnhanced accessor. That accessor defers to the OpenAccess state
 * manager when the object is attached and uses the plain backing field when it is not. ReadFromXml
 * and WriteToXml map the eight members to XML elements in one fixed order after the base
 * Identifiable content. The static constructor registers the eight backing fields with the
 * persistence registry. Their field numbers are the inherited count plus offsets 0 to 7, and these
 * must agree across the accessors, the Replace/Provide switches and the registry array.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ExecutionTimeSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Defines the execution time of an executable entity. 
    /// 
    /// Dependency: Attribute HwElementRef is an association to a hardware element
    /// Attribute ExecutableEntityRef is an association to an executable entity.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute]
	[ContextIDAttribute(0x65, 0x2bc, 0x14a)]
    public abstract class ExecutionTime: torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable , IExecutionTime
    {
        /// <summary>
        /// Backing fields for the eight persisted members, in registry order. Other code reaches
        /// them through the OpenAccessEnhanced accessors, so a field that is not yet loaded is
        /// fetched from the state manager first. Only the accessors, the Replace/Provide switches
        /// and the registry touch the fields directly.
        /// </summary>
        private ObjectReference exclusiveAreaRef;
        private ObjectReference executableEntityRef;
        private HardwareConfiguration hardwareConfiguration;
        private ObjectReference hwElementRef;
        private SoftwareContext softwareContext;
        private VariationPoint variationPoint;
        /// <summary>
        /// Both are assigned once in the static constructor. The slot count is 8, one per backing
        /// field. The inherited count is the managed field count that Identifiable reports, and it
        /// is the base for every field number in this class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// The two list fields start as empty lists, so a new object has counts of 0 and WriteToXml
        /// omits both wrapper elements without needing a null check.
        /// </summary>
        private IList<ObjectReference> includedLibraryRefs = new List<ObjectReference>();
        private IList<MemorySectionLocation> memorySectionLocations = new List<MemorySectionLocation>();

        /// <summary>
        /// Parameterless constructor reserved for the ORM, as its Obsolete message says; it sets no
        /// name and no owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ExecutionTime(){;}

        /// <summary>
        /// Builds a default name from the owner and the text returned by DefaultName, then
        /// delegates to the name-and-owner constructor, so both public constructors end in the same
        /// base call.
        /// </summary>
        public ExecutionTime(BaseElement owner) :
			this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {;} 

        /// <summary>
        /// Base text handed to ElementNameHelper when the caller gives no explicit name.
        /// </summary>
        private static string DefaultName
        {
			get 
			{
				const string defaultName = "ExecutionTime";
				return defaultName; 
			}
        }

        /// <summary>
        /// Passes name and owner to Identifiable; the members of this class start as null
        /// references and empty lists from the field initializers.
        /// </summary>
        public  ExecutionTime(string name, BaseElement owner) : base(name, owner) {; }
        /// <summary>
        /// Copy constructor that forwards source, new owner and copy protocol to Identifiable; its
        /// own body does nothing further.
        /// </summary>
        protected  ExecutionTime(ExecutionTime source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source,newOwner, copyProtocol) {; }

		/// <summary>
		/// Cached descriptor for ExclusiveAreaRef, created on first access and reused for the
		/// lifetime of the instance.
		/// </summary>
		private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.IExclusiveArea> exclusiveAreaRefDescriptor;
		[UncheckedGetter]
		public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.IExclusiveArea> ExclusiveAreaRef
		{
			get
			{
				// Lazy creation. The getter and setter lambdas cast the owner back to
				// ExecutionTime and call the static accessors for offset 0, so every read and
				// write through the descriptor honours the state manager.
				if (exclusiveAreaRefDescriptor == null)
				{
					ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.IExclusiveArea>.Checks exclusiveAreaRefChecks = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.IExclusiveArea>.Checks();
					// The string is the member name the descriptor is given; the Checks object
					// passed in is created empty here.
					ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.IExclusiveArea> exclusiveAreaRefDescriptorTmp = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.IExclusiveArea>("ExclusiveAreaRef", this, owner => OpenAccessEnhancedGetexclusiveAreaRef((ExecutionTime)owner), (owner,value) => OpenAccessEnhancedSetexclusiveAreaRef((ExecutionTime)owner,value), exclusiveAreaRefChecks, true, false);
					exclusiveAreaRefDescriptor = exclusiveAreaRefDescriptorTmp;
				}
				return exclusiveAreaRefDescriptor;
			}
		}

		private IORPropertyDescriptor<IExecutableEntityRef> executableEntityRefDescriptor;
		[UncheckedGetter]
		public IORPropertyDescriptor<IExecutableEntityRef> ExecutableEntityRef
		{
			get
			{
				// Built once, in the same way as ExclusiveAreaRef, for targets of type
				// IExecutableEntityRef; values are stored through the offset-1 accessors in
				// executableEntityRef.
				if (executableEntityRefDescriptor == null)
				{
					ORPropertyDescriptor<IExecutableEntityRef>.Checks executableEntityRefChecks = new ORPropertyDescriptor<IExecutableEntityRef>.Checks();
					ORPropertyDescriptor<IExecutableEntityRef> executableEntityRefDescriptorTmp = new ORPropertyDescriptor<IExecutableEntityRef>("ExecutableEntityRef", this, owner => OpenAccessEnhancedGetexecutableEntityRef((ExecutionTime)owner), (owner,value) => OpenAccessEnhancedSetexecutableEntityRef((ExecutionTime)owner,value), executableEntityRefChecks, true, false);
					executableEntityRefDescriptor = executableEntityRefDescriptorTmp;
				}
				return executableEntityRefDescriptor;
			}
		}

		private ICreateablePropertyDescriptor<IHardwareConfiguration> hardwareConfigurationDescriptor;
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IHardwareConfiguration> HardwareConfiguration
		{
			get
			{
				// Unlike the reference descriptors, this one also takes a factory lambda that
				// constructs a HardwareConfiguration with this ExecutionTime as its owner
				// argument. ReadFromXml calls SetNew when no configuration exists yet.
				if (hardwareConfigurationDescriptor == null)
				{
					CreateablePropertyDescriptor<IHardwareConfiguration, HardwareConfiguration>.Checks hardwareConfigurationChecks = new CreateablePropertyDescriptor<IHardwareConfiguration, HardwareConfiguration>.Checks();
					CreateablePropertyDescriptor<IHardwareConfiguration, HardwareConfiguration> hardwareConfigurationDescriptorTmp = new CreateablePropertyDescriptor<IHardwareConfiguration, HardwareConfiguration>("HardwareConfiguration", this, owner => OpenAccessEnhancedGethardwareConfiguration((ExecutionTime)owner), (owner,value) => OpenAccessEnhancedSethardwareConfiguration((ExecutionTime)owner,value), owner => new HardwareConfiguration((ExecutionTime)owner), hardwareConfigurationChecks, true, true);
					hardwareConfigurationDescriptor = hardwareConfigurationDescriptorTmp;
				}
				return hardwareConfigurationDescriptor;
			}
		}

		private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement> hwElementRefDescriptor;
		[UncheckedGetter]
		public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement> HwElementRef
		{
			get
			{
				// Same pattern as the other references; the value lives in hwElementRef at offset
				// 3.
				if (hwElementRefDescriptor == null)
				{
					ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement>.Checks hwElementRefChecks = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement>.Checks();
					ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement> hwElementRefDescriptorTmp = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement>("HwElementRef", this, owner => OpenAccessEnhancedGethwElementRef((ExecutionTime)owner), (owner,value) => OpenAccessEnhancedSethwElementRef((ExecutionTime)owner,value), hwElementRefChecks, true, false);
					hwElementRefDescriptor = hwElementRefDescriptorTmp;
				}
				return hwElementRefDescriptor;
			}
		}

		private IORListDescriptor<IDependencyOnArtifact> includedLibraryRefsDesriptor;
		[UncheckedGetter]
		public IORListDescriptor<IDependencyOnArtifact> IncludedLibraryRefs
		{
			get
			{
				// List descriptor over includedLibraryRefs. It is given only a getter lambda and
				// no setter, so it works on the list the accessor returns and changes its contents
				// through calls such as Add and Clear.
				if (includedLibraryRefsDesriptor == null)
				{
					ORListDescriptor<IDependencyOnArtifact>.Checks includedLibraryRefsChecks = new ORListDescriptor<IDependencyOnArtifact>.Checks();
					ORListDescriptor<IDependencyOnArtifact> includedLibraryRefsDesriptorTmp = new ORListDescriptor<IDependencyOnArtifact>("IncludedLibraryRefs", this, owner => OpenAccessEnhancedGetincludedLibraryRefs((ExecutionTime)owner), includedLibraryRefsChecks);
					includedLibraryRefsDesriptor = includedLibraryRefsDesriptorTmp;
				}
				return includedLibraryRefsDesriptor;
			}
		}

        private ICreateableListDescriptor<IMemorySectionLocation> memorySectionLocationsDescriptor;
        public ICreateableListDescriptor<IMemorySectionLocation> MemorySectionLocations
        {
            get
            {
                // Creatable list descriptor. Besides the getter, it takes a factory lambda that
                // builds MemorySectionLocation items with this object as owner. ReadFromXml adds
                // items through AddNew.
                if (memorySectionLocationsDescriptor == null)
                {
                    CreateableListDescriptor<IMemorySectionLocation, MemorySectionLocation>.Checks memorySectionLocationsChecks = new CreateableListDescriptor<IMemorySectionLocation, MemorySectionLocation>.Checks();
                    CreateableListDescriptor<IMemorySectionLocation, MemorySectionLocation> memorySectionLocationsDescriptorTmp = new CreateableListDescriptor<IMemorySectionLocation, MemorySectionLocation>("MemorySectionLocations", this, owner => OpenAccessEnhancedGetmemorySectionLocations((ExecutionTime)owner), owner => new MemorySectionLocation((ExecutionTime)owner), memorySectionLocationsChecks);
                    memorySectionLocationsDescriptor = memorySectionLocationsDescriptorTmp;
                }
                return memorySectionLocationsDescriptor;
            }
        }

		private ICreateablePropertyDescriptor<ISoftwareContext> softwareContextDescriptor;
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<ISoftwareContext> SoftwareContext
		{
			get
			{
				// Built like HardwareConfiguration, with a factory that constructs a
				// SoftwareContext owned by this ExecutionTime; the value is stored at offset 6.
				if (softwareContextDescriptor == null)
				{
					CreateablePropertyDescriptor<ISoftwareContext, SoftwareContext>.Checks softwareContextChecks = new CreateablePropertyDescriptor<ISoftwareContext, SoftwareContext>.Checks();
					CreateablePropertyDescriptor<ISoftwareContext, SoftwareContext> softwareContextDescriptorTmp = new CreateablePropertyDescriptor<ISoftwareContext, SoftwareContext>("SoftwareContext", this, owner => OpenAccessEnhancedGetsoftwareContext((ExecutionTime)owner), (owner,value) => OpenAccessEnhancedSetsoftwareContext((ExecutionTime)owner,value), owner => new SoftwareContext((ExecutionTime)owner), softwareContextChecks, true, true);
					softwareContextDescriptor = softwareContextDescriptorTmp;
				}
				return softwareContextDescriptor;
			}
		}

		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				// Built like SoftwareContext, with a factory for VariationPoint. Its last flag is
				// false, where the other two creatable properties pass true.
				if (variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks variationPointChecks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptorTmp = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((ExecutionTime)owner), (owner,value) => OpenAccessEnhancedSetvariationPoint((ExecutionTime)owner,value), owner => new VariationPoint((ExecutionTime)owner), variationPointChecks, true, false);
					variationPointDescriptor = variationPointDescriptorTmp;
				}
				return variationPointDescriptor;
			}
		}

		#region XML support

		/// <summary>
		/// Reads the base Identifiable content first, then probes this class's elements once each,
		/// in a fixed order: exclusive area, executable entity, hardware configuration, hardware
		/// element, libraries, memory sections, software context, variation point. Each probe uses
		/// IsStartElement in the reader's current namespace, so an element out of that order is not
		/// picked up here. A missing element resets its member, so reading into an existing object
		/// replaces its old state instead of merging with it.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader,header);
			// Cleared before the probe so that a missing element leaves the reference empty. For
			// example, reading XML without EXCLUSIVE-AREA-REF into an object that already had one
			// drops that reference.
			ExclusiveAreaRef.Clear();
			if (reader.IsStartElement("EXCLUSIVE-AREA-REF", reader.NamespaceURI))
			{
				string packageURI;
				string itemID;
				// ReadObjectReferenceContent returns the reference content and reports the package
				// URI and item ID through out parameters, and all three values are passed to Set.
				ExclusiveAreaRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out packageURI, out itemID), packageURI, itemID);;
			}
			ExecutableEntityRef.Clear();
			if (reader.IsStartElement("EXECUTABLE-ENTITY-REF", reader.NamespaceURI))
			{
				string packageURI;
				string itemID;
				ExecutableEntityRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out packageURI, out itemID), packageURI, itemID);;
			}
			// Owned child. An existing HardwareConfiguration is reused and read into in place;
			// only when there is none is a new one created through SetNew.
			if (reader.IsStartElement("HARDWARE-CONFIGURATION", reader.NamespaceURI))
			{
				ARObject newElement = (ARObject)HardwareConfiguration.Value;
				if (newElement == null)
				{
					newElement = (ARObject)HardwareConfiguration.SetNew();
				}
				newElement.ReadFromXml(reader);
				// After the child has read its content, the reader is advanced with SkipOutToNext
				// before the next element is probed.
				XmlReaderHelper.SkipOutToNext(reader);
			}

			else if (HardwareConfiguration.Value != null)
			{
				// Reached only when the element is absent and a configuration exists, so an
				// already-empty member is left untouched.
				HardwareConfiguration.Clear();
			}
			// Same clear-then-probe pattern as the other two references.
			HwElementRef.Clear();
			if (reader.IsStartElement("HW-ELEMENT-REF", reader.NamespaceURI))
			{
				string packageURI;
				string itemID;
				HwElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out packageURI, out itemID), packageURI, itemID);;
			}
			// The list is emptied first. An empty INCLUDED-LIBRARY-REFS element has no children to
			// read and is only skipped past.
			IncludedLibraryRefs.Clear();
			if (reader.IsStartElement("INCLUDED-LIBRARY-REFS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					// Read steps into the wrapper's content, and MoveToContent skips whitespace
					// and comments, so the loop starts on the first child or on the wrapper's end
					// tag.
					reader.Read();
					reader.MoveToContent();
					// The loop stops at the wrapper's end tag and relies on each
					// ReadObjectReferenceContent call moving the reader past one child. For
					// example, three INCLUDED-LIBRARY-REF children lead to three Add calls.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						string packageURI;
						string itemID;
						IncludedLibraryRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out packageURI, out itemID), packageURI, itemID);
					}
				}
				// Runs for both the empty and the non-empty wrapper, to step past it before the
				// memory sections are probed.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			// Emptied before the probe for the same reason as the library list, so a missing
			// wrapper leaves zero locations.
			MemorySectionLocations.Clear();
			if (reader.IsStartElement("MEMORY-SECTION-LOCATIONS", reader.NamespaceURI))
			{
				// An empty element, with or without attributes, is only skipped. This matches the
				// check used for INCLUDED-LIBRARY-REFS.
				if (reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					// One MemorySectionLocation is created per child element. AddNew appends the
					// item before its content is read, so it is already in the list while its own
					// ReadFromXml runs.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						ARObject newElement = (ARObject)MemorySectionLocations.AddNew();
						newElement.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}
					// Leaves the MEMORY-SECTION-LOCATIONS wrapper after the last child has been
					// read.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Same reuse-or-create logic as HARDWARE-CONFIGURATION, applied to the owned
			// SoftwareContext.
			if (reader.IsStartElement("SOFTWARE-CONTEXT", reader.NamespaceURI))
			{
				ARObject newElement = (ARObject)SoftwareContext.Value;
				if (newElement == null)
				{
					newElement = (ARObject)SoftwareContext.SetNew();
				}
				newElement.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (SoftwareContext.Value != null)
			{
				SoftwareContext.Clear();
			}
			// Last element of this class. After reading it the method returns at once, and the
			// Clear below runs only when the element is absent and a value exists.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				ARObject newElement = (ARObject)VariationPoint.Value;
				if (newElement == null)
				{
					newElement = (ARObject)VariationPoint.SetNew();
				}
				newElement.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
				return;
			}
			if (VariationPoint.Value != null) VariationPoint.Clear();
		}

		/// <summary>
		/// Writes the base content, then the eight members in the same order ReadFromXml probes
		/// them, so the output can be read back. Members are read through the static accessors, so
		/// persistent values that are not yet loaded are fetched before writing. Null members and
		/// empty lists produce no element.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			if (OpenAccessEnhancedGetexclusiveAreaRef(this) != null)
			{
				// The accessor is called again for each use instead of the result being held in a
				// local, so each call goes through the state manager check.
				ObjectReferenceState refState = OpenAccessEnhancedGetexclusiveAreaRef(this).ReferenceState;
				ARPathExportInformation optPathInformation = refState.ExportInformation;
				// A reference is written only when its export information has a non-empty path. A
				// reference whose path is null or empty is left out of the output, although the
				// member itself stays set.
				if (!string.IsNullOrEmpty(optPathInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetexclusiveAreaRef(this), "EXCLUSIVE-AREA-REF");
				}
			}
			if (OpenAccessEnhancedGetexecutableEntityRef(this) != null)
			{
				ObjectReferenceState refState = OpenAccessEnhancedGetexecutableEntityRef(this).ReferenceState;
				ARPathExportInformation optPathInformation = refState.ExportInformation;
				if (!string.IsNullOrEmpty(optPathInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetexecutableEntityRef(this), "EXECUTABLE-ENTITY-REF");
				}
			}
			// Owned children are wrapped: this method writes the HARDWARE-CONFIGURATION start and
			// end tags, and the child's WriteToXml writes the content between them.
			if (OpenAccessEnhancedGethardwareConfiguration(this) != null)
			{
				writer.WriteStartElement("HARDWARE-CONFIGURATION");
				OpenAccessEnhancedGethardwareConfiguration(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGethwElementRef(this) != null)
			{
				ObjectReferenceState refState = OpenAccessEnhancedGethwElementRef(this).ReferenceState;
				// Same path filter as the exclusive area: no path, no HW-ELEMENT-REF element.
				ARPathExportInformation optPathInformation = refState.ExportInformation;
				if (!string.IsNullOrEmpty(optPathInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGethwElementRef(this), "HW-ELEMENT-REF");
				}
			}
			// The wrapper is written whenever the list has items, and each item is then filtered
			// by its export path. If neither of, say, two references has a path, an empty
			// INCLUDED-LIBRARY-REFS element is still written.
			if (OpenAccessEnhancedGetincludedLibraryRefs(this).Count > 0)
			{
				writer.WriteStartElement("INCLUDED-LIBRARY-REFS");
				foreach (ObjectReference value in OpenAccessEnhancedGetincludedLibraryRefs(this))
				{
					if (!string.IsNullOrEmpty(value.ReferenceState.ExportInformation.Path))
					{
						XmlReaderHelper.WriteObjectReference(writer, value, "INCLUDED-LIBRARY-REF");
					}
				}
				writer.WriteEndElement();
			}
			// Uses the MemorySectionLocations descriptor for the count and the enumeration rather
			// than the static accessor. Each item is written inside its own
			// MEMORY-SECTION-LOCATION element.
			if (MemorySectionLocations.Count > 0)
			{
				writer.WriteStartElement("MEMORY-SECTION-LOCATIONS");
				foreach (MemorySectionLocation newElement in MemorySectionLocations)
				{
					writer.WriteStartElement("MEMORY-SECTION-LOCATION");
					newElement.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// Written after the memory sections and before the variation point, matching the read
			// order; SoftwareContext writes only the content inside the wrapper.
			if (OpenAccessEnhancedGetsoftwareContext(this) != null)
			{
				writer.WriteStartElement("SOFTWARE-CONTEXT");
				OpenAccessEnhancedGetsoftwareContext(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}


		#endregion XML support

        #region OpenAccessEnhanced: propertygetter and setter

        /// <summary>
        /// Getter for offset 0. When the object has a state manager and the field is not loaded,
        /// the manager supplies the value and is also given the current field value. Otherwise the
        /// field is returned directly, as it is for an object with no state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetexclusiveAreaRef(ExecutionTime owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Absolute field number is the inherited count plus 0; for example, with 12
                // inherited fields this is field 12.
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 0;
                if (!sm.IsLoaded(owner, fieldIndex)) return (ObjectReference)sm.GetObjectField(owner, fieldIndex, owner.exclusiveAreaRef);
            }
            return owner.exclusiveAreaRef;
        }

        /// <summary>
        /// Setter for offset 0. With a state manager, both the old and the new value go to
        /// SetObjectField; with none, the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexclusiveAreaRef(ExecutionTime owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.exclusiveAreaRef, value);
            else owner.exclusiveAreaRef = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetexecutableEntityRef(ExecutionTime owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Offset 1, matching registryFields[1] and case 1 in both switches.
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 1;
                if (!sm.IsLoaded(owner, fieldIndex)) return (ObjectReference)sm.GetObjectField(owner, fieldIndex, owner.executableEntityRef);
            }
            return owner.executableEntityRef;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexecutableEntityRef(ExecutionTime owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.executableEntityRef, value);
            else owner.executableEntityRef = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HardwareConfiguration OpenAccessEnhancedGethardwareConfiguration(ExecutionTime owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Offset 2; the cast to HardwareConfiguration assumes the manager returns that
                // type for this field.
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 2;
                if (!sm.IsLoaded(owner, fieldIndex)) return (HardwareConfiguration)sm.GetObjectField(owner, fieldIndex, owner.hardwareConfiguration);
            }
            return owner.hardwareConfiguration;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethardwareConfiguration(ExecutionTime owner, HardwareConfiguration value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.hardwareConfiguration, value);
            else owner.hardwareConfiguration = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGethwElementRef(ExecutionTime owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Offset 3 matches registryFields[3] and case 3 in the switches; for example, with
                // 12 inherited fields, hwElementRef is field 15.
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 3;
                if (!sm.IsLoaded(owner, fieldIndex)) return (ObjectReference)sm.GetObjectField(owner, fieldIndex, owner.hwElementRef);
            }
            return owner.hwElementRef;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwElementRef(ExecutionTime owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.hwElementRef, value);
            else owner.hwElementRef = value;
        }

        /// <summary>
        /// List getter for offset 4. Without a state manager it returns the backing field's own
        /// list object, so the descriptor's Add and Clear change that list.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetincludedLibraryRefs(ExecutionTime owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 4;
                if (!sm.IsLoaded(owner, fieldIndex)) return (IList<ObjectReference>)sm.GetObjectField(owner, fieldIndex, owner.includedLibraryRefs);
            }
            return owner.includedLibraryRefs;
        }

        /// <summary>
        /// Replaces the whole list object at offset 4, not just its contents.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetincludedLibraryRefs(ExecutionTime owner, IList<ObjectReference> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.includedLibraryRefs, value);
            else owner.includedLibraryRefs = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<MemorySectionLocation> OpenAccessEnhancedGetmemorySectionLocations(ExecutionTime owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Offset 5, for the memory section list, in the same arrangement as the library
                // list.
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 5;
                if (!sm.IsLoaded(owner, fieldIndex)) return (IList<MemorySectionLocation>)sm.GetObjectField(owner, fieldIndex, owner.memorySectionLocations);
            }
            return owner.memorySectionLocations;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmemorySectionLocations(ExecutionTime owner, IList<MemorySectionLocation> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.memorySectionLocations, value);
            else owner.memorySectionLocations = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static SoftwareContext OpenAccessEnhancedGetsoftwareContext(ExecutionTime owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Offset 6, the owned SoftwareContext.
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 6;
                if (!sm.IsLoaded(owner, fieldIndex)) return (SoftwareContext)sm.GetObjectField(owner, fieldIndex, owner.softwareContext);
            }
            return owner.softwareContext;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsoftwareContext(ExecutionTime owner, SoftwareContext value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner.softwareContext, value);
            else owner.softwareContext = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(ExecutionTime owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Offset 7, the last slot; it matches the slot count of 8 set in the static
                // constructor.
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 7;
                if (!sm.IsLoaded(owner, fieldIndex)) return (VariationPoint)sm.GetObjectField(owner, fieldIndex, owner.variationPoint);
            }
            return owner.variationPoint;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(ExecutionTime owner, VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner.variationPoint, value);
            else owner.variationPoint = value;
        }

        #endregion

        #region helperMembers

        /// <summary>
        /// Receives an absolute field number. Subtracting the inherited count maps this class's
        /// fields to offsets 0 to 7, and each takes the value the state manager returns. Any other
        /// result, including the negative ones for Identifiable's fields, goes to the base. For
        /// example, with 12 inherited fields, field 13 gives case 1 and replaces
        /// executableEntityRef.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:this.exclusiveAreaRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);break;
                case 1:this.executableEntityRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);break;
                case 2:this.hardwareConfiguration = (HardwareConfiguration)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);break;
                case 3:this.hwElementRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);break;
                case 4:this.includedLibraryRefs = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);break;
                case 5:this.memorySectionLocations = (IList<MemorySectionLocation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);break;
                case 6:this.softwareContext = (SoftwareContext)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);break;
                case 7:this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);break;
                default:base.OpenAccessEnhancedReplaceField(fieldNumber);break;
            }
        }

        /// <summary>
        /// Mirror of ReplaceField: it hands the current backing field value to the state manager
        /// using the same offset mapping, and numbers outside 0 to 7 go to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, exclusiveAreaRef);break;
                case 1:OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, executableEntityRef);break;
                case 2:OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hardwareConfiguration);break;
                case 3:OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hwElementRef);break;
                case 4:OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, includedLibraryRefs);break;
                case 5:OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, memorySectionLocations);break;
                case 6:OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, softwareContext);break;
                case 7:OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint);break;
                default:base.OpenAccessEnhancedProvideField(fieldNumber);break;
            }
        }

        /// <summary>
        /// Runs once, before the type is first used. It sets the two counts and registers the eight
        /// fields by reflection, in the index order the accessors and switches use, with
        /// Identifiable as the persistent base and no extent type. Renaming a backing field
        /// requires changing its GetField string, because GetField returns null for an unknown
        /// name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ExecutionTime()
        {
			OpenAccessEnhancedSlotCount = 8;
			// Taken from Identifiable's static method, so this class's numbering starts right
			// after every field managed further up the chain.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // The array length equals the slot count, so each index 0 to 7 below must be filled
            // exactly once.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutionTime).GetField("exclusiveAreaRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ExclusiveAreaRef");
            registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutionTime).GetField("executableEntityRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ExecutableEntityRef");
            registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutionTime).GetField("hardwareConfiguration", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HardwareConfiguration");
            registryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutionTime).GetField("hwElementRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwElementRef");
            registryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutionTime).GetField("includedLibraryRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "IncludedLibraryRefs");
            registryFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutionTime).GetField("memorySectionLocations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MemorySectionLocations");
            registryFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutionTime).GetField("softwareContext", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SoftwareContext");
            registryFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExecutionTime).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");

            Type persistentBaseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            Type persistentExtentType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ExecutionTime), persistentExtentType, registryFields, persistentBaseType);
        }

        /// <summary>
        /// Total managed fields up to and including this class: 8 plus the inherited count, for
        /// example 8 + 12 = 20. A subclass would use this value as its inherited count, the way
        /// this class uses Identifiable's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}
        
        /// <summary>
        /// Returns null because the class is abstract and no instance of ExecutionTime itself can
        /// be created.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            return null;
        }

        /// <summary>
        /// Same as the overload above, without an object id: it returns null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }

        /// <summary>
        /// Clones through the base and returns the result cast to ExecutionTime; no fields of this
        /// class are changed on the copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            ExecutionTime newObject = (ExecutionTime)base.OpenAccessEnhancedMemberwiseClone();

            return newObject;
        }
        #endregion
    }
}
