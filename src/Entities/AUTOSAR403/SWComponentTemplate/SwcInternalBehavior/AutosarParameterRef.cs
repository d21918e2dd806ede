namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>Implementation class for object type "AUTOSAR-PARAMETER-REF" (template element)</summary>
    [ContextID(101, 700, 116), Persistent]
    public class AutosarParameterRef : ARObject, ObjectReference.ITargetDeletionObserver, IAutosarParameterRef
    {
        #region ORM  

        [Obsolete("Only ORM purposes")]
        protected AutosarParameterRef()
        {
        }

        #endregion

        #region Public Members

        #region Constructor

        /// <summary>Constructor of class "AutosarParameterRef"</summary>
        public AutosarParameterRef(BaseElement owner)
            : base(owner)
        {
        }
        #endregion


        #region IAUTOSARParameterRef Members

        /// <summary>Returns the associated "AUTOSAR-PARAMETER-IREF" (if any) or the one referenced by "LOCAL-PARAMETER-REF"</summary>
        /// <returns>The associated IParameter, if any</returns>
        public IAutosarDataPrototype GetParameter()
        {
            // Takes the first non-null target, so when both references resolve the instance
            // reference wins over the local one; returns null when neither resolves.
            return GetAllParameters().FirstOrDefault(parameter => parameter != null);
        }

        /// <summary>Retrieves the number of assigned "AUTOSAR-PARAMETER-IREF" and "LOCAL-PARAMETER-REF" that are not <c>NULL</c></summary>
        /// <returns>Number of parameter references.</returns>
        public int CountParameterReferences()
        {
            // The result is 0, 1 or 2, because GetAllParameters yields at most two values; a
            // reference whose target is not an IAutosarDataPrototype counts as null.
            return GetAllParameters().Count(parameter => parameter != null);
        }

        #endregion

        #region ITargetDeletionObserver Members

        /// <summary>See Also: <see cref="ObjectReference.ITargetDeletionObserver.OnTargetDeletion"/>.</summary>
        public void OnTargetDeletion(IBaseDescriptor orDescriptor)
        {
            // The element has no meaning without its target, so it removes itself whatever
            // descriptor reports the deletion.
            Delete();
        }

        #endregion
        #endregion


        #region Protected Members
        #region Constructor

        /// <summary>Constructor of class "AutosarParameterRef"</summary>
        protected AutosarParameterRef(AutosarParameterRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion 

        #region Descriptors

        /// <summary>Grouping descriptor "[1] AUTOSAR-PARAMETER-IREF" (for object type <see cref="AutosarParameterRef"/>).</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IParameterInAtomicSWCTypeInstanceRef> AutosarParameterIref
        {
            get
            {
                // Creates the descriptor lazily on first access and caches it; it only wraps the
                // ORM accessors, so reads and writes still go through the state manager.
                return autosarParameterIrefDescriptor = autosarParameterIrefDescriptor ??
                       new CreateablePropertyDescriptor<IParameterInAtomicSWCTypeInstanceRef, ParameterInAtomicSWCTypeInstanceRef>
                                (
                                    "AutosarParameterIref",
                                    this,
                                    owner => OpenAccessEnhancedGetautosarParameterIref((AutosarParameterRef) owner),
                                    (owner, value) => OpenAccessEnhancedSetautosarParameterIref((AutosarParameterRef) owner, value),
                                    owner => new ParameterInAtomicSWCTypeInstanceRef(owner),
                                    new CreateablePropertyDescriptor<IParameterInAtomicSWCTypeInstanceRef, ParameterInAtomicSWCTypeInstanceRef>.Checks(),
                                    true,
                                    false
                                );
            }
        }

        /// <summary>Grouping descriptor "[0..1] LOCAL-PARAMETER-REF" (for object type <see cref="AutosarParameterRef"/>).</summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<AutosarParameterRefSubtypes.ILocalParameterRef> LocalParameterRef
        {
            get 
            {
                // Cached like AutosarParameterIref; Clear and Set on it go through the ORM setter
                // for localParameterRef.
                return localParameterRefDescriptor = localParameterRefDescriptor ??
                       new ORPropertyDescriptor<AutosarParameterRefSubtypes.ILocalParameterRef>
                                (
                                    "LocalParameterRef",
                                    this,
                                    owner => OpenAccessEnhancedGetlocalParameterRef((AutosarParameterRef) owner),
                                    (owner, value) => OpenAccessEnhancedSetlocalParameterRef((AutosarParameterRef) owner, value),
                                    new ORPropertyDescriptor<AutosarParameterRefSubtypes.ILocalParameterRef>.Checks(),
                                    true,
                                    false
                                );
            }
        }

        #endregion
        #endregion

        #region Implementation of BaseElement

        /// <summary>See Also: <see cref="IBaseElement.CreateElementForCopy"/>.</summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copying goes through the protected copy constructor, so base class content is copied
            // according to copyProtocol; this class adds no extra copy steps.
            return new AutosarParameterRef(this, newOwner, copyProtocol);
        }

        #endregion
 
        #region Implementation of BaseElement XML

        /// <summary>See Also: <see cref="IBaseElement.ReadFromXml"/>.</summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header); // read the content model of base elements

            // Reading is positional: the optional AUTOSAR-PARAMETER-IREF child must come before
            // LOCAL-PARAMETER-REF, and each read leaves the reader on the next sibling, so the
            // order of these two blocks matches the element order in the file.
            if (reader.IsStartElement("AUTOSAR-PARAMETER-IREF", reader.NamespaceURI))
            {
                // An existing instance reference is reused and read into rather than replaced, so
                // reading into an already populated element keeps the same child object.
                var parameterIref = (ARObject)AutosarParameterIref.Value;
                if (parameterIref == null)
                {
                    parameterIref = (ARObject)AutosarParameterIref.SetNew();
                }
                parameterIref.ReadFromXml(reader);

                // Moves the reader past the end tag of AUTOSAR-PARAMETER-IREF, so the check for
                // LOCAL-PARAMETER-REF below starts on the next element.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (AutosarParameterIref.Value != null)
            {
                AutosarParameterIref.Clear();
            }

            LocalParameterRef.Clear(); // Reset reference to default state, to clear as it may already be available.
                                       // This allows reading forward references (the reference gets resolved later in the validation control).
            if (reader.IsStartElement("LOCAL-PARAMETER-REF", reader.NamespaceURI))
            {
                string dataType, referencePath;
                string localParameterReference = XmlReaderHelper.ReadObjectReferenceContent(reader, out dataType, out referencePath);

                // value is only resolvable if it is fully qualified (working with the unit export information) - resolving of value is done in OnUnitValidation.
                LocalParameterRef.Set(localParameterReference, dataType, referencePath);
            }
        }

        /// <summary>See Also: <see cref="IBaseElement.WriteToXml"/>.</summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            if (OpenAccessEnhancedGetautosarParameterIref(this) != null)
            {
                writer.WriteStartElement("AUTOSAR-PARAMETER-IREF");
                    OpenAccessEnhancedGetautosarParameterIref(this).WriteToXml(writer);
                writer.WriteEndElement();
            }

            // The two references are written in the same order they are read, so the output can be
            // read back by ReadFromXml.
            if (OpenAccessEnhancedGetlocalParameterRef(this) != null)
            {
                // A local reference is written only when its export path is set; a reference that
                // has no path is dropped from the output silently, so a read and write round trip
                // can lose it.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetlocalParameterRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetlocalParameterRef(this), "LOCAL-PARAMETER-REF");
                }                
            }
        }

        #endregion

        #region Privates
        /// <summary>
        /// Yields the instance reference target first, then the local reference target. Either
        /// value may be null, and callers filter them out. The first value is yielded only when an
        /// instance reference exists, so this produces one or two items.
        /// </summary>
        private IEnumerable<IAutosarDataPrototype> GetAllParameters()
        {
            if (AutosarParameterIref.Value != null)
            {
                // The "as" cast turns a target of any other type into null, so that target is
                // treated as absent, not as an error.
                yield return AutosarParameterIref.Value.TargetDataPrototypeRef.Value as IAutosarDataPrototype;
            }
            yield return LocalParameterRef.Value as IAutosarDataPrototype;
        }
        #endregion
        #region Private Members

        private ParameterInAtomicSWCTypeInstanceRef autosarParameterIref;

        private ICreateablePropertyDescriptor<IParameterInAtomicSWCTypeInstanceRef> autosarParameterIrefDescriptor;
        private ObjectReference localParameterRef;

        private IORPropertyDescriptor<AutosarParameterRefSubtypes.ILocalParameterRef> localParameterRefDescriptor;

        #endregion

        #region Fields

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static AutosarParameterRef()
        {
            // Field numbers of this class start after those of ARObject, so ARObject must finish
            // its static setup first. The value sets the offset used by every accessor below.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            OpenAccessEnhancedSlotCount = 2;
            // The array order sets the field numbers: index 0 is autosarParameterIref and index 1
            // is localParameterRef. The constants 0 and 1 in the accessors and in the switch cases
            // must stay in step with it.
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[2];
            // The field name strings must match the private field names exactly; GetField returns
            // null on a rename.
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(AutosarParameterRef).GetField("autosarParameterIref", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "AutosarParameterIref");
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(AutosarParameterRef).GetField("localParameterRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "LocalParameterRef");
            PersistentClassesRegistry.RegisterType(typeof(AutosarParameterRef), (Type)null, fields, typeof(ARObject), new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));            
        }
        
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion
        #region Methods
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ParameterInAtomicSWCTypeInstanceRef OpenAccessEnhancedGetautosarParameterIref(AutosarParameterRef owner)
        {
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                // The field number is absolute, that is the ARObject field count plus the local
                // index 0.
                int fieldNumber = (0 + OpenAccessEnhancedInheritedFieldCount);
                // When the field is not loaded yet, the state manager supplies it from the
                // database; otherwise the cached field is returned directly.
                if ((manager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((ParameterInAtomicSWCTypeInstanceRef)(manager.GetObjectField(owner, fieldNumber, owner.autosarParameterIref)));
                }
            }
            // Reached when the object is not managed, or when the field is already loaded.
            return owner.autosarParameterIref;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetautosarParameterIref(AutosarParameterRef owner, ParameterInAtomicSWCTypeInstanceRef value)
        {
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                // Managed objects must set fields through the state manager so the change is
                // tracked; writing the field directly would skip that.
                manager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.autosarParameterIref, value);
                return;
            }
            owner.autosarParameterIref = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetlocalParameterRef(AutosarParameterRef owner)
        {
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                // Local index 1, matching fields[1] in the static constructor.
                int fieldNumber = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((manager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((ObjectReference)(manager.GetObjectField(owner, fieldNumber, owner.localParameterRef)));
                }
            }
            return owner.localParameterRef;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlocalParameterRef(AutosarParameterRef owner, ObjectReference value)
        {
            StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                manager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.localParameterRef, value);
                return;
            }
            owner.localParameterRef = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the absolute number to a local index; any other
            // number belongs to a base class and is passed up.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // The runtime pushes a value into the field when it loads or refreshes the
                    // object.
                    this.autosarParameterIref = ((ParameterInAtomicSWCTypeInstanceRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                    
                case 1:
                    this.localParameterRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                    
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
                    
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // The runtime pulls the current field value when it saves or compares the
                    // object.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, autosarParameterIref);
                    return;
                    
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, localParameterRef);
                    return;
                    
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Uses the ORM-only constructor, which leaves the owner unset; the runtime fills in
            // state afterwards.
            return new AutosarParameterRef();
        }
        
        /// <summary>
        /// Returns the number of managed fields in the object model.
        /// </summary>
        /// <remarks>
        /// This method is not intended for direct use. This method is useful if
        /// you create new PersistenceCapable classes, and want to extend the enhanced version
        /// of another class. This method allows the sub-type to calculate the base count,
        /// so the numbers can be added directly to this count.
        /// </remarks>
        /// <returns>
        /// The total number of fields managed by the superclasses of the current type.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With, for example, 10 inherited fields this returns 12; a subclass uses this value
            // as the start of its own field numbers.
            return (2 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Returns an instance of the AutosarParameterRef class
        /// </summary>
        /// <remarks>
        /// This method is not intended for direct use. The method is called by the runtime
        /// when a new instance is requested. The StateManager will be assigned by the runtime
        /// immediately after the call. The id may be null, this is the case when the instance
        /// is transient, e.g. not refers tp persistent state.
        /// </remarks>
        /// <param name="stateManager">The statemanager instance which the new instance should refer to.</param>
        /// <param name="id">The object id which the new instance corresponds</param>
        /// <returns><see cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable"/></returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            AutosarParameterRef instance = new AutosarParameterRef();
            // The state manager must be attached before the flags are reset, because the flags are
            // read through it.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Returns an instance of the AutosarParameterRef class
        /// </summary>
        /// <remarks>
        /// This method is not intended for direct use. The method is called by the runtime
        /// when a new instance is requested. The StateManager will be assigned by the runtime
        /// immediately after the call. A new id will be assigned after the constructor has returned or
        /// after an oid has been set on it.
        /// </remarks>
        /// <param name="stateManager">The statemanager instance which the new instance should refer to.</param>
        /// <returns><see cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable"/></returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            AutosarParameterRef instance = new AutosarParameterRef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        /// <summary>
        /// The method copies all fields.
        /// </summary>
        /// <remarks>
        /// This method is not intended for direct use. The method is called by the runtime
        /// on all new objects to give copies of all fields to the instance.
        /// The method is used on both the source object, and the target object.
        /// This means that several calls into the OpenAccess runtime may be made while this
        /// method is running. Once the enhanced instance containing the application fields
        /// is created, the method will copy all these fields to the new instance.
        /// </remarks>
        /// <returns>The result depends on the implementation of the method on the 
        /// super-type. As OpenAccess creates a instance of a type that is the most distant
        /// super-type from the actual type, the clone method should always be called on
        /// super types.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            AutosarParameterRef cloned = ((AutosarParameterRef)(base.OpenAccessEnhancedMemberwiseClone()));
            return cloned;
        }
        #endregion
    }
}
