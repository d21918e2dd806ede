/*
 * Models an abstract persistent behavior element that owns three lists of child elements (constant
 * memories, exclusive areas, static memories) and two lists of object references (constant value
 * mappings and data type mappings), and converts them to and from XML. Each list is reached
 * through a descriptor that is built on first use and whose getter goes through the OpenAccess
 * accessor methods, so reads pass through the persistence state manager when one is attached.
 * ReadFromXml and WriteToXml handle the five sections in one fixed order, after the base class has
 * handled its own content. Reading merges child elements into the existing ones by short name
 * instead of rebuilding them, while the reference lists are cleared and refilled. The static
 * constructor registers the five backing fields with the OpenAccess registry, and their slot order
 * there must match the numbering used by the accessors and both field switches.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;

    /// <summary>
    /// Abstract, so only subclasses are instantiated. Each list member is kept twice: as a plain
    /// backing field that OpenAccess manages, and as a descriptor property that XML reading,
    /// writing and callers work through.
    /// </summary>
    [EntityFoundation.FoundationAttributes.ContextID(101, 700, 269)]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public abstract class InternalBehavior : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, IInternalBehavior, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, System.IComparable<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId {
        
        // Base name passed to ElementNameHelper.CreateNewDefaultName when a behavior is built from
        // an owner alone.
        private static string DefaultName
        {
            get {
                const string defaultName = "InternalBehavior";
                return defaultName;
            }
        }

        // Descriptor caches: each is null until its property is first read, and is then reused for
        // the life of the object. They are not among the five fields registered with OpenAccess,
        // so they are not persisted.
        private EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype> constantMemorysDescriptor;
   
        private EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet> constantValueMappingRefsDesriptor;
   
        private EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet> dataTypeMappingRefsDesriptor;
   
        private EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IExclusiveArea> exclusiveAreasDescriptor;
   
        private EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype> staticMemorysDescriptor;

        // Backing lists occupy persistent slots 0 to 4 in declaration order, and this one is slot
        // 0. Each starts as an empty list, so a newly constructed object with no state manager
        // returns an empty list instead of null.
        private System.Collections.Generic.IList<AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype> constantMemorys = new System.Collections.Generic.List<AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>();

        // Slot 1 holds ObjectReference entries, not the mapping sets themselves. Its descriptor
        // therefore takes no factory, unlike the creatable child lists.
        private System.Collections.Generic.IList<EntityFoundation.Core.ObjectReference> constantValueMappingRefs = new System.Collections.Generic.List<EntityFoundation.Core.ObjectReference>();

        // Slot 2, with the same ObjectReference shape as slot 1.
        private System.Collections.Generic.IList<EntityFoundation.Core.ObjectReference> dataTypeMappingRefs = new System.Collections.Generic.List<EntityFoundation.Core.ObjectReference>();

        // Slot 3, the owned exclusive areas.
        private System.Collections.Generic.IList<ExclusiveArea> exclusiveAreas = new System.Collections.Generic.List<ExclusiveArea>();

        // Slot 4, the owned static memories.
        private System.Collections.Generic.IList<AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> staticMemorys = new System.Collections.Generic.List<AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>();
   
        [Obsolete("Only ORM purposes")]
        protected InternalBehavior() {
        }
        
        // Builds a default name from the owner and DefaultName, passing null as the third
        // argument, and then chains to the named constructor.
        public InternalBehavior(EntityFoundation.Core.BaseElement owner) : 
                this(EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, InternalBehavior.DefaultName, null), owner) {
        }
        
        // Passes the name and owner straight to Identifiable. The five lists keep their empty
        // initial values.
        public InternalBehavior(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner) {
        }
        
        // Copy constructor that takes a copy protocol. Its body does nothing beyond the base call,
        // so nothing in it handles the five lists.
        protected InternalBehavior(InternalBehavior source, EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        #region ---Properties---

        // Descriptor over the owned constant-memory children. The getter lambda reads through
        // OpenAccessEnhancedGetconstantMemorys, so any lazy loading applies. The factory lambda
        // constructs a ParameterDataPrototype with this behavior as its owner.
        public EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype> ConstantMemorys {
            get {
                // Built once, then cached in the field, so later calls return the same descriptor
                // instance.
                if ((this.constantMemorysDescriptor == null)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>.Checks checkConstantMemorys = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>.Checks();
                    // Both lambdas receive the owner typed as BaseElement and cast it back to
                    // InternalBehavior. The name string matches the name registered for slot 0 in
                    // the static constructor.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype> _constantMemorysDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>("ConstantMemorys", this, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>>)(owner => InternalBehavior.OpenAccessEnhancedGetconstantMemorys(((InternalBehavior)(owner))))), ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>)(owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype(((InternalBehavior)(owner))))), checkConstantMemorys, true, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)(null)), 0, 255);
                    this.constantMemorysDescriptor = _constantMemorysDescriptor;
                }
                return this.constantMemorysDescriptor;
            }
        }
      
        // Reference-list descriptor over constantValueMappingRefs. Entries are ObjectReference
        // values that are added with their identifier type and text, as ReadFromXml does.
        [EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet> ConstantValueMappingRefs {
            get {
                if ((this.constantValueMappingRefsDesriptor == null)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet>.Checks checkConstantValueMappingRefs = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet>.Checks();
                    // Takes the same trailing arguments as the creatable descriptors but has no
                    // factory lambda, because references are added, not created.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet> _constantValueMappingRefsDesriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet>("ConstantValueMappingRefs", this, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>>)(owner => InternalBehavior.OpenAccessEnhancedGetconstantValueMappingRefs(((InternalBehavior)(owner))))), checkConstantValueMappingRefs, true, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)(null)), 0, 255);
                    this.constantValueMappingRefsDesriptor = _constantValueMappingRefsDesriptor;
                }
                return this.constantValueMappingRefsDesriptor;
            }
        }
      
        // Built the same way as ConstantValueMappingRefs, but over slot 2 (the data type mapping
        // references).
        [EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet> DataTypeMappingRefs {
            get {
                if ((this.dataTypeMappingRefsDesriptor == null)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet>.Checks checkDataTypeMappingRefs = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet>.Checks();
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet> _dataTypeMappingRefsDesriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet>("DataTypeMappingRefs", this, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>>)(owner => InternalBehavior.OpenAccessEnhancedGetdataTypeMappingRefs(((InternalBehavior)(owner))))), checkDataTypeMappingRefs, true, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)(null)), 0, 255);
                    this.dataTypeMappingRefsDesriptor = _dataTypeMappingRefsDesriptor;
                }
                return this.dataTypeMappingRefsDesriptor;
            }
        }

        // Descriptor over the owned ExclusiveArea children. Its factory constructs an
        // ExclusiveArea whose owner is this behavior.
        public EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IExclusiveArea> ExclusiveAreas {
            get {
                if ((this.exclusiveAreasDescriptor == null)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IExclusiveArea, ExclusiveArea>.Checks checkExclusiveAreas = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IExclusiveArea, ExclusiveArea>.Checks();
                    // The name "ExclusiveAreas" matches the one registered for slot 3.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IExclusiveArea, ExclusiveArea> _exclusiveAreasDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IExclusiveArea, ExclusiveArea>("ExclusiveAreas", this, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<ExclusiveArea>>)(owner => InternalBehavior.OpenAccessEnhancedGetexclusiveAreas(((InternalBehavior)(owner))))), ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ExclusiveArea>)(owner => new ExclusiveArea(((InternalBehavior)(owner))))), checkExclusiveAreas, true, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)(null)), 0, 255);
                    this.exclusiveAreasDescriptor = _exclusiveAreasDescriptor;
                }
                return this.exclusiveAreasDescriptor;
            }
        }

        // Descriptor over the owned VariableDataPrototype children in slot 4, built like
        // ConstantMemorys.
        public EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype> StaticMemorys {
            get {
                if ((this.staticMemorysDescriptor == null)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>.Checks checkStaticMemorys = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>.Checks();
                    // The factory creates a VariableDataPrototype owned by this behavior. The
                    // getter goes through OpenAccessEnhancedGetstaticMemorys.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> _staticMemorysDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>("StaticMemorys", this, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>>)(owner => InternalBehavior.OpenAccessEnhancedGetstaticMemorys(((InternalBehavior)(owner))))), ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>)(owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype(((InternalBehavior)(owner))))), checkStaticMemorys, true, ((Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)(null)), 0, 255);
                    this.staticMemorysDescriptor = _staticMemorysDescriptor;
                }
                return this.staticMemorysDescriptor;
            }
        }
      #endregion
      
        #region ---Methods---

        // Reads this element's content after the base class, then looks for sections in this
        // order: CONSTANT-MEMORYS, CONSTANT-VALUE-MAPPING-REFS, DATA-TYPE-MAPPING-REFS,
        // EXCLUSIVE-AREAS, STATIC-MEMORYS. Each check tests only the current element. A section
        // that appears earlier in the file than this order expects is therefore not read by this
        // method once its check has already passed.
        public override void ReadFromXml(System.Xml.XmlReader reader, EntityFoundation.Xml.IdentifiableHeader header) {
            // Must run first so the inherited content is handled before any of the sections below
            // are looked for.
            base.ReadFromXml(reader, header);
            // Matches only when the reader is on a CONSTANT-MEMORYS start tag in the same
            // namespace as the current node.
            if (reader.IsStartElement("CONSTANT-MEMORYS", reader.NamespaceURI)) {
                // An empty tag without attributes has no children. It is skipped, and
                // DeleteUntouched below then receives the list without this method having flagged
                // any child.
                if ((reader.IsEmptyElement && !reader.HasAttributes)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else {
                    // Steps into the wrapper, and MoveToContent skips whitespace, comments and
                    // processing instructions to reach the first child.
                    reader.Read();
                    reader.MoveToContent();
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader childHeader;
                    // The index the next child should occupy, counted in file order from zero.
                    int newPosition = 0;
                    // Reads one child header per pass. The loop ends once ReadIdentifiableHeader
                    // returns null.
                    for (childHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader); (childHeader != null); childHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader)) {
                        int oldPosition;
                        // Looks up an existing child with the same short name and reports its
                        // current index through oldPosition.
                        AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject elementByShortName = EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.ConstantMemorys, childHeader.ShortName, out oldPosition, false);
                        // No match, so a new child is created through the descriptor and filled
                        // from the file below.
                        if ((elementByShortName == null)) {
                            elementByShortName = ((AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ConstantMemorys.AddNew()));
                        }
                        else if ((!this.ConstantMemorys.IsDefaultSorting && (newPosition != oldPosition))) {
                            // An existing child that is out of place is moved only when the list
                            // is not using default sorting. Example: the first child read
                            // (newPosition 0) is found at index 2, so TryMove(child, 0) is
                            // requested; with default sorting no move happens.
                            this.ConstantMemorys.TryMove(((AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype)(elementByShortName)), newPosition);
                        }
                        // Advances for every child, matched or new, so positions track the file
                        // order.
                        newPosition = (newPosition + 1);
                        ((AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)(elementByShortName)).TouchedByXmlRead = true;
                        // The child reads its own content from the header just read. The flag set
                        // just above marks it as seen in this read.
                        elementByShortName.ReadFromXml(reader, childHeader);
                        // Called after each child, before the next header is read.
                        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // A second call, once the last child has been handled, finishes the
                    // CONSTANT-MEMORYS wrapper.
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Runs whether or not the section was present. When CONSTANT-MEMORYS is missing, no
            // child was flagged by this method before this call.
            torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.ConstantMemorys);
            // Cleared unconditionally, so a file without this section leaves the list empty.
            // References are never merged with earlier entries.
            this.ConstantValueMappingRefs.Clear();
            if (reader.IsStartElement("CONSTANT-VALUE-MAPPING-REFS", reader.NamespaceURI)) {
                // An empty wrapper adds nothing. In both cases the SkipOutToNext call below
                // handles the element.
                if (!reader.IsEmptyElement) {
                    reader.Read();
                    reader.MoveToContent();
                    string identifierType;
                    string identifierText;
                    // Each pass reads one reference and returns it with its identifier type and
                    // text, which are stored together with it. The loop stops at the wrapper's end
                    // tag.
                    for (; (reader.NodeType != XmlNodeType.EndElement); ) {
                        this.ConstantValueMappingRefs.Add(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out identifierType, out identifierText), identifierType, identifierText);
                    }
                }
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            // Same clear-and-rebuild as the constant value mapping references, using separate out
            // variables.
            this.DataTypeMappingRefs.Clear();
            if (reader.IsStartElement("DATA-TYPE-MAPPING-REFS", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement) {
                    reader.Read();
                    reader.MoveToContent();
                    string identifierType1;
                    string identifierText1;
                    for (; (reader.NodeType != XmlNodeType.EndElement); ) {
                        // Stores the reference along with its identifier type and text, as for
                        // CONSTANT-VALUE-MAPPING-REFS.
                        this.DataTypeMappingRefs.Add(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out identifierType1, out identifierText1), identifierType1, identifierText1);
                    }
                }
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            // Same merge-by-short-name scheme as CONSTANT-MEMORYS, with its own position counter
            // starting at zero.
            if (reader.IsStartElement("EXCLUSIVE-AREAS", reader.NamespaceURI)) {
                if ((reader.IsEmptyElement && !reader.HasAttributes)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else {
                    reader.Read();
                    reader.MoveToContent();
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader childHeader1;
                    int newPosition1 = 0;
                    for (childHeader1 = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader); (childHeader1 != null); childHeader1 = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader)) {
                        int oldPosition1;
                        AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject elementByShortName1 = EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.ExclusiveAreas, childHeader1.ShortName, out oldPosition1, false);
                        if ((elementByShortName1 == null)) {
                            elementByShortName1 = ((AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ExclusiveAreas.AddNew()));
                        }
                        else if ((!this.ExclusiveAreas.IsDefaultSorting && (newPosition1 != oldPosition1))) {
                            // A child read first but found at index 1 is moved to index 0, unless
                            // the exclusive-area list uses default sorting.
                            this.ExclusiveAreas.TryMove(((ExclusiveArea)(elementByShortName1)), newPosition1);
                        }
                        newPosition1 = (newPosition1 + 1);
                        ((AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)(elementByShortName1)).TouchedByXmlRead = true;
                        // The flag set above marks this area as seen before its content is read.
                        elementByShortName1.ReadFromXml(reader, childHeader1);
                        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                    }
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Called even when EXCLUSIVE-AREAS is absent, just as for the constant memories.
            torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.ExclusiveAreas);
            // The last section this method checks. Any content after it is left to the caller.
            if (reader.IsStartElement("STATIC-MEMORYS", reader.NamespaceURI)) {
                if ((reader.IsEmptyElement && !reader.HasAttributes)) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else {
                    reader.Read();
                    reader.MoveToContent();
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader childHeader2;
                    int newPosition2 = 0;
                    for (childHeader2 = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader); (childHeader2 != null); childHeader2 = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader)) {
                        int oldPosition2;
                        AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject elementByShortName2 = EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.StaticMemorys, childHeader2.ShortName, out oldPosition2, false);
                        if ((elementByShortName2 == null)) {
                            elementByShortName2 = ((AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.StaticMemorys.AddNew()));
                        }
                        else if ((!this.StaticMemorys.IsDefaultSorting && (newPosition2 != oldPosition2))) {
                            this.StaticMemorys.TryMove(((AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype)(elementByShortName2)), newPosition2);
                        }
                        newPosition2 = (newPosition2 + 1);
                        ((AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)(elementByShortName2)).TouchedByXmlRead = true;
                        // Fills the new or matched static memory from its own header.
                        elementByShortName2.ReadFromXml(reader, childHeader2);
                        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                    }
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Completes the merge for static memories. The reader is left wherever the last
            // section it consumed left it.
            torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.StaticMemorys);
        }
        
        // Writes the base content, then the five sections in the same order ReadFromXml checks for
        // them, which a round trip depends on. An empty list writes no wrapper at all. Reading
        // such output back clears the reference lists and passes the child lists to
        // DeleteUntouched with nothing flagged.
        public override void WriteToXml(System.Xml.XmlWriter writer) {
            base.WriteToXml(writer);
            // Each child goes in its own PARAMETER-DATA-PROTOTYPE element and writes only its
            // inner content.
            if ((this.ConstantMemorys.Count > 0)) {
                writer.WriteStartElement("CONSTANT-MEMORYS");
                foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype t in this.ConstantMemorys) {
                    writer.WriteStartElement("PARAMETER-DATA-PROTOTYPE");
                    t.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Reference lists are read directly through the OpenAccess getter, not through the
            // descriptor. The getter is called once for Count and again for the loop.
            if ((InternalBehavior.OpenAccessEnhancedGetconstantValueMappingRefs(this).Count > 0)) {
                writer.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS");
                foreach (EntityFoundation.Core.ObjectReference objectReference in InternalBehavior.OpenAccessEnhancedGetconstantValueMappingRefs(this)) {
                    EntityFoundation.Core.ObjectReferenceState state = objectReference.ReferenceState;
                    EntityFoundation.Core.ARPathExportInformation exportInformation = state.ExportInformation;
                    // References without an export path are skipped. The wrapper is already open
                    // at that point, so a list whose entries all lack a path yields an empty
                    // CONSTANT-VALUE-MAPPING-REFS element.
                    if (!System.String.IsNullOrEmpty(exportInformation.Path)) {
                        // Written under the element name CONSTANT-VALUE-MAPPING-REF, which is the
                        // name the reading loop consumes inside the wrapper.
                        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, objectReference, "CONSTANT-VALUE-MAPPING-REF");
                    }
                }
                writer.WriteEndElement();
            }
            if ((InternalBehavior.OpenAccessEnhancedGetdataTypeMappingRefs(this).Count > 0)) {
                writer.WriteStartElement("DATA-TYPE-MAPPING-REFS");
                foreach (EntityFoundation.Core.ObjectReference objectReference1 in InternalBehavior.OpenAccessEnhancedGetdataTypeMappingRefs(this)) {
                    // Same path filter as above, written without the intermediate locals.
                    if (!System.String.IsNullOrEmpty(objectReference1.ReferenceState.ExportInformation.Path)) {
                        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, objectReference1, "DATA-TYPE-MAPPING-REF");
                    }
                }
                writer.WriteEndElement();
            }
            // Exclusive areas are written the same way, one EXCLUSIVE-AREA element each.
            if ((this.ExclusiveAreas.Count > 0)) {
                writer.WriteStartElement("EXCLUSIVE-AREAS");
                foreach (ExclusiveArea t1 in this.ExclusiveAreas) {
                    writer.WriteStartElement("EXCLUSIVE-AREA");
                    t1.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Static memories are written as VARIABLE-DATA-PROTOTYPE elements inside
            // STATIC-MEMORYS.
            if ((this.StaticMemorys.Count > 0)) {
                writer.WriteStartElement("STATIC-MEMORYS");
                foreach (AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype t2 in this.StaticMemorys) {
                    writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
                    t2.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
      #endregion
        
        #region ---Open Access Enhancements---

        // Returns the list in slot 0. If a state manager is attached and reports the field as not
        // loaded, GetObjectField supplies the value, receiving the current field value as well.
        // Otherwise the plain field is returned. Example: with 12 inherited fields, the field
        // number asked about is 12.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype> OpenAccessEnhancedGetconstantMemorys(InternalBehavior owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Field numbers are the local slot plus the count of fields managed by
                // Identifiable, so this class's numbers start right after the base class's.
                int fldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, fldNo) == false))
                {
                    // The result is cast back to the list type. The manager's value is returned
                    // without being stored in the field here.
                    return ((System.Collections.Generic.IList<AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>)(sm.GetObjectField(owner, fldNo, owner.constantMemorys)));
                }
            }
            return owner.constantMemorys;
        }

        // With a state manager attached, the change goes through SetObjectField with both the old
        // and the new list. Without one, the field is assigned directly.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetconstantMemorys(InternalBehavior owner, System.Collections.Generic.IList<AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.constantMemorys, value);
            }
            else
            {
                owner.constantMemorys = value;
            }
        }

        // Same pattern for slot 1, the constant value mapping references. WriteToXml calls this
        // directly.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetconstantValueMappingRefs(InternalBehavior owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int fldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, fldNo) == false))
                {
                    return ((System.Collections.Generic.IList<EntityFoundation.Core.ObjectReference>)(sm.GetObjectField(owner, fldNo, owner.constantValueMappingRefs)));
                }
            }
            return owner.constantValueMappingRefs;
        }

        // Setter for slot 1.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetconstantValueMappingRefs(InternalBehavior owner, System.Collections.Generic.IList<EntityFoundation.Core.ObjectReference> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.constantValueMappingRefs, value);
            }
            else
            {
                owner.constantValueMappingRefs = value;
            }
        }

        // Getter for slot 2, the data type mapping references.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetdataTypeMappingRefs(InternalBehavior owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int fldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, fldNo) == false))
                {
                    return ((System.Collections.Generic.IList<EntityFoundation.Core.ObjectReference>)(sm.GetObjectField(owner, fldNo, owner.dataTypeMappingRefs)));
                }
            }
            return owner.dataTypeMappingRefs;
        }

        // Setter for slot 2.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdataTypeMappingRefs(InternalBehavior owner, System.Collections.Generic.IList<EntityFoundation.Core.ObjectReference> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.dataTypeMappingRefs, value);
            }
            else
            {
                owner.dataTypeMappingRefs = value;
            }
        }

        // Getter for slot 3, the exclusive areas.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ExclusiveArea> OpenAccessEnhancedGetexclusiveAreas(InternalBehavior owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int fldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, fldNo) == false))
                {
                    return ((System.Collections.Generic.IList<ExclusiveArea>)(sm.GetObjectField(owner, fldNo, owner.exclusiveAreas)));
                }
            }
            return owner.exclusiveAreas;
        }

        // Setter for slot 3.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexclusiveAreas(InternalBehavior owner, System.Collections.Generic.IList<ExclusiveArea> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.exclusiveAreas, value);
            }
            else
            {
                owner.exclusiveAreas = value;
            }
        }

        // Getter for slot 4, the static memories.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> OpenAccessEnhancedGetstaticMemorys(InternalBehavior owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int fldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, fldNo) == false))
                {
                    return ((System.Collections.Generic.IList<AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>)(sm.GetObjectField(owner, fldNo, owner.staticMemorys)));
                }
            }
            return owner.staticMemorys;
        }

        // Setter for slot 4.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetstaticMemorys(InternalBehavior owner, System.Collections.Generic.IList<AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.staticMemorys, value);
            }
            else
            {
                owner.staticMemorys = value;
            }
        }

        // Loads a field from the state manager. The incoming number is made local by subtracting
        // the inherited count: slots 0 to 4 take their value from ReplacingObjectField, and any
        // other number goes to the base class. Example: with 12 inherited fields, 15 maps to slot
        // 3 and sets exclusiveAreas, while 7 goes to the base.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case (int)(0):
                    // The state manager's value is cast to the field's list type and assigned
                    // without any further checks.
                    this.constantMemorys = ((System.Collections.Generic.IList<AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case (int)(1):
                    this.constantValueMappingRefs = ((System.Collections.Generic.IList<EntityFoundation.Core.ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case (int)(2):
                    this.dataTypeMappingRefs = ((System.Collections.Generic.IList<EntityFoundation.Core.ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case (int)(3):
                    this.exclusiveAreas = ((System.Collections.Generic.IList<ExclusiveArea>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case (int)(4):
                    this.staticMemorys = ((System.Collections.Generic.IList<AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        // The reverse of OpenAccessEnhancedReplaceField: it hands the current value of slots 0 to
        // 4 to ProvidedObjectField and sends other numbers to the base class. Both switches must
        // keep the slot order of the registry array.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case (int)(0):
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.constantMemorys);
                    break;
                case (int)(1):
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.constantValueMappingRefs);
                    break;
                case (int)(2):
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataTypeMappingRefs);
                    break;
                case (int)(3):
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.exclusiveAreas);
                    break;
                case (int)(4):
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.staticMemorys);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        #region Open Access Static information

        // Registers the type with OpenAccess. The inherited count is set here, before any static
        // member of the class is used. Fields are looked up by their private names through
        // reflection, so renaming a backing field makes GetField return null for that entry.
        [EditorBrowsable(EditorBrowsableState.Never)]
        static InternalBehavior() {
            // Five slots, matching the five registry entries and the five cases in each switch.
            OpenAccessEnhancedSlotCount = 5;
            // Identifiable's total managed field count becomes this class's offset.
            OpenAccessEnhancedInheritedFieldCount = AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            // Array order defines slots 0 to 4 and must match the accessors and switches. The last
            // argument is the name of the matching property.
            fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalBehavior).GetField("constantMemorys", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ConstantMemorys");
            fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalBehavior).GetField("constantValueMappingRefs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ConstantValueMappingRefs");
            fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalBehavior).GetField("dataTypeMappingRefs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DataTypeMappingRefs");
            fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalBehavior).GetField("exclusiveAreas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ExclusiveAreas");
            fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InternalBehavior).GetField("staticMemorys", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "StaticMemorys");
            // Registered with Identifiable as the base type, with a null id class and a null
            // create delegate.
            System.Type baseType = typeof(AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            System.Type idClass = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance create = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(InternalBehavior), idClass, fields, baseType, create);
        }

        // Both values are assigned only in the static constructor.
        static readonly int OpenAccessEnhancedSlotCount;
        static readonly int OpenAccessEnhancedInheritedFieldCount;

        // The total number of fields managed up to this class, in the same form that this class
        // takes from Identifiable. Example: with 12 inherited fields it returns 17.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (5 + OpenAccessEnhancedInheritedFieldCount);
        }

        // The class is abstract, and this overload returns null instead of an instance.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            return null;
        }

        // The overload without an object id also returns null.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            return null;
        }

        // Uses the base clone and casts it to InternalBehavior. Nothing else is changed on the
        // copy here.
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            InternalBehavior hollow = ((InternalBehavior)(base.OpenAccessEnhancedMemberwiseClone()));
            return hollow;
        }
        #endregion
        #endregion
    }
}
