/*
 * Holds a persistent reference from a provided port prototype to a mode declaration group
 * prototype by keeping two object references: a context port and a target mode group. Each
 * reference is reached through a lazily created property descriptor whose getter and setter
 * lambdas call the static OpenAccess accessors. The accessors go through the Telerik OpenAccess
 * state manager when one is attached and use the plain field otherwise. Each field's slot number
 * is its local offset (0 or 1) plus the field count inherited from
 * ModeGroupInAtomicSwcInstanceRef, which the static constructor records and registers. ReadFromXml
 * and WriteToXml move both references to and from their AUTOSAR XML elements.
 */
using System;
using System.Reflection;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    [Telerik.OpenAccess.PersistentAttribute]
    [ContextIDAttribute(101, 700, 290)]
    public class PModeGroupInAtomicSwcInstanceRef : ModeGroupInAtomicSwcInstanceRef, IPModeGroupInAtomicSwcInstanceRef, ObjectReference.ITargetDeletionObserver
    {
        /// <summary>
        /// Persistent slot at local offset 0. Read and write it only through
        /// OpenAccessEnhancedGetcontextPPortRef and OpenAccessEnhancedSetcontextPPortRef, so that
        /// values the state manager has not loaded yet are fetched instead of read as a stale
        /// field.
        /// </summary>
        private ObjectReference contextPPortRef;

        /// <summary>
        /// Cached descriptor, built on the first access to ContextPPortRef and reused after that.
        /// </summary>
        private IORPropertyDescriptor<IPPortPrototype> contextPPortRefDescriptor;

        [UncheckedGetterAttribute]
        public IORPropertyDescriptor<IPPortPrototype> ContextPPortRef
        {
            get
            {
                // The descriptor is created once per instance; later calls return the same object,
                // so state held by the descriptor survives between calls.
                if (contextPPortRefDescriptor == null)
                {
                    ORPropertyDescriptor<IPPortPrototype>.Checks checks = new ORPropertyDescriptor<IPPortPrototype>.Checks();
                    // The lambdas cast the owner they receive and go through the static accessors,
                    // so reads and writes made through the descriptor still respect the state
                    // manager.
                    ORPropertyDescriptor<IPPortPrototype> iORPropertyDescriptor = new ORPropertyDescriptor<IPPortPrototype>("ContextPPortRef", this, (BaseElement owner) => {
                        return OpenAccessEnhancedGetcontextPPortRef((PModeGroupInAtomicSwcInstanceRef)(object)owner);
                    }, (BaseElement owner, ObjectReference value) => {
                        OpenAccessEnhancedSetcontextPPortRef((PModeGroupInAtomicSwcInstanceRef)(object)owner, value);
                    }, checks, true, true);
                    contextPPortRefDescriptor = iORPropertyDescriptor;
                }
                return contextPPortRefDescriptor;
            }
        }

        /// <summary>
        /// Persistent slot at local offset 1. As with contextPPortRef, access it only through its
        /// static accessor pair.
        /// </summary>
        private ObjectReference targetModeGroupRef;

        private IORPropertyDescriptor<IModeDeclarationGroupPrototype> targetModeGroupRefDescriptor;

        [UncheckedGetterAttribute]
        public IORPropertyDescriptor<IModeDeclarationGroupPrototype> TargetModeGroupRef
        {
            get
            {
                // Built lazily in the same way as the ContextPPortRef descriptor, with its own
                // empty Checks instance and the same two flags.
                if (targetModeGroupRefDescriptor == null)
                {
                    ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks checks = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks();
                    ORPropertyDescriptor<IModeDeclarationGroupPrototype> iORPropertyDescriptor = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>("TargetModeGroupRef", this, (BaseElement owner) => {
                        return OpenAccessEnhancedGettargetModeGroupRef((PModeGroupInAtomicSwcInstanceRef)(object)owner);
                    }, (BaseElement owner, ObjectReference value) => {
                        OpenAccessEnhancedSettargetModeGroupRef((PModeGroupInAtomicSwcInstanceRef)(object)owner, value);
                    }, checks, true, true);
                    targetModeGroupRefDescriptor = iORPropertyDescriptor;
                }
                return targetModeGroupRefDescriptor;
            }
        }

        /// <summary>
        /// Called when a referenced target is deleted. It deletes the element that owns this
        /// reference object, not just this object, so removing either target also removes its
        /// owner.
        /// </summary>
        public void OnTargetDeletion(IBaseDescriptor orDescriptor)
        {
            base.Owner.Delete();
        }

        /// <summary>
        /// Parameterless constructor for object creation through OpenAccess.
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads call
        /// it.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected PModeGroupInAtomicSwcInstanceRef()
        { }

        public PModeGroupInAtomicSwcInstanceRef(BaseElement owner)
            : base(owner)
        { }

        /// <summary>
        /// The copy constructor forwards the source, the new owner and the copy protocol to the
        /// base copy constructor.
        /// </summary>
        protected PModeGroupInAtomicSwcInstanceRef(PModeGroupInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base((ModeGroupInAtomicSwcInstanceRef)source, newOwner, copyProtocol)
        { }


        /// <summary>
        /// Copying builds a new instance of this exact type through the protected copy constructor,
        /// so a copy never falls back to the base type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PModeGroupInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Both references are cleared before matching, so an element that is absent leaves the
            // reference empty instead of keeping a value from an earlier state.
            ContextPPortRef.Clear();
            // IsStartElement tests the reader's current content node. Each reference is matched
            // only if its element is the current node at that point in the sequence.
            if (reader.IsStartElement("CONTEXT-P-PORT-REF", reader.NamespaceURI))
            {
                string referencedObject;
                string referenceBase;

                // The helper returns the reference content and also gives back the referenced
                // object and reference base through out parameters. Set stores all three together.
                ContextPPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out referencedObject, out referenceBase), referencedObject, referenceBase);
            }
            TargetModeGroupRef.Clear();
            if (reader.IsStartElement("TARGET-MODE-GROUP-REF", reader.NamespaceURI))
            {
                string referencedObject;
                string referenceBase;

                TargetModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out referencedObject, out referenceBase), referencedObject, referenceBase);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An element is written only when the reference exists and its export path is
            // non-empty. A null reference or a reference with an empty path produces no XML
            // element.
            if (OpenAccessEnhancedGetcontextPPortRef(this) != null)
            {
                ObjectReferenceState referenceState = OpenAccessEnhancedGetcontextPPortRef(this).ReferenceState;
                ARPathExportInformation exportInformation = referenceState.ExportInformation;
                if (!string.IsNullOrEmpty(exportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextPPortRef(this), "CONTEXT-P-PORT-REF");
                }
            }
            if (OpenAccessEnhancedGettargetModeGroupRef(this) != null)
            {
                // Same rule as for the context port: a null reference or an empty export path
                // produces no TARGET-MODE-GROUP-REF element.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGettargetModeGroupRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetModeGroupRef(this), "TARGET-MODE-GROUP-REF");
                }
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetcontextPPortRef(PModeGroupInAtomicSwcInstanceRef owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The slot is shifted by the inherited field count. For example, if the base class
                // manages 5 fields, this field is slot 5.
                int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                // If a state manager is attached and the slot is not loaded, the value comes from
                // GetObjectField. The current field value is passed along with it.
                if (!(stateManager.IsLoaded(owner, index)))
                {
                    return (ObjectReference)(object)stateManager.GetObjectField(owner, index, owner.contextPPortRef);
                }
            }
            // With no state manager, or with the slot already loaded, the value is the plain
            // field.
            return owner.contextPPortRef;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontextPPortRef(PModeGroupInAtomicSwcInstanceRef owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // With a state manager, the write goes to SetObjectField, which receives both the
                // old and the new value, and the field is not assigned here. Without one, the
                // field is assigned directly.
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextPPortRef, value);
                return;
            }
            owner.contextPPortRef = value;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGettargetModeGroupRef(PModeGroupInAtomicSwcInstanceRef owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The slot is offset 1 past the inherited fields. For example, if the base class
                // manages 5 fields, this field is slot 6.
                int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!(stateManager.IsLoaded(owner, index)))
                {
                    return (ObjectReference)(object)stateManager.GetObjectField(owner, index, owner.targetModeGroupRef);
                }
            }
            return owner.targetModeGroupRef;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettargetModeGroupRef(PModeGroupInAtomicSwcInstanceRef owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // With a state manager, the write is handed to SetObjectField in the same way as
                // the context port setter, at slot 1 plus the inherited count.
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.targetModeGroupRef, value);
                return;
            }
            owner.targetModeGroupRef = value;
        }

        #region OpenAccess


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute field number into a local offset.
            // Offsets 0 and 1 are this class's fields, and every other number goes to the base
            // class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The state manager supplies the replacement value, which is cast and written
                    // straight into the field without going through the setter.
                    contextPPortRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 1:
                    targetModeGroupRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same offset mapping as OpenAccessEnhancedReplaceField. The current field
            // value is handed to the state manager for the requested slot.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, contextPPortRef); break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, targetModeGroupRef); break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        #endregion
        #region OpenAccess Meta Data

        /// <summary>
        /// Number of managed fields declared by the base class chain. It is set in the static
        /// constructor and is the starting point for this class's slots.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of persistent fields this class adds: contextPPortRef and targetModeGroupRef.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Registered as the factory delegate, so OpenAccess creates instances through the
            // protected parameterless constructor.
            return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PModeGroupInAtomicSwcInstanceRef();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static PModeGroupInAtomicSwcInstanceRef()
        {
            OpenAccessEnhancedSlotCount = 2;
            // The inherited count is taken from the base class's own total, so the slot numbers of
            // each class in the hierarchy follow on from its base class.
            OpenAccessEnhancedInheritedFieldCount = ModeGroupInAtomicSwcInstanceRef.OpenAccessEnhancedGetManagedFieldCount();
            // Fields are looked up by their private names through reflection, and GetField returns
            // null if a name does not match. The array order matches the local offsets 0 and 1
            // used by the accessors.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
            {
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PModeGroupInAtomicSwcInstanceRef).GetField("contextPPortRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ContextPPortRef"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PModeGroupInAtomicSwcInstanceRef).GetField("targetModeGroupRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TargetModeGroupRef")
            };
            Type typeBase = typeof(ModeGroupInAtomicSwcInstanceRef);
            Type typeIOM = null;
            // Registers this type with its field list, its base type and its factory. No separate
            // type is passed for typeIOM.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PModeGroupInAtomicSwcInstanceRef), typeIOM, fieldInfos, typeBase, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields up to this class. For example, if the base class manages 5
            // fields, this returns 7, and a derived class would start its own slots at 7.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The overload that takes an object id builds the instance the same way and does not
            // use the id in this body.
            PModeGroupInAtomicSwcInstanceRef instance = new PModeGroupInAtomicSwcInstanceRef();
            // The state manager is attached before the flags are reset, so the new instance is
            // tied to the state manager that asked for it.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // This overload does the same steps as the one with an id: construct, attach the state
            // manager, then reset the flags.
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PModeGroupInAtomicSwcInstanceRef instance = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PModeGroupInAtomicSwcInstanceRef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds no field handling of its own. The cast only confirms that the base clone is
            // this type and throws if it is not.
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PModeGroupInAtomicSwcInstanceRef obj = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PModeGroupInAtomicSwcInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
            return obj;
        }


        #endregion
    }
}
