/*
 * Models a persistent set of data-dependency arguments holding parameter references, variable
 * references, two lists of object references typed as IMcDataInstance, and a mixed-content list.
 * Public descriptor properties wrap these lists; they are built lazily and read the fields through
 * static accessor methods that go to the Telerik OpenAccess state manager when one is attached.
 * ReadFromXml fills the four lists from child elements at the reader's position, and WriteToXml
 * emits the base output and then the mixed-content entries. The static constructor registers the
 * five fields with OpenAccess at local indexes 0 to 4, shifted by ARObject's managed field count,
 * and every accessor, ReplaceField and ProvideField relies on that same numbering.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{

    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport;

    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;

    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

    using System;

    using System.Collections.Generic;

    using System.Xml;

    using Telerik.OpenAccess;
    
    
    [ContextIDAttribute(101, 700, 377)]
    [PersistentAttribute()]
    public class SwDataDependencyArgs : ARObject, ISwDataDependencyArgs
    {
        
        /// <summary>
        /// Cached descriptors, each null until its property is first read; a property then builds
        /// its descriptor once and returns the same instance afterwards.
        /// </summary>
        private IMixedContentDescriptor mixedContentDescriptor;
        
        /// <summary>
        /// Wraps the arParameter field for ArParameter; the other cached descriptors below follow
        /// the same pattern for their own fields.
        /// </summary>
        private ICreateableListDescriptor<IAutosarParameterRef> arParameterDescriptor;
        
        private IORListDescriptor<IMcDataInstance> mcDataInstanceRefDesriptor;
        
        private ICreateableListDescriptor<IAutosarVariableRef> autosarVariableDescriptor;
        
        private IORListDescriptor<IMcDataInstance> mcDataInstanceVarRefDesriptor;
        
        /// <summary>
        /// Parameterless constructor for the persistence layer. OpenAccessEnhancedCreateInstance
        /// and both OpenAccessEnhancedNewInstance overloads use it, so it has to stay even though
        /// other code should not call it.
        /// </summary>
        [ObsoleteAttribute("Only ORM purposes")]
        protected SwDataDependencyArgs() : 
                base()
        {
        }
        
        /// <summary>
        /// Normal constructor: the new element is attached to the owner given.
        /// </summary>
        public SwDataDependencyArgs(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor reached only through CreateElementForCopy. It adds nothing to what the
        /// base class does with source, newOwner and copyProtocol.
        /// </summary>
        protected SwDataDependencyArgs(SwDataDependencyArgs source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Gives access to the mixed-content list. Each list descriptor below receives a callback
        /// that returns this property, so all four lists share the same mixed-content descriptor.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IMixedContentDescriptor MixedContent
        {
            get
            {
                if ((this.mixedContentDescriptor == null))
                {
                    // The getter delegate casts the owner back to this type and reads the field
                    // through OpenAccessEnhancedGetmixedContent. Because of that, each access goes
                    // to the state manager rather than to a value captured once.
                    MixedContentDescriptor descriptor = new MixedContentDescriptor("MixedContent", this, (BaseElement owner) => OpenAccessEnhancedGetmixedContent(((SwDataDependencyArgs)(owner))), true);
                    this.mixedContentDescriptor = descriptor;
                }
                return this.mixedContentDescriptor;
            }
        }
        
        /// <summary>
        /// List of AutosarParameterRef children that the caller can add to. AddNew on this
        /// descriptor builds new items with the factory lambda, which passes this object as their
        /// owner.
        /// </summary>
        public ICreateableListDescriptor<IAutosarParameterRef> ArParameter
        {
            get
            {
                if ((this.arParameterDescriptor == null))
                {
                    CreateableListDescriptor<IAutosarParameterRef, AutosarParameterRef>.Checks checks = new CreateableListDescriptor<IAutosarParameterRef, AutosarParameterRef>.Checks();
                    // Arguments in order: the attribute name, this owner, a getter over the
                    // persisted field, a factory for new items, the checks, a flag, the
                    // MixedContent callback, and then 0 and 255. The AutosarVariable descriptor is
                    // built the same way.
                    CreateableListDescriptor<IAutosarParameterRef, AutosarParameterRef> descriptor = new CreateableListDescriptor<IAutosarParameterRef, AutosarParameterRef>("ArParameter", this, (BaseElement owner) => OpenAccessEnhancedGetarParameter(((SwDataDependencyArgs)(owner))), (BaseElement owner) => new AutosarParameterRef(((SwDataDependencyArgs)(owner))), checks, true, (BaseElement owner) => ((SwDataDependencyArgs)(owner)).MixedContent, 0, 255);
                    this.arParameterDescriptor = descriptor;
                }
                return this.arParameterDescriptor;
            }
        }
        
        /// <summary>
        /// Object-reference list for MC-DATA-INSTANCE-REF elements. Unlike the creatable lists it
        /// has no item factory, so entries come in through Add with a reference and its target
        /// package and value strings.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORListDescriptor<IMcDataInstance> McDataInstanceRef
        {
            get
            {
                if ((this.mcDataInstanceRefDesriptor == null))
                {
                    ORListDescriptor<IMcDataInstance>.Checks checks = new ORListDescriptor<IMcDataInstance>.Checks();
                    // Built like McDataInstanceRef below, except that it reads the
                    // mcDataInstanceRef field, local index 2.
                    ORListDescriptor<IMcDataInstance> descriptor = new ORListDescriptor<IMcDataInstance>("McDataInstanceRef", this, (BaseElement owner) => OpenAccessEnhancedGetmcDataInstanceRef(((SwDataDependencyArgs)(owner))), checks, true, (BaseElement owner) => ((SwDataDependencyArgs)(owner)).MixedContent, 0, 255);
                    this.mcDataInstanceRefDesriptor = descriptor;
                }
                return this.mcDataInstanceRefDesriptor;
            }
        }
        
        /// <summary>
        /// Creatable list of AutosarVariableRef children, filled from AUTOSAR-VARIABLE elements.
        /// </summary>
        public ICreateableListDescriptor<IAutosarVariableRef> AutosarVariable
        {
            get
            {
                if ((this.autosarVariableDescriptor == null))
                {
                    CreateableListDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks checks = new CreateableListDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks();
                    CreateableListDescriptor<IAutosarVariableRef, AutosarVariableRef> descriptor = new CreateableListDescriptor<IAutosarVariableRef, AutosarVariableRef>("AutosarVariable", this, (BaseElement owner) => OpenAccessEnhancedGetautosarVariable(((SwDataDependencyArgs)(owner))), (BaseElement owner) => new AutosarVariableRef(((SwDataDependencyArgs)(owner))), checks, true, (BaseElement owner) => ((SwDataDependencyArgs)(owner)).MixedContent, 0, 255);
                    this.autosarVariableDescriptor = descriptor;
                }
                return this.autosarVariableDescriptor;
            }
        }
        
        /// <summary>
        /// Second object-reference list, filled from MC-DATA-INSTANCE-VAR-REF elements and stored
        /// in the mcDataInstanceVarRef field, local index 3.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORListDescriptor<IMcDataInstance> McDataInstanceVarRef
        {
            get
            {
                if ((this.mcDataInstanceVarRefDesriptor == null))
                {
                    ORListDescriptor<IMcDataInstance>.Checks checks = new ORListDescriptor<IMcDataInstance>.Checks();
                    ORListDescriptor<IMcDataInstance> descriptor = new ORListDescriptor<IMcDataInstance>("McDataInstanceVarRef", this, (BaseElement owner) => OpenAccessEnhancedGetmcDataInstanceVarRef(((SwDataDependencyArgs)(owner))), checks, true, (BaseElement owner) => ((SwDataDependencyArgs)(owner)).MixedContent, 0, 255);
                    this.mcDataInstanceVarRefDesriptor = descriptor;
                }
                return this.mcDataInstanceVarRefDesriptor;
            }
        }
        
        /// <summary>
        /// Copy entry point used by the copy framework. It goes through the protected copy
        /// constructor so the new element gets newOwner and copyProtocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwDataDependencyArgs(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads the child elements of this element's content, starting at the reader's current
        /// node. The four lists are emptied first so that reading again replaces their contents
        /// instead of appending to them.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            ((IListDescriptor<IAutosarParameterRef>)(this.ArParameter)).Clear();
            ((IListDescriptor<IMcDataInstance>)(this.McDataInstanceRef)).Clear();
            ((IListDescriptor<IAutosarVariableRef>)(this.AutosarVariable)).Clear();
            ((IListDescriptor<IMcDataInstance>)(this.McDataInstanceVarRef)).Clear();
            // The loop runs only while the reader is on an element start. An end tag or any other
            // node type ends the read and returns control to the caller.
            while ((reader.NodeType == XmlNodeType.Element))
            {
                // Elements are matched by local name only, so namespace prefixes do not affect
                // which case runs.
                switch (reader.LocalName)
                {
                    // Example: for an AR-PARAMETER element, AddNew creates an AutosarParameterRef
                    // owned by this object and adds it to the list, then the new item reads its
                    // own content from the reader.
                    case "AR-PARAMETER":
                        ((ARObject)(this.ArParameter.AddNew())).ReadFromXml(reader);
                        // Called after the child has read its content, before the loop tests the
                        // next node.
                        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    case "MC-DATA-INSTANCE-REF":
                        string mcDataInstanceRefTargetPackageRef;
                        string mcDataInstanceRefValue;
                        // The helper returns the reference and reports the target package
                        // reference and the value through the two out parameters. All three go
                        // into Add. No SkipOutToNext follows, so where the reader stands
                        // afterwards depends on ReadObjectReferenceContent alone.
                        this.McDataInstanceRef.Add(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out mcDataInstanceRefTargetPackageRef, out mcDataInstanceRefValue), mcDataInstanceRefTargetPackageRef, mcDataInstanceRefValue);
                        break;
                    case "AUTOSAR-VARIABLE":
                        ((ARObject)(this.AutosarVariable.AddNew())).ReadFromXml(reader);
                        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    case "MC-DATA-INSTANCE-VAR-REF":
                        string mcDataInstanceVarRefTargetPackageRef;
                        string mcDataInstanceVarRefValue;
                        this.McDataInstanceVarRef.Add(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out mcDataInstanceVarRefTargetPackageRef, out mcDataInstanceVarRefValue), mcDataInstanceVarRefTargetPackageRef, mcDataInstanceVarRefValue);
                        break;
                    // An element with any other name stops the read and leaves the reader on that
                    // element, so the caller can handle it.
                    default:
                        return;
                }
            }
        }
        
        /// <summary>
        /// Writes the base class output, then each mixed-content entry in list order. The four
        /// lists are not written directly; what appears in the output comes only from the
        /// mixed-content entries.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The getter can return null if the field was set to null or the state manager
            // supplies null. In that case only the base output is written.
            if ((OpenAccessEnhancedGetmixedContent(this) != null))
            {
                foreach (MixedContentElement item in OpenAccessEnhancedGetmixedContent(this))
                {
                    // An entry whose ArAttribute is exactly "MixedContent" is written without an
                    // enclosing element. Any other entry is wrapped in an element named by
                    // XmlElementName.
                    if ((item.ArAttribute != "MixedContent"))
                    {
                        writer.WriteStartElement(item.XmlElementName());
                    }
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteMixedContent(item, writer);
                    // Uses the same test as the start tag, so every start element written here is
                    // matched by exactly one end element.
                    if ((item.ArAttribute != "MixedContent"))
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }
        #region Open Access Generics
        
        /// <summary>
        /// Number of managed fields that ARObject declares. This class's fields are numbered after
        /// them. It is set once in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set to 5 in the static constructor, the same number as this class's own persistent
        /// fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Backing lists for the five persistent fields. Each starts as an empty list, so an object
        /// that is not managed by the state manager already has usable collections.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();
        
        private IList<AutosarParameterRef> arParameter = new List<AutosarParameterRef>();
        
        private IList<ObjectReference> mcDataInstanceRef = new List<ObjectReference>();
        
        private IList<AutosarVariableRef> autosarVariable = new List<AutosarVariableRef>();
        
        private IList<ObjectReference> mcDataInstanceVarRef = new List<ObjectReference>();
        
        /// <summary>
        /// Reads arParameter, field 0 + inherited count. With a state manager attached and the
        /// field not yet loaded, the value comes from GetObjectField, which also receives the
        /// current field value. Otherwise the plain field is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<AutosarParameterRef> OpenAccessEnhancedGetarParameter(SwDataDependencyArgs owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Example: if ARObject reported 7 managed fields, arParameter would be absolute
                // field 7 and mixedContent field 11.
                int fieldIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldIndex))
                {
                    return ((IList<AutosarParameterRef>)(stateManager.GetObjectField(owner, fieldIndex, owner.arParameter)));
                }
            }
            // Reached when there is no state manager, or when the state manager reports the field
            // as already loaded.
            return owner.arParameter;
        }
        
        /// <summary>
        /// Writes arParameter. When the object is managed, the state manager receives both the old
        /// value and the new one and handles the assignment. Otherwise the field is assigned
        /// directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetarParameter(SwDataDependencyArgs owner, IList<AutosarParameterRef> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.arParameter, value);
            }
            else
            {
                owner.arParameter = value;
            }
        }
        
        /// <summary>
        /// Same access pattern as arParameter, for autosarVariable at local index 1. The index must
        /// match fieldInfo[1] in the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<AutosarVariableRef> OpenAccessEnhancedGetautosarVariable(SwDataDependencyArgs owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldIndex = (1 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldIndex))
                {
                    return ((IList<AutosarVariableRef>)(stateManager.GetObjectField(owner, fieldIndex, owner.autosarVariable)));
                }
            }
            return owner.autosarVariable;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetautosarVariable(SwDataDependencyArgs owner, IList<AutosarVariableRef> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.autosarVariable, value);
            }
            else
            {
                owner.autosarVariable = value;
            }
        }
        
        /// <summary>
        /// Same pattern for mcDataInstanceRef at local index 2. Note that this index does not
        /// follow the order in which the properties are declared in the class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetmcDataInstanceRef(SwDataDependencyArgs owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldIndex = (2 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldIndex))
                {
                    return ((IList<ObjectReference>)(stateManager.GetObjectField(owner, fieldIndex, owner.mcDataInstanceRef)));
                }
            }
            return owner.mcDataInstanceRef;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmcDataInstanceRef(SwDataDependencyArgs owner, IList<ObjectReference> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.mcDataInstanceRef, value);
            }
            else
            {
                owner.mcDataInstanceRef = value;
            }
        }
        
        /// <summary>
        /// Same pattern for mcDataInstanceVarRef at local index 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetmcDataInstanceVarRef(SwDataDependencyArgs owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldIndex = (3 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldIndex))
                {
                    return ((IList<ObjectReference>)(stateManager.GetObjectField(owner, fieldIndex, owner.mcDataInstanceVarRef)));
                }
            }
            return owner.mcDataInstanceVarRef;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmcDataInstanceVarRef(SwDataDependencyArgs owner, IList<ObjectReference> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.mcDataInstanceVarRef, value);
            }
            else
            {
                owner.mcDataInstanceVarRef = value;
            }
        }
        
        /// <summary>
        /// Same pattern for mixedContent at local index 4, the last of this class's five fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(SwDataDependencyArgs owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldIndex = (4 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldIndex))
                {
                    return ((IList<MixedContentElement>)(stateManager.GetObjectField(owner, fieldIndex, owner.mixedContent)));
                }
            }
            return owner.mixedContent;
        }
        
        /// <summary>
        /// Setter for mixedContent at local index 4. The state manager is used when attached;
        /// otherwise the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmixedContent(SwDataDependencyArgs owner, IList<MixedContentElement> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.mixedContent, value);
            }
            else
            {
                owner.mixedContent = value;
            }
        }
        
        /// <summary>
        /// Called by the state manager to push a value into one field. Subtracting the inherited
        /// count turns the absolute field number into a local index.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Example: with 7 inherited fields, fieldNumber 9 gives local index 2, which replaces
            // mcDataInstanceRef.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.arParameter = ((IList<AutosarParameterRef>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.autosarVariable = ((IList<AutosarVariableRef>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 2:
                    this.mcDataInstanceRef = ((IList<ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 3:
                    this.mcDataInstanceVarRef = ((IList<ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 4:
                    this.mixedContent = ((IList<MixedContentElement>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                // Numbers below the inherited count give a negative local index, and numbers past
                // this class's five give 5 or more. Both go to the base class, which owns the
                // lower fields.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        
        /// <summary>
        /// The reverse of ReplaceField. It hands the current value of the requested field to the
        /// state manager, using the same local index mapping.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.arParameter);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.autosarVariable);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mcDataInstanceRef);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mcDataInstanceVarRef);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        
        /// <summary>
        /// Factory passed to the persistent class registry in the static constructor. It creates an
        /// empty instance through the ORM constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwDataDependencyArgs();
        }
        
        /// <summary>
        /// Runs once per type. It reads the inherited field count and registers this type's five
        /// fields with OpenAccess before any instance uses the accessors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static SwDataDependencyArgs()
        {
            OpenAccessEnhancedSlotCount = 5;
            // This must be read before any accessor computes a field index, because every index is
            // an offset from this count.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            const int fieldCount = 5;
            // The array slot of each field is its local index. Changing the order here without
            // changing the accessors, ReplaceField and ProvideField would connect the wrong
            // fields.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[fieldCount];
            // Fields are looked up by name through reflection among non-public instance fields. If
            // a field is renamed without updating this string, GetField returns null for that
            // entry. The final string is the attribute name used for the field.
            fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwDataDependencyArgs).GetField("arParameter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ArParameter");
            fieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwDataDependencyArgs).GetField("autosarVariable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "AutosarVariable");
            fieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwDataDependencyArgs).GetField("mcDataInstanceRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "McDataInstanceRef");
            fieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwDataDependencyArgs).GetField("mcDataInstanceVarRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "McDataInstanceVarRef");
            fieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwDataDependencyArgs).GetField("mixedContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MixedContent");
            // ARObject is given as the persistent parent type, and no separate persistent base
            // type is set.
            System.Type persistentParentType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            System.Type persistentBaseType = null;
            // Registers the type together with its field table and the factory delegate used to
            // create instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwDataDependencyArgs), persistentBaseType, fieldInfo, persistentParentType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        #endregion
        #region Protected Methods
        
        /// <summary>
        /// Total managed field count up to and including this class: its own 5 plus the inherited
        /// count. A derived persistent class would number its own fields after this total.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            const int myOwnFieldCount = 5;
            return (myOwnFieldCount + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Creates an empty instance bound to the given state manager and resets its flags. The id
        /// argument is not used by this overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            SwDataDependencyArgs persistenceCapable = new SwDataDependencyArgs();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }
        
        /// <summary>
        /// Same steps as the overload above, for callers that have no object id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SwDataDependencyArgs persistenceCapable = new SwDataDependencyArgs();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }
        
        /// <summary>
        /// Returns the base clone cast to this type. It does no extra work for this class's five
        /// list fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            SwDataDependencyArgs clone = ((SwDataDependencyArgs)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
        #endregion
    }
}
