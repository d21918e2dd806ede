/*
 * Models a persistent AUTOSAR resource-consumption element that owns five child collections:
 * execution times, heap usages, memory sections, section-name prefixes and stack usages. Callers
 * reach each collection through a descriptor built on first use. The descriptor's list getter goes
 * through the OpenAccess field accessors, so an attached instance can load the list from its state
 * manager while a detached instance uses the in-memory list. ReadFromXml merges an XML element
 * into the existing children by short name, replacing children of the wrong kind and reordering
 * them when the list is not default-sorted; WriteToXml emits the containers in the same order. The
 * static constructor registers the five list fields with the persistence runtime and numbers them
 * after those inherited from Identifiable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumptionDescriptors;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using PRStateManager = Telerik.OpenAccess.SPI.dataobjects.StateManager;
 
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    [ContextID(101, 700, 328)]
    [Persistent]
    public partial class ResourceConsumption : Identifiable, IResourceConsumption, ISdxRef, GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, IReferrableRef, FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IValueRef
    {
    #region Fields

        /// <summary>
        /// Built on first access to ExecutionTimes and reused afterwards. It is not among the
        /// registered persistent fields, so an instance created by the runtime starts without it
        /// until the property is read.
        /// </summary>
        private ExecutionTimesDescriptor executionTimesDescriptor;

        private HeapUsagesDescriptor heapUsagesDescriptor;

        /// <summary>
        /// Typed as the generic interface because memory sections have a single kind and need no
        /// dedicated descriptor class.
        /// </summary>
        private ICreateableListDescriptor<IMemorySection> memorySectionsDescriptor;

        private ICreateableListDescriptor<ISectionNamePrefix> sectionNamePrefixsDescriptor;

        private StackUsagesDescriptor stackUsagesDescriptor;

        /// <summary>
        /// Number of managed fields inherited from Identifiable, set in the static constructor.
        /// Each field number of this class is its slot index, 0 to 4, plus this value.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 5 in the static constructor, one slot for each registered list field.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Starts as an empty list, so an element created in memory without a state manager can
        /// take children at once. The static constructor finds this field by reflection under the
        /// name executionTimes, so renaming it means changing that string as well.
        /// </summary>
        private IList<ExecutionTime> executionTimes = new List<ExecutionTime>();

        /// <summary>
        /// Slot 1; registered under the field name heapUsages.
        /// </summary>
        private IList<HeapUsage> heapUsages = new List<HeapUsage>();

        /// <summary>
        /// Slot 2; registered under the field name memorySections.
        /// </summary>
        private IList<MemorySection> memorySections = new List<MemorySection>();

        /// <summary>
        /// Slot 3; registered under the field name sectionNamePrefixs.
        /// </summary>
        private IList<SectionNamePrefix> sectionNamePrefixs = new List<SectionNamePrefix>();

        /// <summary>
        /// Slot 4; registered under the field name stackUsages.
        /// </summary>
        private IList<StackUsage> stackUsages = new List<StackUsage>();

        #endregion Fields

    #region Construction and Destruction

        /// <summary>
        /// Parameterless constructor for the persistence runtime. OpenAccessEnhancedCreateInstance
        /// and both OpenAccessEnhancedNewInstance overloads call it. Its body is empty, so only the
        /// field initializers run here.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ResourceConsumption()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceConsumption"/> class.
        /// </summary>
        /// <param name="owner">The owner reference according to <see cref="IBaseElement.Owner"/>.</param>
        public ResourceConsumption(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Base text passed to ElementNameHelper.CreateNewDefaultName when an element is created
        /// with only an owner.
        /// </summary>
        private static string DefaultName
        {
            get
            { 
                return "ResourceConsumption";
            }
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceConsumption"/> class with the given name.
        /// </summary>
        /// <param name="name">The name of the element to create.</param>
        /// <param name="owner">The owner reference according to <see cref="IBaseElement.Owner"/>.</param>
        public ResourceConsumption(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceConsumption"/> class by copying the given element.
        /// </summary>
        /// <param name="source">The element to copy the values from.</param>
        /// <param name="newOwner">The reference to the new's element owner.</param>
        /// <param name="copyProtocol">Protocol object, which shall be used to log the copy operation.</param>
        protected ResourceConsumption(ResourceConsumption source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    #endregion Construction and Destruction

    #region Base Element

        #region Entities

        /// <summary>
        /// Gets a descriptor that describes the collection of associated entities.
        /// </summary>
        /// <value>The descriptor of collection.</value>
        public IExecutionTimesDescriptor ExecutionTimes
        {
            // Builds the descriptor on first access with a new, empty Checks object, so no custom
            // add rules are attached. The descriptor gets the list through a lambda that calls
            // OpenAccessEnhancedGetexecutionTimes rather than the field, which keeps reads behind
            // the persistence load check. The list may hold 0 to 255 children.
            get
            {
                if (this.executionTimesDescriptor == null)
                {
                    var checks = new ExecutionTimesDescriptor.ExecutionTimesChecks();
                    var descriptor = new ExecutionTimesDescriptor("ExecutionTimes", this, owner => OpenAccessEnhancedGetexecutionTimes((ResourceConsumption)owner), checks, true, 0, 255);
                    this.executionTimesDescriptor = descriptor;
                }

                return this.executionTimesDescriptor;
            }
        }

        /// <summary>
        /// Gets a descriptor that describes the collection of associated entities.
        /// </summary>
        /// <value>The descriptor of collection.</value>
        public IHeapUsagesDescriptor HeapUsages
        {
            // Same lazy construction for heap usages, with an empty HeapUsagesChecks and the slot
            // 1 accessor.
            get
            {
                if (this.heapUsagesDescriptor == null)
                {
                    var checks = new HeapUsagesDescriptor.HeapUsagesChecks();
                    var descriptor = new HeapUsagesDescriptor("HeapUsages", this, owner => OpenAccessEnhancedGetheapUsages((ResourceConsumption)owner), checks, true, 0, 255);
                    this.heapUsagesDescriptor = descriptor;
                }

                return this.heapUsagesDescriptor;
            }
        }

        /// <summary>
        /// Gets a descriptor that describes the collection of associated entities.
        /// </summary>
        /// <value>The descriptor of collection.</value>
        public ICreateableListDescriptor<IMemorySection> MemorySections
        {
            // Memory sections use the generic CreateableListDescriptor. It gets both the list
            // accessor and a factory that builds a MemorySection owned by this element, which the
            // XML read reaches through AddNew.
            get
            {
                if (this.memorySectionsDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IMemorySection, MemorySection>.Checks();
                    var descriptor = new CreateableListDescriptor<IMemorySection, MemorySection>("MemorySections", this, owner => OpenAccessEnhancedGetmemorySections((ResourceConsumption)owner), owner => new MemorySection((ResourceConsumption)owner), checks, true, null, 0, 255);
                    this.memorySectionsDescriptor = descriptor;
                }

                return this.memorySectionsDescriptor;
            }
        }

        /// <summary>
        /// Gets a descriptor that describes the collection of associated entities.
        /// </summary>
        /// <value>The descriptor of collection.</value>
        public ICreateableListDescriptor<ISectionNamePrefix> SectionNamePrefixs
        {
            // Same generic descriptor for section-name prefixes, using the slot 3 accessor and a
            // SectionNamePrefix factory.
            get
            {
                if (this.sectionNamePrefixsDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<ISectionNamePrefix, SectionNamePrefix>.Checks();
                    var descriptor = new CreateableListDescriptor<ISectionNamePrefix, SectionNamePrefix>("SectionNamePrefixs", this, owner => OpenAccessEnhancedGetsectionNamePrefixs((ResourceConsumption)owner), owner => new SectionNamePrefix((ResourceConsumption)owner), checks, true, null, 0, 255);
                    this.sectionNamePrefixsDescriptor = descriptor;
                }

                return this.sectionNamePrefixsDescriptor;
            }
        }

        /// <summary>
        /// Gets a descriptor that describes the collection of associated entities.
        /// </summary>
        /// <value>The descriptor of collection.</value>
        public IStackUsagesDescriptor StackUsages
        {
            // Same lazy construction for stack usages, with an empty StackUsagesChecks and the
            // slot 4 accessor.
            get
            {
                if (this.stackUsagesDescriptor == null)
                {
                    var checks = new StackUsagesDescriptor.StackUsagesChecks();
                    var descriptor = new StackUsagesDescriptor("StackUsages", this, owner => OpenAccessEnhancedGetstackUsages((ResourceConsumption)owner), checks, true, 0, 255);
                    this.stackUsagesDescriptor = descriptor;
                }

                return this.stackUsagesDescriptor;
            }
        }

        #endregion Entities

        #region CreateElement and Read/Write

        /// <summary>
        /// Creates an element for the copy operation of <see cref="BaseElement.CopyTo(IBaseElement, CopyProtocol)"/>.
        /// </summary>
        /// <param name="newOwner">The reference to the new's element owner.</param>
        /// <param name="copyProtocol">Protocol object, which shall be used to log the copy operation.</param>
        /// <returns>New element of the derived type which shall be initialized by copy c'tor.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Builds the new element with the protected copy constructor. That constructor's body
            // is empty, so whatever happens to the five lists during a copy is decided outside
            // this class's constructors.
            return new ResourceConsumption(this, newOwner, copyProtocol);
        }

  
        #region Xml Read

        /// <summary>
        /// Reads a xml node from the given reader.
        /// </summary>
        /// <param name="reader">The reader to read from.</param>
        /// <param name="header">The currently processed element header.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads the inherited content first. The five containers below are then
            // tested one after another at the reader's current position, in the same order that
            // WriteToXml emits them.
            base.ReadFromXml(reader, header);
            // Shared by all five container blocks to hold the child currently being merged.
            ARObject entity;

            // Tested only at the current position. If the container is absent the block is
            // skipped, but the DeleteUntouched call after it still runs.
            if (reader.IsStartElement("EXECUTION-TIMES", reader.NamespaceURI))
            {
                // An empty element without attributes has no children, so the reader steps over
                // it. Otherwise the reader enters the element and reads child headers until
                // ReadIdentifiableHeader returns null.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    var subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    // Position the next matched child should take. It rises once per matched child
                    // and is enforced with TryMove only when the list is not default-sorted.
                    // Example: the list holds A at 0 and B at 1, and the XML lists B then A. B is
                    // found at index 1 while sortedIndex is 0, so B moves to 0. A is then found at
                    // index 1 with sortedIndex 1, so it stays.
                    int sortedIndex = 0;
                    while (subHeader != null)
                    {
                        // The child tag picks the concrete kind. A tag that matches no case adds
                        // nothing and moves nothing for that child.
                        switch (subHeader.ElementName)
                        {
                            case "ANALYZED-EXECUTION-TIME":
                                {
                                    int index;
                                    // Looks up an existing child by short name and returns its
                                    // current position in index, which the reorder step compares
                                    // with sortedIndex.
                                    entity = XmlReaderHelper.TryGetByShortName(this.ExecutionTimes, subHeader.ShortName, out index, false);
                                    // A child with the same short name but a different kind cannot
                                    // be reused. It is deleted, and a new analyzed execution time
                                    // created in its place reads its content from this XML
                                    // element.
                                    if (null != entity && !(entity is AnalyzedExecutionTime))
                                    {
                                        entity.Delete();
                                        entity = null;
                                    }

                                    // A newly added child is not moved; only reused children are
                                    // repositioned, and only in lists without default sorting.
                                    if (entity == null)
                                    {
                                        entity = (ARObject)this.ExecutionTimes.AddNewAnalyzedExecutionTime();
                                    }
                                    else if (!this.ExecutionTimes.IsDefaultSorting && sortedIndex != index)
                                    {
                                        this.ExecutionTimes.TryMove((ExecutionTime)entity, sortedIndex);
                                    }

                                    // After advancing sortedIndex, the child gets the
                                    // TouchedByXmlRead flag before DeleteUntouched runs on this
                                    // list. It is then filled from its XML element.
                                    sortedIndex += 1;
                                    ((Referrable)entity).TouchedByXmlRead = true;
                                    entity.ReadFromXml(reader, subHeader);
                                    // Moves the reader past the rest of the child element so the
                                    // next header is read from the following sibling.
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same merge steps as the analyzed case: reuse by short name, replace
                            // on a kind mismatch, reorder and mark. This case handles measured
                            // execution times.
                            case "MEASURED-EXECUTION-TIME":
                                {
                                    int index;
                                    entity = XmlReaderHelper.TryGetByShortName(this.ExecutionTimes, subHeader.ShortName, out index, false);
                                    if (null != entity && !(entity is MeasuredExecutionTime))
                                    {
                                        entity.Delete();
                                        entity = null;
                                    }

                                    if (entity == null)
                                    {
                                        entity = (ARObject)this.ExecutionTimes.AddNewMeasuredExecutionTime();
                                    }
                                    else if (!this.ExecutionTimes.IsDefaultSorting && sortedIndex != index)
                                    {
                                        this.ExecutionTimes.TryMove((ExecutionTime)entity, sortedIndex);
                                    }

                                    sortedIndex += 1;
                                    ((Referrable)entity).TouchedByXmlRead = true;
                                    entity.ReadFromXml(reader, subHeader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same merge steps, for rough estimates of execution time.
                            case "ROUGH-ESTIMATE-OF-EXECUTION-TIME":
                                {
                                    int index;
                                    entity = XmlReaderHelper.TryGetByShortName(this.ExecutionTimes, subHeader.ShortName, out index, false);
                                    if (null != entity && !(entity is RoughEstimateOfExecutionTime))
                                    {
                                        entity.Delete();
                                        entity = null;
                                    }

                                    if (entity == null)
                                    {
                                        entity = (ARObject)this.ExecutionTimes.AddNewRoughEstimateOfExecutionTime();
                                    }
                                    else if (!this.ExecutionTimes.IsDefaultSorting && sortedIndex != index)
                                    {
                                        this.ExecutionTimes.TryMove((ExecutionTime)entity, sortedIndex);
                                    }

                                    sortedIndex += 1;
                                    ((Referrable)entity).TouchedByXmlRead = true;
                                    entity.ReadFromXml(reader, subHeader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same merge steps, for simulated execution times.
                            case "SIMULATED-EXECUTION-TIME":
                                {
                                    int index;
                                    entity = XmlReaderHelper.TryGetByShortName(this.ExecutionTimes, subHeader.ShortName, out index, false);
                                    if (null != entity && !(entity is SimulatedExecutionTime))
                                    {
                                        entity.Delete();
                                        entity = null;
                                    }

                                    if (entity == null)
                                    {
                                        entity = (ARObject)this.ExecutionTimes.AddNewSimulatedExecutionTime();
                                    }
                                    else if (!this.ExecutionTimes.IsDefaultSorting && sortedIndex != index)
                                    {
                                        this.ExecutionTimes.TryMove((ExecutionTime)entity, sortedIndex);
                                    }

                                    sortedIndex += 1;
                                    ((Referrable)entity).TouchedByXmlRead = true;
                                    entity.ReadFromXml(reader, subHeader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                        }

                        // MoveToContent skips whitespace, comments and processing instructions, so
                        // ReadIdentifiableHeader sees either the next child or the end of the
                        // container.
                        reader.MoveToContent();
                        subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }

                    // Leaves the EXECUTION-TIMES container so that HEAP-USAGES, if present, starts
                    // at the reader's position.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Passes the execution-time list to DeleteUntouched whether or not the container was
            // in the XML, so an absent or empty container goes through the same cleanup step as a
            // full one.
            XmlReaderHelper.DeleteUntouched(this.ExecutionTimes);

            // Heap usages go through the same three-step merge as execution times, with three
            // kinds.
            if (reader.IsStartElement("HEAP-USAGES", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    var subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    int sortedIndex = 0;
                    while (subHeader != null)
                    {
                        switch (subHeader.ElementName)
                        {
                            // Reuses a measured heap usage with the same short name, or replaces a
                            // same-named child of another kind.
                            case "MEASURED-HEAP-USAGE":
                                {
                                    int index;
                                    entity = XmlReaderHelper.TryGetByShortName(this.HeapUsages, subHeader.ShortName, out index, false);
                                    if (null != entity && !(entity is MeasuredHeapUsage))
                                    {
                                        entity.Delete();
                                        entity = null;
                                    }

                                    if (entity == null)
                                    {
                                        entity = (ARObject)this.HeapUsages.AddNewMeasuredHeapUsage();
                                    }
                                    else if (!this.HeapUsages.IsDefaultSorting && sortedIndex != index)
                                    {
                                        this.HeapUsages.TryMove((HeapUsage)entity, sortedIndex);
                                    }

                                    sortedIndex += 1;
                                    ((Referrable)entity).TouchedByXmlRead = true;
                                    entity.ReadFromXml(reader, subHeader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same merge, for rough-estimate heap usages.
                            case "ROUGH-ESTIMATE-HEAP-USAGE":
                                {
                                    int index;
                                    entity = XmlReaderHelper.TryGetByShortName(this.HeapUsages, subHeader.ShortName, out index, false);
                                    if (null != entity && !(entity is RoughEstimateHeapUsage))
                                    {
                                        entity.Delete();
                                        entity = null;
                                    }

                                    if (entity == null)
                                    {
                                        entity = (ARObject)this.HeapUsages.AddNewRoughEstimateHeapUsage();
                                    }
                                    else if (!this.HeapUsages.IsDefaultSorting && sortedIndex != index)
                                    {
                                        this.HeapUsages.TryMove((HeapUsage)entity, sortedIndex);
                                    }

                                    sortedIndex += 1;
                                    ((Referrable)entity).TouchedByXmlRead = true;
                                    entity.ReadFromXml(reader, subHeader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same merge, for worst-case heap usages.
                            case "WORST-CASE-HEAP-USAGE":
                                {
                                    int index;
                                    entity = XmlReaderHelper.TryGetByShortName(this.HeapUsages, subHeader.ShortName, out index, false);
                                    if (null != entity && !(entity is WorstCaseHeapUsage))
                                    {
                                        entity.Delete();
                                        entity = null;
                                    }

                                    if (entity == null)
                                    {
                                        entity = (ARObject)this.HeapUsages.AddNewWorstCaseHeapUsage();
                                    }
                                    else if (!this.HeapUsages.IsDefaultSorting && sortedIndex != index)
                                    {
                                        this.HeapUsages.TryMove((HeapUsage)entity, sortedIndex);
                                    }

                                    sortedIndex += 1;
                                    ((Referrable)entity).TouchedByXmlRead = true;
                                    entity.ReadFromXml(reader, subHeader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                        }

                        reader.MoveToContent();
                        subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }

                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Cleanup step for heap usages, run whether or not HEAP-USAGES was present.
            XmlReaderHelper.DeleteUntouched(this.HeapUsages);

            // Memory sections have one kind, so there is no tag switch and no kind check. Each
            // child header is merged as a MemorySection by short name.
            if (reader.IsStartElement("MEMORY-SECTIONS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    var subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    int sortedIndex = 0;
                    while (subHeader != null)
                    {
                        int index;
                        // Same short-name lookup as the multi-kind lists; index feeds the reorder
                        // test.
                        entity = XmlReaderHelper.TryGetByShortName(this.MemorySections, subHeader.ShortName, out index, false);
                        if (entity == null)
                        {
                            // AddNew uses the factory given to the MemorySections descriptor,
                            // which constructs a MemorySection owned by this element.
                            entity = (ARObject)this.MemorySections.AddNew();
                        }
                        else if (!this.MemorySections.IsDefaultSorting && sortedIndex != index)
                        {
                            this.MemorySections.TryMove((MemorySection)entity, sortedIndex);
                        }

                        // Advances sortedIndex and marks the child before DeleteUntouched runs, as
                        // in the other containers.
                        sortedIndex += 1;
                        ((Referrable)entity).TouchedByXmlRead = true;
                        entity.ReadFromXml(reader, subHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }

                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Cleanup step for memory sections, run whether or not the container was present.
            XmlReaderHelper.DeleteUntouched(this.MemorySections);

            // Section-name prefixes use the same single-kind merge as memory sections.
            if (reader.IsStartElement("SECTION-NAME-PREFIXS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    var subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    int sortedIndex = 0;
                    while (subHeader != null)
                    {
                        int index;
                        entity = XmlReaderHelper.TryGetByShortName(this.SectionNamePrefixs, subHeader.ShortName, out index, false);
                        if (entity == null)
                        {
                            // Creates the child with the SectionNamePrefix factory held by the
                            // SectionNamePrefixs descriptor.
                            entity = (ARObject)this.SectionNamePrefixs.AddNew();
                        }
                        else if (!this.SectionNamePrefixs.IsDefaultSorting && sortedIndex != index)
                        {
                            this.SectionNamePrefixs.TryMove((SectionNamePrefix)entity, sortedIndex);
                        }

                        sortedIndex += 1;
                        ((Referrable)entity).TouchedByXmlRead = true;
                        entity.ReadFromXml(reader, subHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }

                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Cleanup step for section-name prefixes, run whether or not the container was
            // present.
            XmlReaderHelper.DeleteUntouched(this.SectionNamePrefixs);

            // Stack usages use the three-kind merge with a tag switch, like heap usages.
            if (reader.IsStartElement("STACK-USAGES", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    var subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    int sortedIndex = 0;
                    while (subHeader != null)
                    {
                        switch (subHeader.ElementName)
                        {
                            // Reuses a measured stack usage with the same short name, or replaces
                            // a same-named child of another kind.
                            case "MEASURED-STACK-USAGE":
                                {
                                    int index;
                                    entity = XmlReaderHelper.TryGetByShortName(this.StackUsages, subHeader.ShortName, out index, false);
                                    if (null != entity && !(entity is MeasuredStackUsage))
                                    {
                                        entity.Delete();
                                        entity = null;
                                    }

                                    if (entity == null)
                                    {
                                        entity = (ARObject)this.StackUsages.AddNewMeasuredStackUsage();
                                    }
                                    else if (!this.StackUsages.IsDefaultSorting && sortedIndex != index)
                                    {
                                        this.StackUsages.TryMove((StackUsage)entity, sortedIndex);
                                    }

                                    sortedIndex += 1;
                                    ((Referrable)entity).TouchedByXmlRead = true;
                                    entity.ReadFromXml(reader, subHeader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same merge, for rough-estimate stack usages.
                            case "ROUGH-ESTIMATE-STACK-USAGE":
                                {
                                    int index;
                                    entity = XmlReaderHelper.TryGetByShortName(this.StackUsages, subHeader.ShortName, out index, false);
                                    if (null != entity && !(entity is RoughEstimateStackUsage))
                                    {
                                        entity.Delete();
                                        entity = null;
                                    }

                                    if (entity == null)
                                    {
                                        entity = (ARObject)this.StackUsages.AddNewRoughEstimateStackUsage();
                                    }
                                    else if (!this.StackUsages.IsDefaultSorting && sortedIndex != index)
                                    {
                                        this.StackUsages.TryMove((StackUsage)entity, sortedIndex);
                                    }

                                    sortedIndex += 1;
                                    ((Referrable)entity).TouchedByXmlRead = true;
                                    entity.ReadFromXml(reader, subHeader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                            // Same merge, for worst-case stack usages.
                            case "WORST-CASE-STACK-USAGE":
                                {
                                    int index;
                                    entity = XmlReaderHelper.TryGetByShortName(this.StackUsages, subHeader.ShortName, out index, false);
                                    if (null != entity && !(entity is WorstCaseStackUsage))
                                    {
                                        entity.Delete();
                                        entity = null;
                                    }

                                    if (entity == null)
                                    {
                                        entity = (ARObject)this.StackUsages.AddNewWorstCaseStackUsage();
                                    }
                                    else if (!this.StackUsages.IsDefaultSorting && sortedIndex != index)
                                    {
                                        this.StackUsages.TryMove((StackUsage)entity, sortedIndex);
                                    }

                                    sortedIndex += 1;
                                    ((Referrable)entity).TouchedByXmlRead = true;
                                    entity.ReadFromXml(reader, subHeader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }
                        }

                        reader.MoveToContent();
                        subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }

                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Final cleanup step, for stack usages; the reader stays wherever the stack-usages
            // block left it.
            XmlReaderHelper.DeleteUntouched(this.StackUsages);
        }

        #endregion Xml Read


        #region Xml Write

        /// <summary>
        /// Writes the instance as element to the xml stream.
        /// </summary>
        /// <param name="writer">The writer, used for xml creation</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Writes the inherited content first, then each non-empty collection as a container,
            // in the order ReadFromXml tests them. An empty collection produces no container,
            // which ReadFromXml handles the same way as an absent one.
            base.WriteToXml(writer);
            if (this.ExecutionTimes.Count > 0)
            {
                writer.WriteStartElement("EXECUTION-TIMES");
                // Each child tag comes from its concrete kind, tested with separate is checks. The
                // child's WriteToXml writes only the content inside that tag, and the following
                // WriteEndElement closes the tag opened here.
                foreach (ExecutionTime entity in this.ExecutionTimes)
                {
                    if (entity is AnalyzedExecutionTime)
                    {
                        writer.WriteStartElement("ANALYZED-EXECUTION-TIME");
                    }

                    if (entity is MeasuredExecutionTime)
                    {
                        writer.WriteStartElement("MEASURED-EXECUTION-TIME");
                    }

                    if (entity is RoughEstimateOfExecutionTime)
                    {
                        writer.WriteStartElement("ROUGH-ESTIMATE-OF-EXECUTION-TIME");
                    }

                    if (entity is SimulatedExecutionTime)
                    {
                        writer.WriteStartElement("SIMULATED-EXECUTION-TIME");
                    }

                    entity.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                // Closes the EXECUTION-TIMES container after its last child.
                writer.WriteEndElement();
            }

            if (this.HeapUsages.Count > 0)
            {
                writer.WriteStartElement("HEAP-USAGES");
                // Chooses among the three heap-usage tags in the same way as for execution times.
                foreach (HeapUsage entity in this.HeapUsages)
                {
                    if (entity is MeasuredHeapUsage)
                    {
                        writer.WriteStartElement("MEASURED-HEAP-USAGE");
                    }

                    if (entity is RoughEstimateHeapUsage)
                    {
                        writer.WriteStartElement("ROUGH-ESTIMATE-HEAP-USAGE");
                    }

                    if (entity is WorstCaseHeapUsage)
                    {
                        writer.WriteStartElement("WORST-CASE-HEAP-USAGE");
                    }

                    entity.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            // Memory sections and section-name prefixes have one tag each, so no kind test is
            // needed.
            if (this.MemorySections.Count > 0)
            {
                writer.WriteStartElement("MEMORY-SECTIONS");
                foreach (MemorySection entity in this.MemorySections)
                {
                    writer.WriteStartElement("MEMORY-SECTION");
                    entity.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.SectionNamePrefixs.Count > 0)
            {
                writer.WriteStartElement("SECTION-NAME-PREFIXS");
                foreach (SectionNamePrefix entity in this.SectionNamePrefixs)
                {
                    writer.WriteStartElement("SECTION-NAME-PREFIX");
                    entity.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.StackUsages.Count > 0)
            {
                writer.WriteStartElement("STACK-USAGES");
                // Chooses among the three stack-usage tags, the last container written.
                foreach (StackUsage entity in this.StackUsages)
                {
                    if (entity is MeasuredStackUsage)
                    {
                        writer.WriteStartElement("MEASURED-STACK-USAGE");
                    }

                    if (entity is RoughEstimateStackUsage)
                    {
                        writer.WriteStartElement("ROUGH-ESTIMATE-STACK-USAGE");
                    }

                    if (entity is WorstCaseStackUsage)
                    {
                        writer.WriteStartElement("WORST-CASE-STACK-USAGE");
                    }

                    entity.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }
        #endregion Xml Write

        #endregion CreateElement and Read/Write

        #region Open Access Overloads

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ExecutionTime> OpenAccessEnhancedGetexecutionTimes(ResourceConsumption owner) {
            // The state manager is used only when one is attached and it reports field 0 plus the
            // inherited count as not loaded. GetObjectField then supplies the list, and the cast
            // chain requires the object it returns to implement IList<ExecutionTime>. In every
            // other case the plain field is returned. Example: with 12 inherited fields,
            // executionTimes is field 12.
            PRStateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (IList<ExecutionTime>)(IList)stateManager.GetObjectField(owner, fieldNumber, owner.executionTimes);
            }
            return owner.executionTimes;
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexecutionTimes(ResourceConsumption owner, IList<ExecutionTime> value) {
            // With a state manager attached, the assignment goes through SetObjectField, which
            // receives both the old and the new list. Without one, the field is simply replaced.
            PRStateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.executionTimes, value);
            } else {
                owner.executionTimes = value;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<HeapUsage> OpenAccessEnhancedGetheapUsages(ResourceConsumption owner) {
            // Same loaded check at slot 1; with 12 inherited fields heapUsages is field 13.
            PRStateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (IList<HeapUsage>)(IList)stateManager.GetObjectField(owner, fieldNumber, owner.heapUsages);
            }
            return owner.heapUsages;
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetheapUsages(ResourceConsumption owner, IList<HeapUsage> value) {
            // Setter for slot 1, going through the state manager when one is attached.
            PRStateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.heapUsages, value);
            } else {
                owner.heapUsages = value;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<MemorySection> OpenAccessEnhancedGetmemorySections(ResourceConsumption owner) {
            // Same loaded check at slot 2 for memorySections.
            PRStateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (IList<MemorySection>)(IList)stateManager.GetObjectField(owner, fieldNumber, owner.memorySections);
            }
            return owner.memorySections;
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmemorySections(ResourceConsumption owner, IList<MemorySection> value) {
            // Setter for slot 2, going through the state manager when one is attached.
            PRStateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.memorySections, value);
            } else {
                owner.memorySections = value;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<SectionNamePrefix> OpenAccessEnhancedGetsectionNamePrefixs(ResourceConsumption owner) {
            // Same loaded check at slot 3 for sectionNamePrefixs.
            PRStateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (IList<SectionNamePrefix>)(IList)stateManager.GetObjectField(owner, fieldNumber, owner.sectionNamePrefixs);
            }
            return owner.sectionNamePrefixs;
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsectionNamePrefixs(ResourceConsumption owner, IList<SectionNamePrefix> value) {
            // Setter for slot 3, going through the state manager when one is attached.
            PRStateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.sectionNamePrefixs, value);
            } else {
                owner.sectionNamePrefixs = value;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<StackUsage> OpenAccessEnhancedGetstackUsages(ResourceConsumption owner) {
            // Same loaded check at slot 4 for stackUsages.
            PRStateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (IList<StackUsage>)(IList)stateManager.GetObjectField(owner, fieldNumber, owner.stackUsages);
            }
            return owner.stackUsages;
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetstackUsages(ResourceConsumption owner, IList<StackUsage> value) {
            // Setter for slot 4, going through the state manager when one is attached.
            PRStateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.stackUsages, value);
            } else {
                owner.stackUsages = value;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracts the inherited count to turn the absolute field number into this class's
            // slot. Slots 0 to 4 are refilled from the state manager; any other number, including
            // the negative results for inherited fields, goes to Identifiable. Example: with 12
            // inherited fields, field 14 becomes slot 2, memorySections.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    this.executionTimes = (IList<ExecutionTime>)(IList)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.heapUsages = (IList<HeapUsage>)(IList)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.memorySections = (IList<MemorySection>)(IList)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this.sectionNamePrefixs = (IList<SectionNamePrefix>)(IList)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    this.stackUsages = (IList<StackUsage>)(IList)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Counterpart of OpenAccessEnhancedReplaceField: it hands the slot's current list to
            // the state manager, using the same slot mapping and the same fallback to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.executionTimes);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.heapUsages);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.memorySections);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sectionNamePrefixs);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.stackUsages);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory registered with PersistentClassesRegistry, through which the runtime creates
        /// empty instances with the ORM-only constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new ResourceConsumption();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static ResourceConsumption() {
            // Five slots: executionTimes, heapUsages, memorySections, sectionNamePrefixs and
            // stackUsages.
            OpenAccessEnhancedSlotCount = 5;
            // Must be set before any field number is computed. Taking it from Identifiable's
            // managed field count makes this class's numbers start right after the base class's
            // fields.
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // The array order must match slots 0 to 4 used by the accessors and the Replace and
            // Provide switches. Fields are found by their private names through reflection, and
            // GetField returns null for a name it cannot find.
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[] {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ResourceConsumption).GetField("executionTimes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ExecutionTimes"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ResourceConsumption).GetField("heapUsages", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HeapUsages"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ResourceConsumption).GetField("memorySections", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MemorySections"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ResourceConsumption).GetField("sectionNamePrefixs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SectionNamePrefixs"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ResourceConsumption).GetField("stackUsages", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "StackUsages")
            };
            Type parentType = typeof(Identifiable);
            Type thisType = null;
            // Registers the type, its field list, Identifiable as parent and the instance factory
            // in a single call.
            PersistentClassesRegistry.RegisterType(typeof(ResourceConsumption), thisType, fields, parentType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Reports this class's five slots on top of the inherited count, for example 17 when
        /// Identifiable reports 12. This is the value a derived class would use as its own
        /// inherited count, in the way this class uses Identifiable's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 5 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(PRStateManager stateManager, IObjectId id) {
            // Creates an instance through the ORM constructor, attaches the given state manager,
            // then calls OpenAccessEnhancedReplaceFlags, in that order.
            ResourceConsumption instance = new ResourceConsumption();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(PRStateManager stateManager) {
            // Same three steps as the overload that also receives an object id.
            ResourceConsumption instance = new ResourceConsumption();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            // Casts the base clone to this type; no field of this class is changed afterwards.
            ResourceConsumption instance = (ResourceConsumption)base.OpenAccessEnhancedMemberwiseClone();
            return instance;
        }

        #endregion Open Access Overloads

    #endregion Base Element
    }
}
