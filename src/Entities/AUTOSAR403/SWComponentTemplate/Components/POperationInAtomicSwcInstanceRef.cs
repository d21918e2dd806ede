/*
 * Persists and serializes an instance reference made of two object references, a context P-port
 * and a target provided operation, through the Telerik OpenAccess runtime. A static constructor
 * registers the two private reference fields with the OpenAccess registry, numbering them after
 * the fields the base class manages. Every read and write then goes through static accessors,
 * which consult the object's state manager when one is attached and touch the field directly
 * otherwise. The public descriptor properties wrap those accessors for callers. The XML methods
 * move the two references to and from CONTEXT-P-PORT-REF and TARGET-PROVIDED-OPERATION-REF
 * elements after the base class has handled its own content.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    using System;
    using System.Xml;
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;

    
    /// <summary>
    /// The object-relational mapped representation of OperationInAtomicSwcInstanceRef.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [ContextIDAttribute(101, 700, 312)]
    public class POperationInAtomicSwcInstanceRef : OperationInAtomicSwcInstanceRef, IPOperationInAtomicSwcInstanceRef {
        
        /// <summary>
        /// Number of managed fields owned by the base class chain, read once in the static
        /// constructor; it offsets this class's slot numbers so they follow the inherited ones.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Count of fields this class adds to the managed set, set to 2 in the static constructor
        /// to match the two registered references.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Persisted backing store for the context port reference, slot 0 after the inherited
        /// fields; read and written through the static accessors so the state manager can track it.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference contextPPortRef;
        
        /// <summary>
        /// Descriptor built on first read of ContextPPortRef and cached for the lifetime of the
        /// instance; null until then.
        /// </summary>
        private IORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.Components.IPPortPrototype> contextPPortRefDescriptor;
        
        /// <summary>
        /// Persisted backing store for the target operation reference, slot 1 after the inherited
        /// fields.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference targetProvidedOperationRef;
        
        private IORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation> targetProvidedOperationRefDescriptor;

        /// <summary>
        /// Runs once per type before first use, so the inherited count is known before any accessor
        /// computes a slot. The field lookups rely on the private field names as strings: renaming
        /// either field makes GetField return null for that entry. Registration hands the registry
        /// OpenAccessEnhancedCreateInstance so the runtime can build empty instances.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static POperationInAtomicSwcInstanceRef() {
            OpenAccessEnhancedSlotCount = 2;
            OpenAccessEnhancedInheritedFieldCount = OperationInAtomicSwcInstanceRef.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoList = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            fieldInfoList[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(POperationInAtomicSwcInstanceRef).GetField("contextPPortRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ContextPPortRef");
            fieldInfoList[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(POperationInAtomicSwcInstanceRef).GetField("targetProvidedOperationRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TargetProvidedOperationRef");
            Type persistenceCapableSuperclass = typeof(OperationInAtomicSwcInstanceRef);
            Type persistenceCapableInterface = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(POperationInAtomicSwcInstanceRef), persistenceCapableInterface, fieldInfoList, persistenceCapableSuperclass, OpenAccessEnhancedCreateInstance);
        }
        
        /// <summary>
        /// Total managed fields up to and including this class, so a subclass can use it as its own
        /// inherited count. Example: with 5 inherited fields this returns 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Reads the context port reference. With a state manager attached and the slot not yet
        /// loaded, the value comes from the manager; otherwise the field is returned as is, which
        /// is also the path for objects never attached. Example: with 5 inherited fields the slot
        /// asked for is 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetcontextPPortRef(POperationInAtomicSwcInstanceRef owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!manager.IsLoaded(owner, fieldIndex)) {
                    return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(manager.GetObjectField(owner, fieldIndex, owner.contextPPortRef)));
                }
            }
            return owner.contextPPortRef;
        }
        
        /// <summary>
        /// Writes the context port reference. When managed, the manager receives the old and new
        /// values and the method returns without assigning the field here; only a detached object
        /// stores the value directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontextPPortRef(POperationInAtomicSwcInstanceRef owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
                manager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.contextPPortRef, value);
                return;
            }
            owner.contextPPortRef = value;
        }
        
        /// <summary>
        /// Same lookup as the context port accessor, but at slot 1 past the inherited fields (6
        /// when 5 are inherited).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGettargetProvidedOperationRef(POperationInAtomicSwcInstanceRef owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
                int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!manager.IsLoaded(owner, fieldIndex)) {
                    return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(manager.GetObjectField(owner, fieldIndex, owner.targetProvidedOperationRef)));
                }
            }
            return owner.targetProvidedOperationRef;
        }
        
        /// <summary>
        /// Same pattern as the context port setter, for slot 1 past the inherited fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettargetProvidedOperationRef(POperationInAtomicSwcInstanceRef owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
                manager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.targetProvidedOperationRef, value);
                return;
            }
            owner.targetProvidedOperationRef = value;
        }
        
        /// <summary>
        /// Called by the state manager to push a value into a field by absolute number. Subtracting
        /// the inherited count maps this class's fields to 0 and 1; any other result, including
        /// negative ones for base fields, falls to the base class. Example: with 5 inherited, field
        /// 6 sets targetProvidedOperationRef, while field 3 gives -2 and goes to the base.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.contextPPortRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.targetProvidedOperationRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: hands the current value of the numbered field
        /// to the state manager, using the same offset mapping and base fallback.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextPPortRef);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetProvidedOperationRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads; it sets no owner.
        /// </summary>
        [ObsoleteAttribute("Only ORM purposes")]
        protected POperationInAtomicSwcInstanceRef() {
        }

        /// <summary>
        /// Creates a reference element under the given owner; this class assigns neither reference
        /// here.
        /// </summary>
        public POperationInAtomicSwcInstanceRef(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(owner) {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; the base receives the source, new
        /// owner and copy protocol, and this class adds no field handling of its own.
        /// </summary>
        protected POperationInAtomicSwcInstanceRef(POperationInAtomicSwcInstanceRef source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }

        /// <summary>
        /// Builds the descriptor on first access and returns the same one afterwards. Its getter
        /// and setter delegates call the static accessors, so changes made through the descriptor
        /// reach the state manager when the object is managed. The Checks object passed in is
        /// created empty.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.Components.IPPortPrototype> ContextPPortRef {
            get {
                if ((this.contextPPortRefDescriptor == null)) {
                    System.Func<BaseElement, ObjectReference> createGetter = (owner) => { return OpenAccessEnhancedGetcontextPPortRef(((POperationInAtomicSwcInstanceRef)(owner))); };
                    System.Action<BaseElement, ObjectReference> createSetter = (owner, value) => { OpenAccessEnhancedSetcontextPPortRef(((POperationInAtomicSwcInstanceRef)(owner)), value); };

                    ORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.Components.IPPortPrototype>.Checks extraChecks = new ORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.Components.IPPortPrototype>.Checks();
                    ORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.Components.IPPortPrototype> createdDescriptor = new ORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.Components.IPPortPrototype>("ContextPPortRef", this, createGetter, createSetter, extraChecks, true, true);
                    this.contextPPortRefDescriptor = createdDescriptor;
                }
                return this.contextPPortRefDescriptor;
            }
        }

        /// <summary>
        /// Same lazy, cached construction as ContextPPortRef, typed to a client-server operation
        /// and wired to the target operation accessors.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation> TargetProvidedOperationRef {
            get {
                if ((this.targetProvidedOperationRefDescriptor == null)) {
                    System.Func<BaseElement, ObjectReference> createGetter = (owner) => { return OpenAccessEnhancedGettargetProvidedOperationRef(((POperationInAtomicSwcInstanceRef)(owner))); };
                    System.Action<BaseElement, ObjectReference> createSetter = (owner, value) => { OpenAccessEnhancedSettargetProvidedOperationRef(((POperationInAtomicSwcInstanceRef)(owner)), value); };

                    ORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation>.Checks extraChecks = new ORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation>.Checks();
                    ORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation> createdDescriptor = new ORPropertyDescriptor<Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation>("TargetProvidedOperationRef", this, createGetter, createSetter, extraChecks, true, true);
                    this.targetProvidedOperationRefDescriptor = createdDescriptor;
                }
                return this.targetProvidedOperationRefDescriptor;
            }
        }
        
        /// <summary>
        /// Copy hook that delegates to the protected copy constructor, so the copy keeps this
        /// concrete type.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            return new POperationInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Base content is read first, so the reader is positioned at this class's elements. Each
        /// reference is cleared before its element is checked, so an absent element leaves it empty
        /// rather than keeping an earlier value. The reader is consumed in order, so the context
        /// port element must come before the target element to be read.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
            base.ReadFromXml(reader, header);

            this.ContextPPortRef.Clear();
            if (reader.IsStartElement("CONTEXT-P-PORT-REF", reader.NamespaceURI)) {
                string pathReference;
                string itemLabel;
                // ReadObjectReferenceContent returns the reference and also hands back the path
                // and label through out parameters, which Set stores alongside it.
                this.ContextPPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out pathReference, out itemLabel), pathReference, itemLabel);
            }

            this.TargetProvidedOperationRef.Clear();
            if (reader.IsStartElement("TARGET-PROVIDED-OPERATION-REF", reader.NamespaceURI)) {
                string pathReference;
                string itemLabel;
                this.TargetProvidedOperationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out pathReference, out itemLabel), pathReference, itemLabel);
            }
        }
        
        /// <summary>
        /// Writes base content first, then the references in the same order ReadFromXml expects. A
        /// reference is written only if it is non-null and its export path is non-empty; otherwise
        /// its element is left out, and reading that output back clears the reference.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer) {
            base.WriteToXml(writer);

            // The accessor is called again for each use rather than stored, so every read takes
            // the state manager path when the object is managed.
            if ((OpenAccessEnhancedGetcontextPPortRef(this) != null)) {
                torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReferenceState referenceState = OpenAccessEnhancedGetcontextPPortRef(this).ReferenceState;
                torneTec.ZalmeRa.Entities.EntityFoundation.Core.ARPathExportInformation exportInformation = referenceState.ExportInformation;
                if ((!string.IsNullOrEmpty(exportInformation.Path))) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextPPortRef(this), "CONTEXT-P-PORT-REF");
                }
            }

            // Same rule as the context port: a null reference or an empty export path means no
            // element.
            if ((OpenAccessEnhancedGettargetProvidedOperationRef(this) != null)) {
                if ((!string.IsNullOrEmpty(OpenAccessEnhancedGettargetProvidedOperationRef(this).ReferenceState.ExportInformation.Path))) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetProvidedOperationRef(this), "TARGET-PROVIDED-OPERATION-REF");
                }
            }
        }
        
        /// <summary>
        /// Factory passed to the registry in the static constructor; it returns an instance with no
        /// state manager attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new POperationInAtomicSwcInstanceRef();
        }
        
        /// <summary>
        /// Creates an empty instance for the runtime, then attaches the given state manager and
        /// resets its flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            POperationInAtomicSwcInstanceRef result = new POperationInAtomicSwcInstanceRef();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        /// <summary>
        /// Same construction as the overload that takes an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            POperationInAtomicSwcInstanceRef result = new POperationInAtomicSwcInstanceRef();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        /// <summary>
        /// Cloning is left to the base class; the result is only cast to this type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            POperationInAtomicSwcInstanceRef dst = ((POperationInAtomicSwcInstanceRef)(base.OpenAccessEnhancedMemberwiseClone()));
            return dst;
        }
    }
}
