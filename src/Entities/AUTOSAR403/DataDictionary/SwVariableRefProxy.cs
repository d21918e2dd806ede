/*
 * Models an AUTOSAR element that holds two optional links: an owned AutosarVariableRef child and
 * an object reference to an IMcDataInstance. It lets both be read and written as AUTOSAR XML and
 * stored through Telerik OpenAccess. Callers go through lazily built property descriptors, whose
 * delegates route into the static OpenAccessEnhancedGet/Set methods; these ask the attached state
 * manager when there is one and otherwise use the backing fields directly. ReadFromXml and
 * WriteToXml map the fields to AUTOSAR-VARIABLE and MC-DATA-INSTANCE-VAR-REF in that order. Both
 * fields are numbered 0 and 1 after the fields ARObject manages, and that numbering must match
 * across the static registration, the accessors and the replace/provide switches.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    using System;
    using System.Xml;
    using AUTOSAR403;
    using AUTOSAR403.CommonStructure.MeasurementCalibrationSupport;
    using AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using AUTOSAR403.SWComponentTemplate;
    using AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
    
    /// <summary>
    /// Reference to the variable, in which the physical value will be stored. The variable is denoted by an executable entity dependent data access.
    /// </summary>
    /// <componentRelevance>SoftwareSystems</componentRelevance>
    [ContextIDAttribute(101, 700, 378)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class SwVariableRefProxy : ARObject, ISwVariableRefProxy
    {
        /// <summary>
        /// Persistent slot 0 of this class. The static constructor looks it up by the name
        /// "autosarVariable" through reflection, so a rename must also be made in that string.
        /// </summary>
        private AutosarVariableRef autosarVariable;
        
        /// <summary>
        /// Cached descriptor for AutosarVariable, built on first access. It is not among the
        /// registered persistent fields.
        /// </summary>
        private ICreateablePropertyDescriptor<IAutosarVariableRef> autosarVariableDescriptor;
        
        /// <summary>
        /// Persistent slot 1, looked up by the name "mcDataInstanceVarRef" in the static
        /// constructor.
        /// </summary>
        private ObjectReference mcDataInstanceVarRef;
        
        /// <summary>
        /// Cached descriptor for McDataInstanceVarRef, built on first access and not registered for
        /// persistence.
        /// </summary>
        private IORPropertyDescriptor<IMcDataInstance> mcDataInstanceVarRefDescriptor;
        
        /// <summary>
        /// Required for ORM Mapping
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwVariableRefProxy()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the SwVariableRefProxy class.
        /// </summary>
        /// <param name="owner">Owner of the created object.</param>
        public SwVariableRefProxy(BaseElement owner)
                : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the SwVariableRefProxy class as copy.
        /// </summary>
        /// <param name="source">Source for copying the element.</param>
        /// <param name="newOwner">Owner of the created object.</param>
        /// <param name="copyProtocol">Manages the copy protocol for copying.</param>
        protected SwVariableRefProxy(SwVariableRefProxy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Contains the variable, holding the physical value. The variable can have the following forms where &lt;ShortName&gt; denotes the symbolic name of the VariableDataPrototype:Variable directly identified by its ShortNameRelative to self in InterfacesShortName of the ComponentPropertiesRelative to self in PortPrototypesShortName of the PPortPrototypeActive Instance of a DataTransformationDefinition in SwDataDefsPropsVariantSetCompuMethod ConstTable Variant1 .. Variant N
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IAutosarVariableRef> AutosarVariable
        {
            get
            {
                // The descriptor is built once per instance and then reused, so every caller gets
                // the same object bound to this proxy.
                if ((this.autosarVariableDescriptor == null))
                {
                    CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks checks1 = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks();
                    // Wires three delegates into the descriptor: a getter and a setter that go
                    // through the static OpenAccess accessors, and a factory for a fresh child.
                    CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef> creatablePropertyDescriptor1 = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>("AutosarVariable", this, ((System.Func<BaseElement, AutosarVariableRef>)((BaseElement owner) => 
                            {
                                return SwVariableRefProxy.OpenAccessEnhancedGetautosarVariable(((SwVariableRefProxy)(owner)));
                            })), ((System.Action<BaseElement, AutosarVariableRef>)((BaseElement owner, AutosarVariableRef value) => 
                            {
                                SwVariableRefProxy.OpenAccessEnhancedSetautosarVariable(((SwVariableRefProxy)(owner)), value);
                            })), ((System.Func<BaseElement, AutosarVariableRef>)((BaseElement owner) => 
                            {
                                // The factory gives the new AutosarVariableRef this proxy as its
                                // owner, so a created child is owned by this element rather than
                                // being a free-standing object.
                                return new AutosarVariableRef(((SwVariableRefProxy)(owner)));
                            })), checks1, true, false);
                    this.autosarVariableDescriptor = creatablePropertyDescriptor1;
                }
                return this.autosarVariableDescriptor;
            }
        }
        
        /// <summary>
        /// The MC data instance in which the reference to a non volatile memory address is stored
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<IMcDataInstance> McDataInstanceVarRef
        {
            get
            {
                if ((this.mcDataInstanceVarRefDescriptor == null))
                {
                    ORPropertyDescriptor<IMcDataInstance>.Checks checks1 = new ORPropertyDescriptor<IMcDataInstance>.Checks();
                    // Unlike AutosarVariable, no factory is supplied here, because the value is an
                    // ObjectReference that points at an element and not an owned child.
                    ORPropertyDescriptor<IMcDataInstance> oRPropertyDescriptor1 = new ORPropertyDescriptor<IMcDataInstance>("McDataInstanceVarRef", this, ((System.Func<BaseElement, ObjectReference>)((BaseElement owner) => 
                            {
                                return SwVariableRefProxy.OpenAccessEnhancedGetmcDataInstanceVarRef(((SwVariableRefProxy)(owner)));
                            })), ((System.Action<BaseElement, ObjectReference>)((BaseElement owner, ObjectReference value) => 
                            {
                                SwVariableRefProxy.OpenAccessEnhancedSetmcDataInstanceVarRef(((SwVariableRefProxy)(owner)), value);
                            })), checks1, true, false);
                    this.mcDataInstanceVarRefDescriptor = oRPropertyDescriptor1;
                }
                return this.mcDataInstanceVarRefDescriptor;
            }
        }

        /// <summary>
        /// Copies go through the protected copy constructor. That constructor only passes source,
        /// owner and protocol on to ARObject.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwVariableRefProxy(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// The base class reads its own content first, then this method checks for its two optional
        /// child elements, AUTOSAR-VARIABLE before MC-DATA-INSTANCE-VAR-REF. This is the same order
        /// WriteToXml emits them in. Names are matched in the reader's current namespace.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("AUTOSAR-VARIABLE", reader.NamespaceURI))
            {
                // An existing child is reused and read into in place. A new one is created through
                // SetNew only when none is present.
                ARObject arObject1 = ((ARObject)(this.AutosarVariable.Value));
                if ((arObject1 == null))
                {
                    arObject1 = ((ARObject)(this.AutosarVariable.SetNew()));
                }
                arObject1.ReadFromXml(reader);
                // Moves the reader on, so that the MC-DATA-INSTANCE-VAR-REF check begins after the
                // AUTOSAR-VARIABLE content.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.AutosarVariable.Value != null))
            {
                // When the element is missing, any earlier value is cleared, so the XML fully
                // defines this property after a read.
                this.AutosarVariable.Clear();
            }
            // The reference is cleared every time, before the check. A missing element therefore
            // leaves it empty, while a present one is set fresh below.
            this.McDataInstanceVarRef.Clear();
            if (reader.IsStartElement("MC-DATA-INSTANCE-VAR-REF", reader.NamespaceURI))
            {
                string baseReference;
                string path;
                // ReadObjectReferenceContent returns the reference and passes back the base
                // reference and path through out parameters. All three are handed to Set together.
                this.McDataInstanceVarRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out baseReference, out path), baseReference, path);
            }
        }
        
        /// <summary>
        /// Values are read through the static accessors and not the descriptors. When a state
        /// manager is attached, fields that are not yet loaded are fetched from it before writing.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if ((SwVariableRefProxy.OpenAccessEnhancedGetautosarVariable(this) != null))
            {
                writer.WriteStartElement("AUTOSAR-VARIABLE");
                SwVariableRefProxy.OpenAccessEnhancedGetautosarVariable(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((SwVariableRefProxy.OpenAccessEnhancedGetmcDataInstanceVarRef(this) != null))
            {
                // The reference is written only when its export path is non-empty. A reference
                // whose path is null or empty is left out of the output, so it does not survive a
                // write followed by a read.
                if ((string.IsNullOrEmpty(SwVariableRefProxy.OpenAccessEnhancedGetmcDataInstanceVarRef(this).ReferenceState.ExportInformation.Path) == false))
                {
                    XmlReaderHelper.WriteObjectReference(writer, SwVariableRefProxy.OpenAccessEnhancedGetmcDataInstanceVarRef(this), "MC-DATA-INSTANCE-VAR-REF");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static AutosarVariableRef OpenAccessEnhancedGetautosarVariable(SwVariableRefProxy owner)
        {
            // Without a state manager the object is not managed by OpenAccess, and the plain field
            // is returned.
            Telerik.OpenAccess.SPI.dataobjects.StateManager iStateManager = owner.OpenAccessEnhancedStateManager;
            if ((iStateManager != null))
            {
                // Get OpenAccess enhanced field with number 0.
                int inheritedFieldCount = 0 + SwVariableRefProxy.OpenAccessEnhancedInheritedFieldCount;
                if (!iStateManager.IsLoaded(owner, inheritedFieldCount))
                {
                    // If the slot is not loaded yet, the state manager supplies the value. It is
                    // also given the current field value.
                    return ((AutosarVariableRef)(iStateManager.GetObjectField(owner, inheritedFieldCount, owner.autosarVariable)));
                }
            }
            return owner.autosarVariable;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetautosarVariable(SwVariableRefProxy owner, AutosarVariableRef value)
        {
            // With a state manager attached, the write goes through SetObjectField with the old
            // and new values, and the field is not assigned here. Without one, the field is set
            // directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager iStateManager = owner.OpenAccessEnhancedStateManager;
            if ((iStateManager != null))
            {
                iStateManager.SetObjectField(owner, 0 + SwVariableRefProxy.OpenAccessEnhancedInheritedFieldCount, owner.autosarVariable, value);
            }
            else
            {
                owner.autosarVariable = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetmcDataInstanceVarRef(SwVariableRefProxy owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager iStateManager = owner.OpenAccessEnhancedStateManager;
            if ((iStateManager != null))
            {
                // Get OpenAccess enhanced field with number 1.
                int inheritedFieldCount = 1 + SwVariableRefProxy.OpenAccessEnhancedInheritedFieldCount;
                if (!iStateManager.IsLoaded(owner, inheritedFieldCount))
                {
                    // Same load-on-demand path as the AutosarVariable getter, but for the
                    // reference slot.
                    return ((ObjectReference)(iStateManager.GetObjectField(owner, inheritedFieldCount, owner.mcDataInstanceVarRef)));
                }
            }
            return owner.mcDataInstanceVarRef;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmcDataInstanceVarRef(SwVariableRefProxy owner, ObjectReference value)
        {
            // Mirrors OpenAccessEnhancedSetautosarVariable for slot 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager iStateManager = owner.OpenAccessEnhancedStateManager;
            if ((iStateManager != null))
            {
                iStateManager.SetObjectField(owner, 1 + SwVariableRefProxy.OpenAccessEnhancedInheritedFieldCount, owner.mcDataInstanceVarRef, value);
            }
            else
            {
                owner.mcDataInstanceVarRef = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Maps an absolute field number back to a local slot. With 5 inherited fields, 5 maps
            // to 0 and 6 maps to 1, while 0–4 give negative values and go to the base class.
            switch ((fieldNumber - SwVariableRefProxy.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // The state manager supplies the new value, and it is written straight into
                    // the field, bypassing the public setter.
                    this.autosarVariable = ((AutosarVariableRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.mcDataInstanceVarRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
            }
            // Any number that is not slot 0 or 1 belongs to an ancestor and is passed on to the
            // base class.
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same numbering as OpenAccessEnhancedReplaceField, but hands the current
            // field values to the state manager instead of taking them in.
            switch ((fieldNumber - SwVariableRefProxy.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.autosarVariable);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mcDataInstanceVarRef);
                    return;
            }
            // Numbers outside this class's two slots are handled by ARObject.
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        // OpenAccess generated fields.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 2;
        
        // OpenAccess generated fields.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
        
        /// <summary>
        /// Factory registered with OpenAccess. It uses the parameterless constructor, so the
        /// instance it returns has no owner until the framework fills it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwVariableRefProxy();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static SwVariableRefProxy()
        {
            // The array length and its order must match slots 0 and 1. The reflection lookup uses
            // NonPublic | Instance because both fields are private instance fields. The last
            // argument gives each field's property name.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwVariableRefProxy).GetField("autosarVariable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "AutosarVariable");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwVariableRefProxy).GetField("mcDataInstanceVarRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "McDataInstanceVarRef");
            // Declares ARObject as the persistent base, whose managed fields come before this
            // class's slots.
            System.Type inheritedPersistentType = typeof(ARObject);
            System.Type aspectType = null;
            // Registers the type with its fields, base and factory. This happens once, when the
            // type is first used.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwVariableRefProxy), aspectType, fields, inheritedPersistentType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(SwVariableRefProxy.OpenAccessEnhancedCreateInstance));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Returns this class's 2 slots plus the inherited count, for example 7 when ARObject
            // manages 5. A derived persistent class would start its own numbering here.
            return (2 + SwVariableRefProxy.OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates a blank instance and attaches the state manager and flags before returning
            // it. The object id argument is not used.
            SwVariableRefProxy newEnhancedPersistenceCapableInstance = new SwVariableRefProxy();
            newEnhancedPersistenceCapableInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newEnhancedPersistenceCapableInstance.OpenAccessEnhancedReplaceFlags();
            return newEnhancedPersistenceCapableInstance;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above, but without an object id.
            SwVariableRefProxy newEnhancedPersistenceCapableInstance = new SwVariableRefProxy();
            newEnhancedPersistenceCapableInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newEnhancedPersistenceCapableInstance.OpenAccessEnhancedReplaceFlags();
            return newEnhancedPersistenceCapableInstance;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Cloning is delegated entirely to the base class, and the result is cast back to this
            // type.
            SwVariableRefProxy instance = ((SwVariableRefProxy)(base.OpenAccessEnhancedMemberwiseClone()));
            return instance;
        }
    }
}
