/*
 * A persistent sub-element reference that owns at most one
 * ArVariableInImplementationDataInstanceRef child, reads and writes it as XML, and maps it to
 * Telerik OpenAccess. Callers reach the child through the lazily built
 * ImplementationDataTypeElement descriptor. The descriptor's get, set and create delegates go
 * through the static OpenAccessEnhancedGet/Set accessors, which use the state manager when the
 * object is attached and the plain field otherwise. The static constructor registers that one
 * field with the persistent class registry at an index offset by the base class's managed field
 * count. The replace and provide overrides rely on that same offset.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    // Namespaces of referenced types
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    
    [Telerik.OpenAccess.PersistentAttribute()]
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 205)]
    public class ImplementationDataTypeSubElementRef : SubElementRef, IImplementationDataTypeSubElementRef
    {
        /// <summary>
        /// Backing store for the child reference, where null means no element is present. When the
        /// object is attached it should be read and written only through the static accessors, so
        /// the state manager can load the value and record changes.
        /// </summary>
        private torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef implementationDataTypeElement;
        
        /// <summary>
        /// Cache for the descriptor built on first access to ImplementationDataTypeElement. It is
        /// not in the registered fieldInfos, so it is not persisted.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IArVariableInImplementationDataInstanceRef> implementationDataTypeElementDescriptor;
        /// <summary>
        /// Number of managed fields declared up the base chain, taken from SubElementRef in the
        /// static constructor. This class's single field uses that value as its absolute index; for
        /// example, 3 inherited fields put it at index 3.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 1 in the static constructor, matching the single entry in fieldInfos.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads; it leaves the owner unset.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected ImplementationDataTypeSubElementRef()
        {
        }
        
        public ImplementationDataTypeSubElementRef(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Used by CreateElementForCopy. The body adds nothing beyond the base constructor.
        /// </summary>
        protected ImplementationDataTypeSubElementRef(ImplementationDataTypeSubElementRef source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IArVariableInImplementationDataInstanceRef> ImplementationDataTypeElement
        {
            get
            {
                // The descriptor is built only on the first call; later calls return the same
                // cached instance.
                if ((this.implementationDataTypeElementDescriptor == null))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IArVariableInImplementationDataInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IArVariableInImplementationDataInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef>.Checks();
                    // The getter and setter delegates call the static accessors, so persistence
                    // state is respected. The name string must match the name registered for the
                    // field in the static constructor.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IArVariableInImplementationDataInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef> descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IArVariableInImplementationDataInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef>("ImplementationDataTypeElement", this, ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef>)((owner) => {
                                return ImplementationDataTypeSubElementRef.OpenAccessEnhancedGetimplementationDataTypeElement(((ImplementationDataTypeSubElementRef)(owner)));
                            })), ((System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef>)((owner, value) => {
                                ImplementationDataTypeSubElementRef.OpenAccessEnhancedSetimplementationDataTypeElement(((ImplementationDataTypeSubElementRef)(owner)), value);
                            })), ((System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef>)((owner) => {
                                // This factory is what SetNew uses: it creates a fresh child whose
                                // owner is this element.
                                return new ArVariableInImplementationDataInstanceRef(((ImplementationDataTypeSubElementRef)(owner)));
                            })), checks, true, true);
                    this.implementationDataTypeElementDescriptor = descriptor;
                }
                return this.implementationDataTypeElementDescriptor;
            }
        }
        
        /// <summary>
        /// Creates a new instance of ImplementationDataTypeSubElementRef as a copy of this instance.
        /// </summary>
        /// <param name="newOwner">The owner for the copy.</param>
        /// <param name="copyProtocol">Tracks all copied elements.</param>
        /// <returns>Copy of <c>this</c> element</returns>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Returns a new instance via the protected copy constructor, passing the new owner and
            // the copy protocol through.
            return new ImplementationDataTypeSubElementRef(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Overwrites the attributes and elements of this instance by attributes and elements of an xml reader.
        /// </summary>
        /// <param name="reader">Stream from which the object is deserialized</param>
        /// <param name="header">Preprocessing information for Xml reading</param>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            // The base content is read first, so the child element is only checked after the
            // inherited elements have been consumed, in the same order WriteToXml emits them.
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT", reader.NamespaceURI))
            {
                // An existing child is reused and overwritten in place rather than being replaced
                // with a new object.
                ARObject childObject = ((ARObject)(this.ImplementationDataTypeElement.Value));
                if ((childObject == null))
                {
                    // There is no child yet, so one is created through the descriptor's factory
                    // and stored before its content is read.
                    childObject = ((ARObject)(this.ImplementationDataTypeElement.SetNew()));
                }
                childObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.ImplementationDataTypeElement.Value != null))
            {
                this.ImplementationDataTypeElement.Clear();
            }
        }
        
        /// <summary>
        /// Serializes the attributes and elements of this instance into a Xml writer.
        /// </summary>
        /// <param name="writer">Stream into which the object is serialized</param>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // The base content is written before the child, mirroring the read order in
            // ReadFromXml.
            base.WriteToXml(writer);
            // This reads through the static accessor instead of the descriptor, so no descriptor
            // is built just to write. A null child writes no element, which ReadFromXml turns back
            // into a cleared value on the next read.
            if ((ImplementationDataTypeSubElementRef.OpenAccessEnhancedGetimplementationDataTypeElement(this) != null))
            {
                writer.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT");
                ImplementationDataTypeSubElementRef.OpenAccessEnhancedGetimplementationDataTypeElement(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef OpenAccessEnhancedGetimplementationDataTypeElement(ImplementationDataTypeSubElementRef owner)
        {
            // A null state manager means the object is not attached, and the field is returned as
            // it is.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int accessorIndex = (0 + ImplementationDataTypeSubElementRef.OpenAccessEnhancedInheritedFieldCount);
                // Only a field that is not yet loaded is fetched through GetObjectField, which
                // receives the current field value. Loaded or detached fields are returned
                // directly.
                if (!stateManager.IsLoaded(owner, accessorIndex))
                {
                    return ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef)(stateManager.GetObjectField(owner, accessorIndex, owner.implementationDataTypeElement)));
                }
            }
            return owner.implementationDataTypeElement;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetimplementationDataTypeElement(ImplementationDataTypeSubElementRef owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef value)
        {
            // When attached, the new value goes to SetObjectField together with the old one and
            // the field is not assigned here. When detached, the field is written directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (0 + ImplementationDataTypeSubElementRef.OpenAccessEnhancedInheritedFieldCount), owner.implementationDataTypeElement, value);
                return;
            }
            owner.implementationDataTypeElement = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // fieldNumber is absolute, so the inherited count is subtracted to get this class's
            // slot. For example, with 3 inherited fields, fieldNumber 3 maps to case 0, while
            // fieldNumber 1 gives -2 and goes to the base class.
            switch ((fieldNumber - ImplementationDataTypeSubElementRef.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Overwrites the field with the value supplied by the state manager, bypassing
                    // the setter logic.
                    this.implementationDataTypeElement = ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - ImplementationDataTypeSubElementRef.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Hands the current raw field value to the state manager.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.implementationDataTypeElement);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory passed to RegisterType, so the registry can create empty instances.
            return new ImplementationDataTypeSubElementRef();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static ImplementationDataTypeSubElementRef()
        {
            // The static constructor's order matters: the inherited count must be known before
            // this class's field index is used, and it comes from the base's static
            // OpenAccessEnhancedGetManagedFieldCount.
            ImplementationDataTypeSubElementRef.OpenAccessEnhancedSlotCount = 1;
            ImplementationDataTypeSubElementRef.OpenAccessEnhancedInheritedFieldCount = SubElementRef.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
            // The field is looked up by its name as a string, so renaming the backing field
            // without updating this string breaks the lookup.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ImplementationDataTypeSubElementRef).GetField("implementationDataTypeElement", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "ImplementationDataTypeElement");
            System.Type superClass = typeof(SubElementRef);
            System.Type realSuperClass = null;
            // Registers with SubElementRef as the superclass and passes null for realSuperClass.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ImplementationDataTypeSubElementRef), realSuperClass, fieldInfos, superClass, ImplementationDataTypeSubElementRef.OpenAccessEnhancedCreateInstance);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields is inherited plus this class's one. `new` hides the base's
            // static method, so a further subclass would read this value as its inherited count.
            return (1 + ImplementationDataTypeSubElementRef.OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The id parameter is not used. The instance gets the state manager and fresh flags
            // before it is returned, the same as in the other overload.
            ImplementationDataTypeSubElementRef instance = new ImplementationDataTypeSubElementRef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            ImplementationDataTypeSubElementRef instance = new ImplementationDataTypeSubElementRef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No field of this class needs separate handling here, so the base clone is returned
            // after only a cast.
            ImplementationDataTypeSubElementRef clone = ((ImplementationDataTypeSubElementRef)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
