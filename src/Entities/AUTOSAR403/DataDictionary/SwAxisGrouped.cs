/*
 * SwAxisGrouped is a persisted AUTOSAR data-dictionary element that adds four fields to
 * SwCalprmAxisTypeProps: a shared axis type reference, an optional axis index, an owned parameter
 * reference and a measurement/calibration data instance reference. Callers reach the fields
 * through lazily built descriptor properties. Their getter and setter lambdas go through the
 * static OpenAccessEnhanced accessors, which use the attached StateManager when there is one and
 * the raw field otherwise. ReadFromXml and WriteToXml map the same four fields to XML child
 * elements in one fixed order, after the base class has handled its own content. The static
 * constructor registers the fields with the persistence registry. Slot numbers are offsets from
 * the inherited field count, and the same offsets appear in the accessors and in the
 * Replace/Provide switches.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    using System;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;
    using System.Reflection;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using System.Xml;
    
    
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    
    
    /// <summary>
    /// The ContextID and Persistent attributes mark the class for the persistence layer. The
    /// interface ISwAxisGrouped is implemented through the four descriptor properties.
    /// </summary>
    [ContextIDAttribute(101, 700, 111)]
    [PersistentAttribute()]
    public class SwAxisGrouped : SwCalprmAxisTypeProps, ISwAxisGrouped
    {
        /// <summary>
        /// Persisted in relative slot 2. Other code reads and writes it through
        /// OpenAccessEnhancedGet/SetsharedAxisTypeRef so that lazy loading and change tracking
        /// apply.
        /// </summary>
        private ObjectReference sharedAxisTypeRef;
        
        /// <summary>
        /// This is a cache for the SharedAxisTypeRef property. It stays null until the property is
        /// first read.
        /// </summary>
        private IORPropertyDescriptor<IApplicationPrimitiveDataType> sharedAxisTypeRefDescriptor;
        
        /// <summary>
        /// Persisted in relative slot 3. Null means the SW-AXIS-INDEX element is absent, and
        /// WriteToXml then writes nothing for it.
        /// </summary>
        private Nullable<uint> swAxisIndex;
        
        private IPrimitiveDescriptor<Nullable<uint>> swAxisIndexDescriptor;
        
        /// <summary>
        /// Persisted in relative slot 0. This is an owned child object: ReadFromXml fills it in
        /// place or creates it through ArParameter.SetNew.
        /// </summary>
        private AutosarParameterRef arParameter;
        
        private ICreateablePropertyDescriptor<IAutosarParameterRef> arParameterDescriptor;
        
        private ObjectReference mcDataInstanceRef;
        
        private IORPropertyDescriptor<IMcDataInstance> mcDataInstanceRefDescriptor;
        
        /// <summary>
        /// Set once in the static constructor to the number of managed fields of the base class.
        /// Every slot number in this class is that count plus 0..3. For example, with an inherited
        /// count of 10, swAxisIndex is absolute field 13.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Matches the four entries registered in the static constructor and the four cases of the
        /// Replace/Provide switches.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 4;
        
        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads when the persistence layer materialises objects.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwAxisGrouped()
        {
        }
        
        public SwAxisGrouped(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Used only through CreateElementForCopy. It adds no steps of its own, so all copying work
        /// happens in the base constructor.
        /// </summary>
        protected SwAxisGrouped(SwAxisGrouped source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Built on first access and cached with ??=. Its lambdas cast the owner back to
        /// SwAxisGrouped and call the static enhanced accessors, so the descriptor never touches
        /// the field directly.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<IApplicationPrimitiveDataType> SharedAxisTypeRef => sharedAxisTypeRefDescriptor ?? (sharedAxisTypeRefDescriptor = new ORPropertyDescriptor<IApplicationPrimitiveDataType>("SharedAxisTypeRef", this, ((owner) => OpenAccessEnhancedGetsharedAxisTypeRef(((SwAxisGrouped)(owner)))), ((owner, value) => OpenAccessEnhancedSetsharedAxisTypeRef(((SwAxisGrouped)(owner)), value)), new ORPropertyDescriptor<IApplicationPrimitiveDataType>.Checks(), true, false));
        
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<Nullable<uint>> SwAxisIndex => swAxisIndexDescriptor ?? (swAxisIndexDescriptor = new PrimitiveDescriptor<Nullable<uint>>("SwAxisIndex", this, ((owner) => OpenAccessEnhancedGetswAxisIndex(((SwAxisGrouped)(owner)))), ((owner, value) => OpenAccessEnhancedSetswAxisIndex(((SwAxisGrouped)(owner)), value)), new PrimitiveDescriptor<Nullable<uint>>.Checks(), true, false));
        
        /// <summary>
        /// Unlike the reference descriptors, this one also receives a factory lambda. SetNew uses
        /// it to build a new AutosarParameterRef owned by this element.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IAutosarParameterRef> ArParameter => arParameterDescriptor ?? (arParameterDescriptor = new CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>("ArParameter", this, ((owner) => OpenAccessEnhancedGetarParameter(((SwAxisGrouped)(owner)))), ((owner, value) => OpenAccessEnhancedSetarParameter(((SwAxisGrouped)(owner)), value)), ((owner) => new AutosarParameterRef(((SwAxisGrouped)(owner)))), new CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>.Checks(), true, false));
        
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<IMcDataInstance> McDataInstanceRef => mcDataInstanceRefDescriptor ?? (mcDataInstanceRefDescriptor = new ORPropertyDescriptor<IMcDataInstance>("McDataInstanceRef", this, ((owner) => OpenAccessEnhancedGetmcDataInstanceRef(((SwAxisGrouped)(owner)))), ((owner, value) => OpenAccessEnhancedSetmcDataInstanceRef(((SwAxisGrouped)(owner)), value)), new ORPropertyDescriptor<IMcDataInstance>.Checks(), true, false));
        
        /// <summary>
        /// The copy machinery calls this override so that the copy has the runtime type
        /// SwAxisGrouped rather than a base type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwAxisGrouped(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Expects the base class to have consumed its own children first. It then tests for
        /// SHARED-AXIS-TYPE-REF, SW-AXIS-INDEX, AR-PARAMETER and MC-DATA-INSTANCE-REF in that
        /// order, so elements that appear in another order are not picked up. A missing element
        /// resets its property, so re-reading into an existing object does not keep stale values.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            ((IPropertyDescriptor<IApplicationPrimitiveDataType>)(SharedAxisTypeRef)).Clear();
            if (reader.IsStartElement("SHARED-AXIS-TYPE-REF", reader.NamespaceURI))
            {
                System.String __shortName;
                System.String __state;
                // The helper returns the reference and reports the short name and state through
                // out parameters. All three go to Set together.
                SharedAxisTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out __shortName, out __state), __shortName, __state);
            }
            // Resets to null, which stays in place if the element is missing or empty.
            SwAxisIndex.Set(default(Nullable<uint>));
            if (reader.IsStartElement("SW-AXIS-INDEX", reader.NamespaceURI))
            {
                // An element that is empty and has no attributes counts as absent. For example,
                // <SW-AXIS-INDEX/> is skipped and leaves null, while
                // <SW-AXIS-INDEX>3</SW-AXIS-INDEX> sets 3.
                if ((reader.IsEmptyElement == false) 
                            || (reader.HasAttributes == true))
                {
                    SwAxisIndex.Set(new Nullable<uint>(XmlReaderHelper.ReadAxisIndexType(reader)));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            if (reader.IsStartElement("AR-PARAMETER", reader.NamespaceURI))
            {
                // Reuses the existing child so that its identity is kept. A new child is created
                // through the descriptor's factory only when none exists yet.
                ARObject __arObject = ((ARObject)(((IPropertyDescriptor<IAutosarParameterRef>)(ArParameter)).Value));
                if (__arObject == null)
                {
                    __arObject = ((ARObject)(ArParameter.SetNew()));
                }
                __arObject.ReadFromXml(reader);
                // The child reads its own content, and then the reader is moved past the
                // AR-PARAMETER element to the next sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // Clears only when a value exists, so a property that is already empty is not set
                // again.
                if ((((IPropertyDescriptor<IAutosarParameterRef>)(ArParameter)).Value != null))
                {
                    ((IPropertyDescriptor<IAutosarParameterRef>)(ArParameter)).Clear();
                }
            }
            ((IPropertyDescriptor<IMcDataInstance>)(McDataInstanceRef)).Clear();
            if (reader.IsStartElement("MC-DATA-INSTANCE-REF", reader.NamespaceURI))
            {
                System.String __shortName;
                System.String __state;
                McDataInstanceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out __shortName, out __state), __shortName, __state);
            }
        }
        
        /// <summary>
        /// Writes elements in the same order that ReadFromXml expects them. Each element is written
        /// only when its field holds a value.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if ((OpenAccessEnhancedGetsharedAxisTypeRef(this) != null))
            {
                ObjectReferenceState _objectReferenceState1 = OpenAccessEnhancedGetsharedAxisTypeRef(this).ReferenceState;
                ARPathExportInformation _aRPathExportInformation1 = _objectReferenceState1.ExportInformation;
                // A reference is written only when its export path is non-empty. A null reference,
                // or one with an empty path, produces no element.
                if (string.IsNullOrEmpty(_aRPathExportInformation1.Path) == false)
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsharedAxisTypeRef(this), "SHARED-AXIS-TYPE-REF");
                }
            }
            SwAxisGrouped _this = this;
            // The getter's return value is discarded. The call gives the state manager the chance
            // to load the slot into the field before the field is read directly on the next line.
            // The setter then writes the same value back.
            OpenAccessEnhancedGetswAxisIndex(_this);
            bool _hasSwAxisIndex = _this.swAxisIndex.HasValue;
            OpenAccessEnhancedSetswAxisIndex(_this, _this.swAxisIndex);
            if (_hasSwAxisIndex)
            {
                XmlWriter __writer = writer;
                System.String __pElemName = "SW-AXIS-INDEX";
                SwAxisGrouped _this1 = this;
                // Uses the same load, read and write-back sequence as above. This time it reads
                // .Value, which is safe here because _hasSwAxisIndex was true.
                OpenAccessEnhancedGetswAxisIndex(_this1);
                uint __pValue = _this1.swAxisIndex.Value;
                OpenAccessEnhancedSetswAxisIndex(_this1, _this1.swAxisIndex);
                XmlReaderHelper.WriteAxisIndexType(__writer, __pElemName, __pValue);
            }
            if ((OpenAccessEnhancedGetarParameter(this) != null))
            {
                // The parameter's own WriteToXml emits only the inner content, so this method
                // writes the enclosing AR-PARAMETER element around it.
                writer.WriteStartElement("AR-PARAMETER");
                OpenAccessEnhancedGetarParameter(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((OpenAccessEnhancedGetmcDataInstanceRef(this) != null))
            {
                // Uses the same export-path test as SHARED-AXIS-TYPE-REF.
                ObjectReferenceState _objectReferenceState2 = OpenAccessEnhancedGetmcDataInstanceRef(this).ReferenceState;
                ARPathExportInformation _aRPathExportInformation2 = _objectReferenceState2.ExportInformation;
                if (string.IsNullOrEmpty(_aRPathExportInformation2.Path) == false)
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetmcDataInstanceRef(this), "MC-DATA-INSTANCE-REF");
                }
            }
        }
        
        /// <summary>
        /// Accessor for slot 0. With a state manager attached and the slot not yet loaded, it
        /// returns what GetObjectField yields for the current field value. In all other cases it
        /// returns the raw field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static AutosarParameterRef OpenAccessEnhancedGetarParameter(SwAxisGrouped owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int index = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, index) == false))
                {
                    return ((AutosarParameterRef)(stateManager.GetObjectField(owner, index, owner.arParameter)));
                }
            }
            return owner.arParameter;
        }
        
        /// <summary>
        /// With a state manager attached, the write goes through SetObjectField, which receives
        /// both the old and the new value. With no manager, the field is assigned directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetarParameter(SwAxisGrouped owner, AutosarParameterRef value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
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
        /// Follows the same load-on-demand pattern as slot 0, applied to slot 1.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetmcDataInstanceRef(SwAxisGrouped owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int index = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, index) == false))
                {
                    return ((ObjectReference)(stateManager.GetObjectField(owner, index, owner.mcDataInstanceRef)));
                }
            }
            return owner.mcDataInstanceRef;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmcDataInstanceRef(SwAxisGrouped owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.mcDataInstanceRef, value);
            }
            else
            {
                owner.mcDataInstanceRef = value;
            }
        }
        
        /// <summary>
        /// Follows the same load-on-demand pattern, applied to slot 2.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetsharedAxisTypeRef(SwAxisGrouped owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int index = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, index) == false))
                {
                    return ((ObjectReference)(stateManager.GetObjectField(owner, index, owner.sharedAxisTypeRef)));
                }
            }
            return owner.sharedAxisTypeRef;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsharedAxisTypeRef(SwAxisGrouped owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.sharedAxisTypeRef, value);
            }
            else
            {
                owner.sharedAxisTypeRef = value;
            }
        }
        
        /// <summary>
        /// Unlike the object-slot getters, this one consults the state manager only when
        /// OpenAccessEnhancedFlags is greater than zero. A flags value of zero returns the raw
        /// field without looking at the manager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static Nullable<uint> OpenAccessEnhancedGetswAxisIndex(SwAxisGrouped owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int index = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, index) == false))
                    {
                        return stateManager.GetNullableField(owner, index, owner.swAxisIndex);
                    }
                }
            }
            return owner.swAxisIndex;
        }
        
        /// <summary>
        /// A flags value of zero takes the direct-assignment path before the manager is looked up.
        /// Otherwise it behaves like the object-slot setters, using SetNullableField.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswAxisIndex(SwAxisGrouped owner, Nullable<uint> value)
        {
            if ((owner.OpenAccessEnhancedFlags == 0))
            {
                owner.swAxisIndex = value;
                return;
            }
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetNullableField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.swAxisIndex, value);
            }
            else
            {
                owner.swAxisIndex = value;
            }
        }
        
        /// <summary>
        /// The state manager pushes values into fields by absolute field number. The switch
        /// subtracts the inherited count to find this class's slot. For example, with an inherited
        /// count of 10, fieldNumber 12 maps to case 2 (sharedAxisTypeRef), and fieldNumber 5 maps
        /// to -5 and falls through to the base class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.arParameter = ((AutosarParameterRef)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.mcDataInstanceRef = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 2:
                    this.sharedAxisTypeRef = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 3:
                    this.swAxisIndex = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                    return;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        /// <summary>
        /// The mirror of OpenAccessEnhancedReplaceField. It hands the current field value to the
        /// state manager, using the same slot mapping and the same fall-through to the base class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.arParameter);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mcDataInstanceRef);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sharedAxisTypeRef);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.swAxisIndex);
                    return;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        /// <summary>
        /// This factory is passed to RegisterType, so the registry can create instances without a
        /// public constructor.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwAxisGrouped();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static SwAxisGrouped()
        {
            // Must run before the field table is built, because every slot offset in this class
            // depends on the base class's managed count.
            OpenAccessEnhancedInheritedFieldCount = SwCalprmAxisTypeProps.OpenAccessEnhancedGetManagedFieldCount();
            // The array index of each entry is its relative slot number. It matches the offsets
            // used in the accessors and the switches.
            PersistentClassesRegistry.RegistryFieldInfo[] _fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[4];
            _fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisGrouped).GetField("arParameter", BindingFlags.Instance| BindingFlags.NonPublic), false, false, false, "ArParameter");
            _fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisGrouped).GetField("mcDataInstanceRef", BindingFlags.Instance| BindingFlags.NonPublic), false, false, false, "McDataInstanceRef");
            _fieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisGrouped).GetField("sharedAxisTypeRef", BindingFlags.Instance| BindingFlags.NonPublic), false, false, false, "SharedAxisTypeRef");
            _fieldInfos[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisGrouped).GetField("swAxisIndex", BindingFlags.Instance| BindingFlags.NonPublic), false, true, false, "SwAxisIndex");
            Type persistentType = typeof(SwCalprmAxisTypeProps);
            Type persistentBaseType = null;
            PersistentClassesRegistry.RegisterType(typeof(SwAxisGrouped), persistentBaseType, _fieldInfos, persistentType, new PersistentClassesRegistry.CreateInstance(SwAxisGrouped.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Returns this class's four fields plus those inherited. A derived persistent class would
        /// use this value as its own inherited count, just as this class calls the base version in
        /// its static constructor.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (4 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Creates a bare instance and attaches the state manager before its flags are replaced, so
        /// the accessors see both once the instance is returned.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            SwAxisGrouped result = new SwAxisGrouped();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            SwAxisGrouped result = new SwAxisGrouped();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        /// <summary>
        /// Adds nothing to the base clone. The result is only cast to this type.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            SwAxisGrouped result = ((SwAxisGrouped)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
