/*
 * Stores the data shared by every AUTOSAR implementation declaration (code descriptors, compilers,
 * linkers, artifact dependencies, hardware references, support data and version fields) and moves
 * it between the object, XML files and Telerik OpenAccess persistence. Each attribute has a
 * private backing field, a descriptor built lazily on first access that the rest of the model
 * uses, and a static get/set pair that goes through the OpenAccess state manager when one is
 * attached and touches the field directly otherwise. ReadFromXml merges XML children into the
 * existing lists by short name and resets scalar values first, while WriteToXml emits the same
 * elements in the same order, omitting empty or unset ones. The static constructor registers the
 * fourteen persistent fields, and slot numbers 0 to 13 must agree across the getters, setters,
 * OpenAccessEnhancedReplaceField, OpenAccessEnhancedProvideField and the registry array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.SwcBswMapping;
using torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
	/// <summary>
	/// This class represents the common concept underlying all implementation declarations.
	/// Implementation declarations describe implementations of software code. Such code can be application software components, BSW module implementations, functions in library packages like fixed point math etc.
	/// </summary>
	[ContextIDAttribute(101, 700, 349), Telerik.OpenAccess.PersistentAttribute()]
	public abstract class Implementation : ARElement, IImplementation
	{
		#region Private Fields

		/// <summary>
		/// Each descriptor field starts null and is filled the first time its public property is
		/// read, so an instance builds at most one descriptor per attribute and later reads return
		/// that same object.
		/// </summary>
		private ICreateableListDescriptor<ICode> codeDescriptorsDescriptor;
		private ICreateableListDescriptor<ICompiler> compilersDescriptor;
		private ICreateableListDescriptor<IDependencyOnArtifact> generatedArtifactsDescriptor;
		/// <summary>
		/// This descriptor wraps the hwElementRefs list of ObjectReference values, so it holds
		/// references to hardware elements rather than owned child objects.
		/// </summary>
		private IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement> hwElementRefsDesriptor;
		private ICreateableListDescriptor<ILinker> linkersDescriptor;
		private ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.IMcSupportData> mcSupportDescriptor;
		/// <summary>
		/// The programming language is kept as an enum here but is stored by the persistence layer
		/// as an int in slot 6.
		/// </summary>
		private IPrimitiveDescriptor<ProgramminglanguageEnum> programmingLanguageDescriptor;
		private ICreateableListDescriptor<IDependencyOnArtifact> requiredArtifactsDescriptor;
		private ICreateableListDescriptor<IDependencyOnArtifact> requiredGeneratorToolsDescriptor;
		private ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption> resourceConsumptionDescriptor;
		/// <summary>
		/// SwVersion and UsedCodeGenerator both wrap plain strings; their checks are attached when
		/// the descriptors are first built in the property getters.
		/// </summary>
		private IPrimitiveDescriptor<string> swVersionDescriptor;
		private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.SwcBswMapping.ISwcBswMapping> swcBswMappingRefDescriptor;
		private IPrimitiveDescriptor<string> usedCodeGeneratorDescriptor;
		/// <summary>
		/// The value type is a nullable uint, so "no vendor id" is null and is distinct from 0;
		/// WriteToXml omits VENDOR-ID only when the value is null.
		/// </summary>
		private IPrimitiveDescriptor<uint?> vendorIdDescriptor;

		/// <summary>
		/// The list backing fields start as empty lists rather than null, so the Count checks in
		/// WriteToXml and the merge in ReadFromXml work on a fresh instance; the state manager may
		/// replace them through OpenAccessEnhancedReplaceField.
		/// </summary>
		private IList<Code> codeDescriptors = new List<Code>();

		private IList<Compiler> compilers = new List<Compiler>();

		private IList<DependencyOnArtifact> generatedArtifacts = new List<DependencyOnArtifact>();

		/// <summary>
		/// Holds ObjectReference entries, not hardware element objects; ReadFromXml rebuilds this
		/// list from scratch on every read instead of merging it.
		/// </summary>
		private IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> hwElementRefs = new List<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>();

		private IList<Linker> linkers = new List<Linker>();

		/// <summary>
		/// A null value means no MC-SUPPORT child: ReadFromXml clears it when the element is absent
		/// and WriteToXml skips the element while it is null.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.McSupportData mcSupport;

		/// <summary>
		/// Undefined is the reset value used by ReadFromXml and the one value WriteToXml does not
		/// write.
		/// </summary>
		private ProgramminglanguageEnum programmingLanguage;

		private IList<DependencyOnArtifact> requiredArtifacts = new List<DependencyOnArtifact>();

		private IList<DependencyOnArtifact> requiredGeneratorTools = new List<DependencyOnArtifact>();

		/// <summary>
		/// Like mcSupport, null means the RESOURCE-CONSUMPTION element is neither present nor
		/// written.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption resourceConsumption;

		/// <summary>
		/// Null and empty string are both treated as "no version" when writing, so an empty string
		/// does not survive a write and read cycle and comes back as null.
		/// </summary>
		private string swVersion;

		/// <summary>
		/// Single reference slot; it is written only when it is non-null and its export information
		/// carries a non-empty path.
		/// </summary>
		private ObjectReference swcBswMappingRef;

		private string usedCodeGenerator;

		private uint? vendorId;

		/// <summary>
		/// Number of persistent fields managed by ARElement, set once in the static constructor.
		/// Every local slot number is offset by it: if ARElement managed 20 fields, swVersion (slot
		/// 10) would be absolute field 30.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 14 in the static constructor, the number of persistent fields this class adds.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		#endregion Private Fields

		#region Constructors, Destructors

		/// <summary>
		/// Parameterless constructor used by the object-relational mapping only.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected Implementation():base()
		{
		}

		/// <summary>
		/// Create a new Implementation instance with a given owner.
		/// </summary>
		public Implementation(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// Base name handed to ElementNameHelper.CreateNewDefaultName by the owner-only
		/// constructor; it returns the same constant on every call.
		/// </summary>
		private static string DefaultName 
		{ 
			get 
			{
				string defaultName = "Implementation";
				return defaultName;
			}
		}
		/// <summary>
		/// Create a new Implementation instance with a specific name and owner.
		/// </summary>
		public Implementation(string name, BaseElement owner) : base(name, owner)
		{
		}

		/// <summary>
		/// Create a copy of the given Implementation for a new owner.
		/// </summary>
		protected Implementation(Implementation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		#endregion Constructors, Destructors

		#region Public Accessors (for Attributes)

		/// <summary>
		/// The code descriptors of the implementation.
		/// </summary>
		public ICreateableListDescriptor<ICode> CodeDescriptors
		{
			// Builds the descriptor once. Its lambdas cast the BaseElement owner to Implementation
			// and read the list through OpenAccessEnhancedGetcodeDescriptors, so state manager
			// loading applies; the factory lambda creates a Code owned by the implementation and
			// is what AddNew in ReadFromXml uses.
			get
			{
				if (this.codeDescriptorsDescriptor == null)
				{
					// This is the only list descriptor in the class built with 1 rather than 0
					// before 255.
					this.codeDescriptorsDescriptor = new CreateableListDescriptor<ICode, Code>("CodeDescriptors", this, owner => OpenAccessEnhancedGetcodeDescriptors((Implementation)owner), owner => new Code((Implementation)owner), new CreateableListDescriptor<ICode, Code>.Checks(), true, null, 1, 255);
				} // if 
				return this.codeDescriptorsDescriptor;
			} // get
		} // CodeDescriptors

		/// <summary>
		/// The compilers used for the implementation.
		/// </summary>
		public ICreateableListDescriptor<ICompiler> Compilers
		{
			// Same lazy pattern as CodeDescriptors; the factory creates a Compiler owned by this
			// implementation whenever ReadFromXml meets a compiler short name not already in the
			// list.
			get
			{
				if (this.compilersDescriptor == null)
				{
					this.compilersDescriptor = new CreateableListDescriptor<ICompiler, Compiler>("Compilers", this, owner => OpenAccessEnhancedGetcompilers((Implementation)owner), owner => new Compiler((Implementation)owner), new CreateableListDescriptor<ICompiler, Compiler>.Checks(), true, null, 0, 255);
				} // if 
				return this.compilersDescriptor;
			} // get
		} // Compilers

		/// <summary>
		/// The artifacts generated for the implementation.
		/// </summary>
		public ICreateableListDescriptor<IDependencyOnArtifact> GeneratedArtifacts
		{
			// GeneratedArtifacts, RequiredArtifacts and RequiredGeneratorTools all hold
			// DependencyOnArtifact items but wrap separate backing lists, and in XML they differ
			// only by their wrapper element name.
			get
			{
				if (this.generatedArtifactsDescriptor == null)
				{
					this.generatedArtifactsDescriptor = new CreateableListDescriptor<IDependencyOnArtifact, DependencyOnArtifact>("GeneratedArtifacts", this, owner => OpenAccessEnhancedGetgeneratedArtifacts((Implementation)owner), owner => new DependencyOnArtifact((Implementation)owner), new CreateableListDescriptor<IDependencyOnArtifact, DependencyOnArtifact>.Checks(), true, null, 0, 255);
				} // if 
				return this.generatedArtifactsDescriptor;
			} // get
		} // GeneratedArtifacts

		/// <summary>
		/// Static wrapper around OpenAccessEnhancedGetswVersion; the cast throws
		/// InvalidCastException if owner is not an Implementation.
		/// </summary>
		private static string GetSwVersionOf(BaseElement owner)
		{
			return OpenAccessEnhancedGetswVersion((Implementation)owner);
		}

		/// <summary>
		/// Static wrapper that writes SwVersion through OpenAccessEnhancedSetswVersion, so the
		/// state manager rules apply; the same cast rule holds for owner.
		/// </summary>
		private static void SetSwVersionOf(BaseElement owner, string value)
		{
			OpenAccessEnhancedSetswVersion((Implementation)owner, value);
		}

		/// <summary>
		/// References to the hardware elements of the implementation.
		/// </summary>
		[UncheckedGetter]
		public IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement> HwElementRefs
		{
			// Unlike the creatable lists, this descriptor has no factory because entries are
			// references added with Add(reference, basePath, itemPath) and not children created by
			// the implementation.
			get
			{
				if (this.hwElementRefsDesriptor == null)
				{
					this.hwElementRefsDesriptor = new ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement>("HwElementRefs", this, owner => OpenAccessEnhancedGethwElementRefs((Implementation)owner), new ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement>.Checks(), true, null, 0, 255);
				} // if 
				return this.hwElementRefsDesriptor;
			} // get
		} // HwElementRefs

		/// <summary>
		/// The linkers used for the implementation.
		/// </summary>
		public ICreateableListDescriptor<ILinker> Linkers
		{
			// Same lazy pattern as Compilers; new Linker objects are created with this
			// implementation as owner.
			get
			{
				if (this.linkersDescriptor == null)
				{
					this.linkersDescriptor = new CreateableListDescriptor<ILinker, Linker>("Linkers", this, owner => OpenAccessEnhancedGetlinkers((Implementation)owner), owner => new Linker((Implementation)owner), new CreateableListDescriptor<ILinker, Linker>.Checks(), true, null, 0, 255);
				} // if 
				return this.linkersDescriptor;
			} // get
		} // Linkers

		/// <summary>
		/// The measurement and calibration support data of the implementation.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.IMcSupportData> McSupport
		{
			// The descriptor carries a getter, a setter and a factory; SetNew in ReadFromXml uses
			// the factory to create an McSupportData owned by this implementation and stores it
			// through the setter.
			get
			{
				if (this.mcSupportDescriptor == null)
				{
					this.mcSupportDescriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.IMcSupportData, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.McSupportData>("McSupport", this, owner => OpenAccessEnhancedGetmcSupport((Implementation)owner), (owner, value) => OpenAccessEnhancedSetmcSupport((Implementation)owner, value), owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.McSupportData((Implementation)owner), new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.IMcSupportData, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.McSupportData>.Checks(), true, false);
				} // if 
				return this.mcSupportDescriptor;
			} // get
		} // McSupport

		/// <summary>
		/// The programming language of the implementation. This may be C, C++ or JAVA.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<ProgramminglanguageEnum> ProgrammingLanguage
		{
			// Built with an empty check set; ReadFromXml resets the value through this descriptor
			// to Undefined before looking for the element.
			get
			{
				if (this.programmingLanguageDescriptor == null)
				{
					this.programmingLanguageDescriptor = new PrimitiveDescriptor<ProgramminglanguageEnum>("ProgrammingLanguage", this, owner => OpenAccessEnhancedGetprogrammingLanguage((Implementation)owner), (owner, value) => OpenAccessEnhancedSetprogrammingLanguage((Implementation)owner, value), new PrimitiveDescriptor<ProgramminglanguageEnum>.Checks(), true, true);
				} // if 
				return this.programmingLanguageDescriptor;
			} // get
		} // ProgrammingLanguage

		/// <summary>
		/// The artifacts required by the implementation.
		/// </summary>
		public ICreateableListDescriptor<IDependencyOnArtifact> RequiredArtifacts
		{
			// Separate descriptor over the requiredArtifacts list, using the same
			// DependencyOnArtifact factory as GeneratedArtifacts.
			get
			{
				if (this.requiredArtifactsDescriptor == null)
				{
					this.requiredArtifactsDescriptor = new CreateableListDescriptor<IDependencyOnArtifact, DependencyOnArtifact>("RequiredArtifacts", this, owner => OpenAccessEnhancedGetrequiredArtifacts((Implementation)owner), owner => new DependencyOnArtifact((Implementation)owner), new CreateableListDescriptor<IDependencyOnArtifact, DependencyOnArtifact>.Checks(), true, null, 0, 255);
				} // if 
				return this.requiredArtifactsDescriptor;
			} // get
		} // RequiredArtifacts

		/// <summary>
		/// The generator tools required by the implementation.
		/// </summary>
		public ICreateableListDescriptor<IDependencyOnArtifact> RequiredGeneratorTools
		{
			// Separate descriptor over the requiredGeneratorTools list; items are
			// DependencyOnArtifact objects like those of the two artifact lists.
			get
			{
				if (this.requiredGeneratorToolsDescriptor == null)
				{
					this.requiredGeneratorToolsDescriptor = new CreateableListDescriptor<IDependencyOnArtifact, DependencyOnArtifact>("RequiredGeneratorTools", this, owner => OpenAccessEnhancedGetrequiredGeneratorTools((Implementation)owner), owner => new DependencyOnArtifact((Implementation)owner), new CreateableListDescriptor<IDependencyOnArtifact, DependencyOnArtifact>.Checks(), true, null, 0, 255);
				} // if 
				return this.requiredGeneratorToolsDescriptor;
			} // get
		} // RequiredGeneratorTools

		/// <summary>
		/// Describes the resources that the code of the implementation consumes while running.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption> ResourceConsumption
		{
			// Same getter, setter and factory pattern as McSupport; the factory creates a
			// ResourceConsumption owned by this implementation when ReadFromXml finds the element
			// and no value is set.
			get
			{
				if (this.resourceConsumptionDescriptor == null)
				{
					this.resourceConsumptionDescriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption>("ResourceConsumption", this, owner => OpenAccessEnhancedGetresourceConsumption((Implementation)owner), (owner, value) => OpenAccessEnhancedSetresourceConsumption((Implementation)owner, value), owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption((Implementation)owner), new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption>.Checks(), true, true);
				} // if 
				return this.resourceConsumptionDescriptor;
			} // get
		} // ResourceConsumption

		/// <summary>
		/// The version number of the implementation.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> SwVersion
		{
			// The check set is built before the descriptor so that both rules below travel with
			// it.
			get
			{
				if (this.swVersionDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					// Accepts three dot-separated digit groups, optionally followed by '.', '_' or
					// ';' and any text, for example 4.0.3 or 1.2.3_rc; the outer group is
					// optional, so an empty value also fits the pattern.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?"));
					// Second rule, a length check of the value against 256.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
					this.swVersionDescriptor = new PrimitiveDescriptor<string>("SwVersion", this, owner => OpenAccessEnhancedGetswVersion((Implementation)owner), (owner, value) => OpenAccessEnhancedSetswVersion((Implementation)owner, value), checks, true, true);
				} // if 
				return this.swVersionDescriptor;
			} // get
		} // SwVersion

		/// <summary>
		/// Reference to the mapping between software components and basic software.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.SwcBswMapping.ISwcBswMapping> SwcBswMappingRef
		{
			// Single-reference descriptor with getter and setter; ReadFromXml clears it and then
			// sets it from SWC-BSW-MAPPING-REF together with the base path and item path read from
			// the XML.
			get
			{
				if (this.swcBswMappingRefDescriptor == null)
				{
					this.swcBswMappingRefDescriptor = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.SwcBswMapping.ISwcBswMapping>("SwcBswMappingRef", this, owner => OpenAccessEnhancedGetswcBswMappingRef((Implementation)owner), (owner, value) => OpenAccessEnhancedSetswcBswMappingRef((Implementation)owner, value), new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.SwcBswMapping.ISwcBswMapping>.Checks(), true, false);
				} // if 
				return this.swcBswMappingRefDescriptor;
			} // get
		} // SwcBswMappingRef

		/// <summary>
		/// Static wrapper around OpenAccessEnhancedGetusedCodeGenerator; the owner cast throws if
		/// the owner is not an Implementation.
		/// </summary>
		private static string GetUsedCodeGeneratorOf(BaseElement owner)
		{
			return OpenAccessEnhancedGetusedCodeGenerator((Implementation)owner);
		}

		/// <summary>
		/// Static wrapper that writes UsedCodeGenerator through
		/// OpenAccessEnhancedSetusedCodeGenerator.
		/// </summary>
		private static void SetUsedCodeGeneratorOf(BaseElement owner, string value)
		{
			OpenAccessEnhancedSetusedCodeGenerator((Implementation)owner, value);
		}

		/// <summary>
		/// The code generator used for the implementation.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> UsedCodeGenerator
		{
			get
			{
				if (this.usedCodeGeneratorDescriptor == null)
				{
					// Only the length rule is attached here; unlike SwVersion there is no pattern
					// check.
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
					this.usedCodeGeneratorDescriptor = new PrimitiveDescriptor<string>("UsedCodeGenerator", this, owner => OpenAccessEnhancedGetusedCodeGenerator((Implementation)owner), (owner, value) => OpenAccessEnhancedSetusedCodeGenerator((Implementation)owner, value), checks, true, false);
				} // if 
				return this.usedCodeGeneratorDescriptor;
			} // get
		} // UsedCodeGenerator

		/// <summary>
		/// The vendor id of the implementation.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<uint?> VendorId
		{
			// Built with an empty check set; ReadFromXml resets the value to null and then sets it
			// from VENDOR-ID when that element has content.
			get
			{
				if (this.vendorIdDescriptor == null)
				{
					this.vendorIdDescriptor = new PrimitiveDescriptor<uint?>("VendorId", this, owner => OpenAccessEnhancedGetvendorId((Implementation)owner), (owner, value) => OpenAccessEnhancedSetvendorId((Implementation)owner, value), new PrimitiveDescriptor<uint?>.Checks(), true, true);
				} // if 
				return this.vendorIdDescriptor;
			} // get
		} // VendorId
		#endregion Public Accessors 

		#region Persistency

		/// <summary>
		/// This function reads the Implementation.
		/// </summary>
		/// <param name="reader">the XmlReader this function reads from.</param>
		/// <param name="header">header of the implementation.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{			
			// The inherited part is read first, leaving the reader on this class's first element.
			// Each block below tests only the current node, so children must come in this fixed
			// order: CODE-DESCRIPTORS, COMPILERS, GENERATED-ARTIFACTS, HW-ELEMENT-REFS, LINKERS,
			// MC-SUPPORT, PROGRAMMING-LANGUAGE, REQUIRED-ARTIFACTS, REQUIRED-GENERATOR-TOOLS,
			// RESOURCE-CONSUMPTION, SW-VERSION, SWC-BSW-MAPPING-REF, USED-CODE-GENERATOR,
			// VENDOR-ID. An element out of this order is not picked up by its block.
			base.ReadFromXml(reader, header);
			if (reader.IsStartElement("CODE-DESCRIPTORS", reader.NamespaceURI))
			{
				// An empty element without attributes, such as <CODE-DESCRIPTORS/>, has no
				// children to merge, so it is only stepped over.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} // if
				else
				{
					// Read steps into the first child, and MoveToContent skips whitespace and
					// comments so the header reader starts on an element.
					reader.Read();
					reader.MoveToContent();
					// The header supplies the child's short name; a null header means no further
					// child and ends the loop.
					IdentifiableHeader h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					// pos is the index the next child should occupy, namely the number of children
					// already handled in document order.
					int pos = 0;
					while (h != null)
					{
						int foundPos;
						// Existing children are matched by short name, so reading the same XML
						// again updates objects in place instead of adding duplicates; foundPos
						// gives the current index of the match.
						ARObject o = XmlReaderHelper.TryGetByShortName(CodeDescriptors, h.ShortName, out foundPos);
						if (o == null)
						{
							// No child with this short name exists yet, so a new Code is created
							// through the descriptor's factory.
							o = (ARObject)CodeDescriptors.AddNew();
						} // if
						else if (!CodeDescriptors.IsDefaultSorting && pos != foundPos)
						{
							// Move to preserve order
							CodeDescriptors.TryMove((Code)o, pos);
						} // else
						// Example with existing list [A, B] and XML order B, A: B is found at 1
						// while pos is 0, so TryMove is asked to place it at 0; pos becomes 1, A
						// is then at index 1, equal to pos, and is not moved.
						++pos;
						((Referrable)o).TouchedByXmlRead = true;
						// The child reads its own content, receiving the header already consumed
						// for it.
						o.ReadFromXml(reader,  h);
						// Moves past the child element so the next header read starts at the
						// following sibling.
						XmlReaderHelper.SkipOutToNext(reader);
						h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}					
					// After the last child, leaves the CODE-DESCRIPTORS element so the reader sits
					// on the next element of this class.
					XmlReaderHelper.SkipOutToNext(reader);
				} // else
			} // if
			// Runs whether CODE-DESCRIPTORS was present, empty or absent, so the list is handed to
			// DeleteUntouched on every read after its children have been marked.
			XmlReaderHelper.DeleteUntouched(CodeDescriptors);
			// Same merge by short name as for CODE-DESCRIPTORS, applied to the compilers list.
			if (reader.IsStartElement("COMPILERS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} // if
				else
				{
					reader.Read();
					reader.MoveToContent();
					IdentifiableHeader h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int pos = 0;
					while (h != null)
					{
						int foundPos;
						// Compilers are matched by short name; a found one at another index is
						// moved to pos unless the list uses its default sorting.
						ARObject o = XmlReaderHelper.TryGetByShortName(Compilers, h.ShortName, out foundPos);
						if (o == null)
						{
							o = (ARObject)Compilers.AddNew();
						} // if
						else if (!Compilers.IsDefaultSorting && pos != foundPos)
						{
							// Move to preserve order
							Compilers.TryMove((Compiler)o, pos);
						} // else
						++pos;
						((Referrable)o).TouchedByXmlRead = true;
						o.ReadFromXml(reader,  h);
						XmlReaderHelper.SkipOutToNext(reader);
						h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}					
					XmlReaderHelper.SkipOutToNext(reader);
				} // else
			} // if
			XmlReaderHelper.DeleteUntouched(Compilers);
			// Same merge by short name as for CODE-DESCRIPTORS, applied to the generated artifacts
			// list.
			if (reader.IsStartElement("GENERATED-ARTIFACTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} // if
				else
				{
					reader.Read();
					reader.MoveToContent();
					IdentifiableHeader h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int pos = 0;
					while (h != null)
					{
						int foundPos;
						ARObject o = XmlReaderHelper.TryGetByShortName(GeneratedArtifacts, h.ShortName, out foundPos);
						if (o == null)
						{
							o = (ARObject)GeneratedArtifacts.AddNew();
						} // if
						else if (!GeneratedArtifacts.IsDefaultSorting && pos != foundPos)
						{
							// Move to preserve order
							GeneratedArtifacts.TryMove((DependencyOnArtifact)o, pos);
						} // else
						++pos;
						((Referrable)o).TouchedByXmlRead = true;
						o.ReadFromXml(reader,  h);
						XmlReaderHelper.SkipOutToNext(reader);
						h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}					
					XmlReaderHelper.SkipOutToNext(reader);
				} // else
			} // if
			XmlReaderHelper.DeleteUntouched(GeneratedArtifacts);
			// References are not merged by name: the list is emptied first and rebuilt from the
			// XML, so an absent HW-ELEMENT-REFS leaves no references behind.
			HwElementRefs.Clear();
			if (reader.IsStartElement("HW-ELEMENT-REFS", reader.NamespaceURI))
			{
				// A self-closing HW-ELEMENT-REFS has no references; only the skip below runs.
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
					string basePath;
					string itemPath;

					// Each call consumes one reference element and yields the reference plus its
					// base path and item path, which are stored with it; the loop stops at the
					// closing HW-ELEMENT-REFS tag.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						HwElementRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out basePath, out itemPath), basePath, itemPath);
					} // while
				} // if
				// Leaves HW-ELEMENT-REFS in both the empty and non-empty case.
				XmlReaderHelper.SkipOutToNext(reader);
			} // if
			// Same merge by short name as for CODE-DESCRIPTORS, applied to the linkers list.
			if (reader.IsStartElement("LINKERS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} // if
				else
				{
					reader.Read();
					reader.MoveToContent();
					IdentifiableHeader h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int pos = 0;
					while (h != null)
					{
						int foundPos;
						ARObject o = XmlReaderHelper.TryGetByShortName(Linkers, h.ShortName, out foundPos);
						if (o == null)
						{
							o = (ARObject)Linkers.AddNew();
						} // if
						else if (!Linkers.IsDefaultSorting && pos != foundPos)
						{
							// Move to preserve order
							Linkers.TryMove((Linker)o, pos);
						} // else
						++pos;
						((Referrable)o).TouchedByXmlRead = true;
						o.ReadFromXml(reader,  h);
						XmlReaderHelper.SkipOutToNext(reader);
						h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}					
					XmlReaderHelper.SkipOutToNext(reader);
				} // else
			} // if
			XmlReaderHelper.DeleteUntouched(Linkers);
			// MC-SUPPORT is a single child: an existing McSupportData is reused and read over, and
			// only when none is set is a new one created.
			if (reader.IsStartElement("MC-SUPPORT", reader.NamespaceURI))
			{
				ARObject o = (ARObject)McSupport.Value;
				if (o == null)
				{
					o = (ARObject)McSupport.SetNew();
				} // if
				// This overload takes no header, unlike the list children, which were given
				// theirs.
				o.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			} // if
			else if (McSupport.Value != null)
			{
				// With no MC-SUPPORT element, any existing support data is removed so the object
				// matches the XML.
				McSupport.Clear();
			} // else if
			// Resetting first means an absent element leaves Undefined and not a value from an
			// earlier read.
			ProgrammingLanguage.Set(ProgramminglanguageEnum.Undefined);
			if (reader.IsStartElement("PROGRAMMING-LANGUAGE", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} // if
				else
				{
					// ReadElementContentAsString also moves past the end tag, so this branch needs
					// no SkipOutToNext.
					string val = reader.ReadElementContentAsString();
					// The match is exact and case-sensitive: "CPP" gives Cpp, while "cpp" or any
					// other text falls to the default case and gives Undefined.
					switch (val)
					{
						case "C":
							// Known values are written through the static setter directly rather
							// than through the descriptor's Set.
							OpenAccessEnhancedSetprogrammingLanguage (this, ProgramminglanguageEnum.C);
							break;
						case "CPP":
							OpenAccessEnhancedSetprogrammingLanguage (this, ProgramminglanguageEnum.Cpp);
							break;
						case "JAVA":
							OpenAccessEnhancedSetprogrammingLanguage (this, ProgramminglanguageEnum.Java);
							break;
						default:
							// Unknown text yields Undefined, which WriteToXml then omits, so an
							// unrecognised language is dropped on the next write.
							ProgrammingLanguage.Set(ProgramminglanguageEnum.Undefined);
							break;
					} // switch
				} // else
			} // if
			// Same merge by short name as for CODE-DESCRIPTORS, applied to the required artifacts
			// list.
			if (reader.IsStartElement("REQUIRED-ARTIFACTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} // if
				else
				{
					reader.Read();
					reader.MoveToContent();
					IdentifiableHeader h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int pos = 0;
					while (h != null)
					{
						int foundPos;
						ARObject o = XmlReaderHelper.TryGetByShortName(RequiredArtifacts, h.ShortName, out foundPos);
						if (o == null)
						{
							o = (ARObject)RequiredArtifacts.AddNew();
						} // if
						else if (!RequiredArtifacts.IsDefaultSorting && pos != foundPos)
						{
							// Move to preserve order
							RequiredArtifacts.TryMove((DependencyOnArtifact)o, pos);
						} // else
						++pos;
						((Referrable)o).TouchedByXmlRead = true;
						o.ReadFromXml(reader,  h);
						XmlReaderHelper.SkipOutToNext(reader);
						h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}					
					XmlReaderHelper.SkipOutToNext(reader);
				} // else
			} // if
			XmlReaderHelper.DeleteUntouched(RequiredArtifacts);
			// Same merge by short name as for CODE-DESCRIPTORS, applied to the required generator
			// tools list.
			if (reader.IsStartElement("REQUIRED-GENERATOR-TOOLS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} // if
				else
				{
					reader.Read();
					reader.MoveToContent();
					IdentifiableHeader h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int pos = 0;
					while (h != null)
					{
						int foundPos;
						ARObject o = XmlReaderHelper.TryGetByShortName(RequiredGeneratorTools, h.ShortName, out foundPos);
						if (o == null)
						{
							o = (ARObject)RequiredGeneratorTools.AddNew();
						} // if
						else if (!RequiredGeneratorTools.IsDefaultSorting && pos != foundPos)
						{
							// Move to preserve order
							RequiredGeneratorTools.TryMove((DependencyOnArtifact)o, pos);
						} // else
						++pos;
						((Referrable)o).TouchedByXmlRead = true;
						o.ReadFromXml(reader,  h);
						XmlReaderHelper.SkipOutToNext(reader);
						h = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}					
					XmlReaderHelper.SkipOutToNext(reader);
				} // else
			} // if
			XmlReaderHelper.DeleteUntouched(RequiredGeneratorTools);
			// Same single-child handling as MC-SUPPORT: reuse the existing value, otherwise create
			// one, then read it.
			if (reader.IsStartElement("RESOURCE-CONSUMPTION", reader.NamespaceURI))
			{
				ARObject o = (ARObject)this.ResourceConsumption.Value;
				if (o == null)
				{
					o = (ARObject)this.ResourceConsumption.SetNew();
				} // if
				o.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			} // if
			else if (this.ResourceConsumption.Value != null)
			{
				// No RESOURCE-CONSUMPTION element, so any existing value is cleared.
				this.ResourceConsumption.Clear();
			} // else if
			// Reset to null so an absent or self-closing SW-VERSION ends as null.
			SwVersion.Set(null);
			if (reader.IsStartElement("SW-VERSION", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} // if
				else
				{
					// The whole element text becomes the version string and is stored through the
					// descriptor.
					SwVersion.Set(reader.ReadElementContentAsString());
				} // else
			} // if
			// The reference is cleared first, so a missing SWC-BSW-MAPPING-REF leaves no reference
			// set.
			SwcBswMappingRef.Clear();
			if (reader.IsStartElement("SWC-BSW-MAPPING-REF", reader.NamespaceURI))
			{
				string basePath;
				string itemPath;
				
				// The reference is stored together with the base path and item path returned by
				// the reader helper.
				SwcBswMappingRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out basePath, out itemPath), basePath, itemPath);
			} // if
			// Reset to null, following the same absent-or-empty rule as SW-VERSION.
			UsedCodeGenerator.Set(null);
			if (reader.IsStartElement("USED-CODE-GENERATOR", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} // if
				else
				{
					UsedCodeGenerator.Set(reader.ReadElementContentAsString());
				} // else
			} // if
			// Reset to null so that an absent or self-closing VENDOR-ID means "no vendor id" and
			// not 0.
			VendorId.Set(null);
			if (reader.IsStartElement("VENDOR-ID", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} // if
				else
				{
					// The element text is parsed as an unsigned integer by the reader helper and
					// stored through the descriptor.
					VendorId.Set(XmlReaderHelper.ReadCustomUInt(reader));
				} // else
			} // if
		} // ReadFromXml

		/// <summary>
		/// This function writes the Implementation.
		/// </summary>
		/// <param name="writer">the XmlWriter this function writes with.</param>
		public override void WriteToXml(XmlWriter writer)
		{			
			// The inherited content is written first, then this class's elements in exactly the
			// order ReadFromXml expects them.
			base.WriteToXml(writer);
			// Only non-empty lists are written, so an empty list produces no CODE-DESCRIPTORS
			// element at all.
			if (CodeDescriptors.Count > 0)
			{
				writer.WriteStartElement("CODE-DESCRIPTORS");
				foreach (Code c in CodeDescriptors)
				{
					// Each child gets a CODE wrapper here; the child itself writes only its
					// content.
					writer.WriteStartElement("CODE");
					c.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (Compilers.Count > 0)
			{
				writer.WriteStartElement("COMPILERS");
				// Each compiler is wrapped in a COMPILER element, mirroring the CODE wrappers
				// above.
				foreach (Compiler o in Compilers)
				{
					writer.WriteStartElement("COMPILER");
					o.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (GeneratedArtifacts.Count > 0)
			{
				writer.WriteStartElement("GENERATED-ARTIFACTS");
				foreach (DependencyOnArtifact o in GeneratedArtifacts)
				{
					// The wrapper name DEPENDENCY-ON-ARTIFACT is the same for all three artifact
					// lists; only the enclosing list element tells them apart.
					writer.WriteStartElement("DEPENDENCY-ON-ARTIFACT");
					o.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// Reads the raw reference list through the static getter rather than the descriptor.
			if (OpenAccessEnhancedGethwElementRefs(this).Count > 0)
			{
				writer.WriteStartElement("HW-ELEMENT-REFS");
				foreach(ObjectReference r in OpenAccessEnhancedGethwElementRefs(this))
				{
					ObjectReferenceState s = r.ReferenceState;
					ARPathExportInformation p = s.ExportInformation;
					// References without an export path are skipped. If every reference is
					// skipped, an empty HW-ELEMENT-REFS is still written, which ReadFromXml treats
					// as an empty element and leaves the list empty.
					if (!string.IsNullOrEmpty(p.Path))
					{
						XmlReaderHelper.WriteObjectReference(writer, r, "HW-ELEMENT-REF");
					}
				} // foreach
				writer.WriteEndElement();
			}
			if (Linkers.Count > 0)
			{
				writer.WriteStartElement("LINKERS");
				foreach (Linker o in Linkers)
				{
					// Each linker is wrapped in a LINKER element.
					writer.WriteStartElement("LINKER");
					o.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// Written only when support data is set; its element name is supplied here, and the
			// object writes its content.
			if (OpenAccessEnhancedGetmcSupport(this) != null)
			{
				writer.WriteStartElement("MC-SUPPORT");
				OpenAccessEnhancedGetmcSupport(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			// Only C, Cpp and Java have XML forms; Undefined and any other value hit the default
			// case and no element is written, which reads back as Undefined.
			switch (OpenAccessEnhancedGetprogrammingLanguage (this))
			{
				case ProgramminglanguageEnum.C:
					writer.WriteElementString("PROGRAMMING-LANGUAGE", "C");
					break;
				case ProgramminglanguageEnum.Cpp:
					writer.WriteElementString("PROGRAMMING-LANGUAGE", "CPP");
					break;
				case ProgramminglanguageEnum.Java:
					writer.WriteElementString("PROGRAMMING-LANGUAGE", "JAVA");
					break;
				default: // NOP
					break;
			} // switch
			// Same non-empty rule as the other lists; items share the DEPENDENCY-ON-ARTIFACT
			// wrapper.
			if (RequiredArtifacts.Count > 0)
			{
				writer.WriteStartElement("REQUIRED-ARTIFACTS");
				foreach (DependencyOnArtifact o in RequiredArtifacts)
				{
					writer.WriteStartElement("DEPENDENCY-ON-ARTIFACT");
					o.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// Same non-empty rule; this list's items also use the DEPENDENCY-ON-ARTIFACT wrapper.
			if (RequiredGeneratorTools.Count > 0)
			{
				writer.WriteStartElement("REQUIRED-GENERATOR-TOOLS");
				foreach (DependencyOnArtifact o in RequiredGeneratorTools)
				{
					writer.WriteStartElement("DEPENDENCY-ON-ARTIFACT");
					o.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// Written only when a resource consumption object is set.
			if (OpenAccessEnhancedGetresourceConsumption(this) != null)
			{
				writer.WriteStartElement("RESOURCE-CONSUMPTION");
				OpenAccessEnhancedGetresourceConsumption(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			// Null and empty string are both omitted, so an empty version reads back as null.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetswVersion(this)))
			{
				writer.WriteElementString("SW-VERSION", OpenAccessEnhancedGetswVersion(this));
			}
			// Written only when a reference exists and its export information carries a non-empty
			// path.
			if (OpenAccessEnhancedGetswcBswMappingRef(this) != null)
			{
				ObjectReferenceState s = OpenAccessEnhancedGetswcBswMappingRef(this).ReferenceState;
				ARPathExportInformation p = s.ExportInformation;
				if (!string.IsNullOrEmpty(p.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetswcBswMappingRef(this), "SWC-BSW-MAPPING-REF");
				}
			}
			// Null and empty string are both omitted, matching SW-VERSION.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetusedCodeGenerator(this)))
			{
				writer.WriteElementString("USED-CODE-GENERATOR", OpenAccessEnhancedGetusedCodeGenerator(this));
			}
			// Invariant formatting keeps the text culture-independent, so 1234 is written as
			// "1234" with no group separators in any locale.
			if (OpenAccessEnhancedGetvendorId(this).HasValue)
			{
				writer.WriteElementString("VENDOR-ID", OpenAccessEnhancedGetvendorId(this).Value.ToString(NumberFormatInfo.InvariantInfo));
			}
		} // WriteToXml

		#endregion

#region OPENACCESS
		/// <summary>
		/// Returns the value of the shared field/property 'CodeDescriptors'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<Code> OpenAccessEnhancedGetcodeDescriptors(Implementation owner)
		{
			// Shared getter pattern: when a state manager is attached and the field is not yet
			// loaded, the value comes from the state manager; otherwise the backing field is
			// returned.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local slot 0 plus the inherited count gives the absolute field number used by
				// the state manager.
				int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
				{
					// The current backing value is passed along with the field number, and the
					// result is cast back to the list type.
					return (IList<Code>)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (object)owner.codeDescriptors);
				} // if
			} // if
			// Reached without a state manager, or when the field is already loaded.
			return owner.codeDescriptors;
		} // OpenAccessEnhancedGetcodeDescriptors

		/// <summary>
		/// Sets the value of the shared field/property 'CodeDescriptors'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcodeDescriptors(Implementation owner, IList<Code> value)
		{
			// With a state manager, the write goes through SetObjectField with the old and new
			// values, and this method does not assign the backing field in that branch.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, (object)owner.codeDescriptors, (object)value);
			} // if
			else
			{
				// Without a state manager, the value is assigned directly.
				owner.codeDescriptors = value;
			} // else
		} // OpenAccessEnhancedSetcodeDescriptors

		/// <summary>
		/// Returns the value of the shared field/property 'Compilers'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<Compiler> OpenAccessEnhancedGetcompilers(Implementation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 1, compilers; the same load rule as for slot 0 applies.
				int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
				{
					return (IList<Compiler>)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (object)owner.compilers);
				} // if
			} // if
			return owner.compilers;
		} // OpenAccessEnhancedGetcompilers

		/// <summary>
		/// Sets the value of the shared field/property 'Compilers'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcompilers(Implementation owner, IList<Compiler> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, (object)owner.compilers, (object)value);
			} // if
			else
			{
				owner.compilers = value;
			} // else
		} // OpenAccessEnhancedSetcompilers

		/// <summary>
		/// Returns the value of the shared field/property 'GeneratedArtifacts'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<DependencyOnArtifact> OpenAccessEnhancedGetgeneratedArtifacts(Implementation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 2, generated artifacts.
				int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
				{
					return (IList<DependencyOnArtifact>)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (object)owner.generatedArtifacts);
				} // if
			} // if
			return owner.generatedArtifacts;
		} // OpenAccessEnhancedGetgeneratedArtifacts

		/// <summary>
		/// Sets the value of the shared field/property 'GeneratedArtifacts'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetgeneratedArtifacts(Implementation owner, IList<DependencyOnArtifact> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 2 + OpenAccessEnhancedInheritedFieldCount, (object)owner.generatedArtifacts, (object)value);
			} // if
			else
			{
				owner.generatedArtifacts = value;
			} // else
		} // OpenAccessEnhancedSetgeneratedArtifacts

		/// <summary>
		/// Returns the value of the shared field/property 'HwElementRefs'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGethwElementRefs(Implementation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 3, hardware element references.
				int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
				{
					return (IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (object)owner.hwElementRefs);
				} // if
			} // if
			return owner.hwElementRefs;
		} // OpenAccessEnhancedGethwElementRefs

		/// <summary>
		/// Sets the value of the shared field/property 'HwElementRefs'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethwElementRefs(Implementation owner, IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 3 + OpenAccessEnhancedInheritedFieldCount, (object)owner.hwElementRefs, (object)value);
			} // if
			else
			{
				owner.hwElementRefs = value;
			} // else
		} // OpenAccessEnhancedSethwElementRefs

		/// <summary>
		/// Returns the value of the shared field/property 'Linkers'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<Linker> OpenAccessEnhancedGetlinkers(Implementation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 4, linkers.
				int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
				{
					return (IList<Linker>)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (object)owner.linkers);
				} // if
			} // if
			return owner.linkers;
		} // OpenAccessEnhancedGetlinkers

		/// <summary>
		/// Sets the value of the shared field/property 'Linkers'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlinkers(Implementation owner, IList<Linker> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 4 + OpenAccessEnhancedInheritedFieldCount, (object)owner.linkers, (object)value);
			} // if
			else
			{
				owner.linkers = value;
			} // else
		} // OpenAccessEnhancedSetlinkers

		/// <summary>
		/// Returns the value of the shared field/property 'McSupport'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static McSupportData OpenAccessEnhancedGetmcSupport(Implementation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 5, measurement and calibration support data.
				int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
				{
					return (McSupportData)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (object)owner.mcSupport);
				} // if
			} // if
			return owner.mcSupport;
		} // OpenAccessEnhancedGetmcSupport

		/// <summary>
		/// Sets the value of the shared field/property 'McSupport'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmcSupport(Implementation owner, McSupportData value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 5 + OpenAccessEnhancedInheritedFieldCount, (object)owner.mcSupport, (object)value);
			} // if
			else
			{
				owner.mcSupport = value;
			} // else
		} // OpenAccessEnhancedSetmcSupport

		/// <summary>
		/// Returns the value of the shared field/property 'ProgrammingLanguage'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation.ProgramminglanguageEnum OpenAccessEnhancedGetprogrammingLanguage(Implementation owner)
		{
			// The value-type and string accessors test OpenAccessEnhancedFlags first; when the
			// flags are not positive, the backing field is returned without asking the state
			// manager.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
					{
						// The enum is stored as an int in slot 6 and cast back here; an int with
						// no matching member is still cast without error.
						return (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation.ProgramminglanguageEnum)stateManager.GetField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (int)owner.programmingLanguage);
					} // if
				} // if
			} // if
			return owner.programmingLanguage;
		} // OpenAccessEnhancedGetprogrammingLanguage

		/// <summary>
		/// Sets the value of the shared field/property 'ProgrammingLanguage'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetprogrammingLanguage(Implementation owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation.ProgramminglanguageEnum value)
		{
			// Setters test for non-zero flags; when the flags are zero, the field is assigned
			// directly.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The old and new values are passed as ints to match the int storage of slot
					// 6.
					stateManager.SetField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 6 + OpenAccessEnhancedInheritedFieldCount, (int)owner.programmingLanguage, (int)value);
				} // if
				else
				{
					// Flags are set but no state manager is attached, so the field is assigned
					// directly.
					owner.programmingLanguage = value;
				} // else
			} // if
			else
			{
				owner.programmingLanguage = value;
			} // else
		} // OpenAccessEnhancedSetprogrammingLanguage

		/// <summary>
		/// Returns the value of the shared field/property 'RequiredArtifacts'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<DependencyOnArtifact> OpenAccessEnhancedGetrequiredArtifacts(Implementation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 7, required artifacts.
				int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
				{
					return (IList<DependencyOnArtifact>)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (object)owner.requiredArtifacts);
				} // if
			} // if
			return owner.requiredArtifacts;
		} // OpenAccessEnhancedGetrequiredArtifacts

		/// <summary>
		/// Sets the value of the shared field/property 'RequiredArtifacts'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrequiredArtifacts(Implementation owner, IList<DependencyOnArtifact> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 7 + OpenAccessEnhancedInheritedFieldCount, (object)owner.requiredArtifacts, (object)value);
			} // if
			else
			{
				owner.requiredArtifacts = value;
			} // else
		} // OpenAccessEnhancedSetrequiredArtifacts

		/// <summary>
		/// Returns the value of the shared field/property 'RequiredGeneratorTools'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<DependencyOnArtifact> OpenAccessEnhancedGetrequiredGeneratorTools(Implementation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 8, required generator tools.
				int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
				{
					return (IList<DependencyOnArtifact>)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (object)owner.requiredGeneratorTools);
				} // if
			} // if
			return owner.requiredGeneratorTools;
		} // OpenAccessEnhancedGetrequiredGeneratorTools

		/// <summary>
		/// Sets the value of the shared field/property 'RequiredGeneratorTools'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrequiredGeneratorTools(Implementation owner, IList<DependencyOnArtifact> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 8 + OpenAccessEnhancedInheritedFieldCount, (object)owner.requiredGeneratorTools, (object)value);
			} // if
			else
			{
				owner.requiredGeneratorTools = value;
			} // else
		} // OpenAccessEnhancedSetrequiredGeneratorTools

		/// <summary>
		/// Returns the value of the shared field/property 'ResourceConsumption'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption OpenAccessEnhancedGetresourceConsumption(Implementation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 9, resource consumption.
				int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
				{
					return (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (object)owner.resourceConsumption);
				} // if
			} // if
			return owner.resourceConsumption;
		} // OpenAccessEnhancedGetresourceConsumption

		/// <summary>
		/// Sets the value of the shared field/property 'ResourceConsumption'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetresourceConsumption(Implementation owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 9 + OpenAccessEnhancedInheritedFieldCount, (object)owner.resourceConsumption, (object)value);
			} // if
			else
			{
				owner.resourceConsumption = value;
			} // else
		} // OpenAccessEnhancedSetresourceConsumption

		/// <summary>
		/// Returns the value of the shared field/property 'SwVersion'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetswVersion(Implementation owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 10, the version string, read through the string-specific state manager
					// call.
					int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
					{
						return (string)stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, owner.swVersion);
					} // if
				} // if
			} // if
			return owner.swVersion;
		} // OpenAccessEnhancedGetswVersion

		/// <summary>
		/// Sets the value of the shared field/property 'SwVersion'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswVersion(Implementation owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The string setter passes old and new values; in this branch the backing
					// field is not assigned here.
					stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner.swVersion, value);
				} // if
				else
				{
					owner.swVersion = value;
				} // else
			} // if
			else
			{
				owner.swVersion = value;
			} // else
		} // OpenAccessEnhancedSetswVersion

		/// <summary>
		/// Returns the value of the shared field/property 'SwcBswMappingRef'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetswcBswMappingRef(Implementation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 11, the mapping reference.
				int fieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
				{
					return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, (object)owner.swcBswMappingRef);
				} // if
			} // if
			return owner.swcBswMappingRef;
		} // OpenAccessEnhancedGetswcBswMappingRef

		/// <summary>
		/// Sets the value of the shared field/property 'SwcBswMappingRef'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswcBswMappingRef(Implementation owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 11 + OpenAccessEnhancedInheritedFieldCount, (object)owner.swcBswMappingRef, (object)value);
			} // if
			else
			{
				owner.swcBswMappingRef = value;
			} // else
		} // OpenAccessEnhancedSetswcBswMappingRef

		/// <summary>
		/// Returns the value of the shared field/property 'UsedCodeGenerator'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetusedCodeGenerator(Implementation owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 12, the code generator string.
					int fieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
					{
						return (string)stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, owner.usedCodeGenerator);
					} // if
				} // if
			} // if
			return owner.usedCodeGenerator;
		} // OpenAccessEnhancedGetusedCodeGenerator

		/// <summary>
		/// Sets the value of the shared field/property 'UsedCodeGenerator'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetusedCodeGenerator(Implementation owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner.usedCodeGenerator, value);
				} // if
				else
				{
					owner.usedCodeGenerator = value;
				} // else
			} // if
			else
			{
				owner.usedCodeGenerator = value;
			} // else
		} // OpenAccessEnhancedSetusedCodeGenerator

		/// <summary>
		/// Returns the value of the shared field/property 'VendorId'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static uint? OpenAccessEnhancedGetvendorId(Implementation owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 13, the vendor id, read through the nullable call so a null value stays
					// null and is not turned into 0.
					int fieldIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
					{
						return (uint?)stateManager.GetNullableField<uint>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, owner.vendorId);
					} // if
				} // if
			} // if
			return owner.vendorId;
		} // OpenAccessEnhancedGetvendorId

		/// <summary>
		/// Sets the value of the shared field/property 'VendorId'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvendorId(Implementation owner, uint? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The nullable setter passes old and new values, preserving null as a distinct
					// value.
					stateManager.SetNullableField<uint>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner.vendorId, value);
				} // if
				else
				{
					owner.vendorId = value;
				} // else
			} // if
			else
			{
				owner.vendorId = value;
			} // else
		} // OpenAccessEnhancedSetvendorId

		/// <summary>
		/// Is called by the framework when the value of the field identified with value fieldNumber will be replaced by new value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Converts the absolute field number to a local slot; 0 to 13 belong to this class and
			// anything else goes to the base. Example: fieldNumber equal to inherited count plus 6
			// reaches case 6 and replaces programmingLanguage.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.codeDescriptors = (IList<Code>)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 1:
					this.compilers = (IList<Compiler>)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 2:
					this.generatedArtifacts = (IList<DependencyOnArtifact>)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 3:
					this.hwElementRefs = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 4:
					this.linkers = (IList<Linker>)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 5:
					this.mcSupport = (McSupportData)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 6:
					// The replacement arrives as an int and is cast to the enum, matching the int
					// storage used by the getter and setter.
					this.programmingLanguage = (ProgramminglanguageEnum)OpenAccessEnhancedStateManager.ReplacingField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 7:
					this.requiredArtifacts = (IList<DependencyOnArtifact>)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 8:
					this.requiredGeneratorTools = (IList<DependencyOnArtifact>)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 9:
					this.resourceConsumption = (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 10:
					// Strings use the string-specific replacing call, as in the getter and setter
					// for slot 10.
					this.swVersion = OpenAccessEnhancedStateManager.ReplacingStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 11:
					this.swcBswMappingRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 12:
					this.usedCodeGenerator = OpenAccessEnhancedStateManager.ReplacingStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				case 13:
					// The nullable call keeps null as null for the vendor id.
					this.vendorId = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
					break;
				default:
					// Field numbers outside this class's fourteen slots belong to ARElement or its
					// bases.
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		} // OpenAccessEnhancedReplaceField

		/// <summary>
		/// Provides the value of the field identified by fieldNumber to the framework.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirror of OpenAccessEnhancedReplaceField: the same slot mapping, but here the
			// current backing value is handed to the state manager.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.codeDescriptors);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.compilers);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.generatedArtifacts);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.hwElementRefs);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.linkers);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.mcSupport);
					break;
				case 6:
					// The enum is provided as an int, consistent with slot 6 storage.
					OpenAccessEnhancedStateManager.ProvidedField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (int)this.programmingLanguage);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.requiredArtifacts);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.requiredGeneratorTools);
					break;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.resourceConsumption);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.swVersion);
					break;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.swcBswMappingRef);
					break;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.usedCodeGenerator);
					break;
				case 13:
					// The nullable value is provided as is, so null is reported as null.
					OpenAccessEnhancedStateManager.ProvidedNullableField<uint>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.vendorId);
					break;
				default:
					// Slots not owned by this class are provided by the base.
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		} // OpenAccessEnhancedProvideField

		/// <summary>
		/// Runs once before the type is first used, so both counts are set before any accessor adds
		/// them to a slot number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static Implementation()
		{
			// Fourteen own slots, matching the cases 0 to 13 in the switches and the registry
			// array length.
			OpenAccessEnhancedSlotCount = 14;
			// ARElement's managed field count becomes this class's offset, the same way derived
			// classes can build on OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
			// Array index equals local slot number, so entry i must describe the field used by
			// case i in the switches.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] _modelFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[14];
			// Fields are found by their private names through reflection; renaming a backing field
			// without changing this string makes GetField return null.
			_modelFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("codeDescriptors", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CodeDescriptors");
			_modelFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("compilers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Compilers");
			_modelFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("generatedArtifacts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "GeneratedArtifacts");
			_modelFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("hwElementRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwElementRefs");
			_modelFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("linkers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Linkers");
			_modelFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("mcSupport", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "McSupport");
			// The third flag is true for slots 6, 10, 12 and 13, the enum, string and nullable
			// fields, and false for the object and list slots.
			_modelFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("programmingLanguage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ProgrammingLanguage");
			_modelFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("requiredArtifacts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RequiredArtifacts");
			_modelFields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("requiredGeneratorTools", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RequiredGeneratorTools");
			_modelFields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("resourceConsumption", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ResourceConsumption");
			_modelFields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("swVersion", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SwVersion");
			_modelFields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("swcBswMappingRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwcBswMappingRef");
			_modelFields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("usedCodeGenerator", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UsedCodeGenerator");
			_modelFields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(Implementation).GetField("vendorId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "VendorId");
			// ARElement is passed as the persistent base type, while the parent type argument is
			// null.
			System.Type typeofPersistentARElement = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
			System.Type typeofParent = null;
			// Registers this class with its fourteen field descriptions in the OpenAccess
			// registry.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation.Implementation), typeofParent, _modelFields, typeofPersistentARElement, null);
		} // OpenAccessEnhancedStaticConstructor

		/// <summary>
		/// Total managed field count, this class's slots plus all inherited ones.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Fourteen own slots plus ARElement's count; a class built on this one would use this
			// sum as its offset.
			return 14 + OpenAccessEnhancedInheritedFieldCount;
		} // OpenAccessEnhancedGetManagedFieldCount

		/// <summary>
		/// Returns null: the class is abstract, so this overload does not create an instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			return null;
		} // OpenAccessEnhancedNewInstance

		/// <summary>
		/// Returns null for the same reason as the overload that also takes an object id.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			return null;
		} // OpenAccessEnhancedNewInstance

		/// <summary>
		/// Clone hook for the persistence layer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone and returns it cast to Implementation.
			Implementation clone = (Implementation)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		} // OpenAccessEnhancedMemberwiseClone
#endregion
	} // CommonStructure.Implementation.Implementation
} // namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
