/*
 * DataReceivedEvent is a persistent RTE event model element that carries one optional child,
 * DataIref, an RVariableInAtomicSwcInstanceRef. Callers reach it through a descriptor built on
 * first use, whose getter and setter delegates go through the static OpenAccessEnhanced accessors.
 * Those accessors use the Telerik OpenAccess state manager when the object has one and the plain
 * field when it does not. XML reading and writing add the DATA-IREF element after the RTEEvent
 * content. The static constructor registers the single managed field, numbered directly after the
 * fields inherited from RTEEvent, and the ReplaceField and ProvideField switches use the same
 * offset.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The wrapper class of the DATA-RECEIVED-EVENT element.
    /// The element is visible in the model browser under the name 'DataReceivedEvent'.
    /// </summary>
    [ContextID(101, 700, 304)]
    [Persistent]
    public class DataReceivedEvent : RTEEvent, IDataReceivedEvent
    {
        /// <summary>
        /// Constructor used by ORM only.
        /// </summary>
        /// <remarks>Do not use this constructor.</remarks>
        [Obsolete("Only ORM purposes")]
        protected DataReceivedEvent()
        {
            // ORM only
        }

        /// <summary>
        /// Constructor that creates a new DATA-RECEIVED-EVENT element as a child element from its parent element.
        /// </summary>
        /// <param name="owner">Parent element that will contain the new element.</param>
        public DataReceivedEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Base name that the owner-only constructor passes, together with the owner, to
        /// ElementNameHelper.CreateNewDefaultName to get the new element's name.
        /// </summary>
        private static string DefaultName { get; } = "DataReceivedEvent";

        /// <summary>
        /// Constructor that creates a new DATA-RECEIVED-EVENT element as a child element from its parent element.
        /// </summary>
        /// <param name="name">The 'Name' property of the new element.</param>
        /// <param name="owner">Parent element that will contain the new element.</param>
        public DataReceivedEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor that creates a copy of a DATA-RECEIVED-EVENT element at its new location.
        /// </summary>
        /// <remarks>
        /// See <see cref="BaseElement.Copy(IBaseElement,ICopyProtocol)"/>.
        /// </remarks>
        /// <param name="source">Source element.</param>
        /// <param name="newOwner">New parent of the source element.</param>
        /// <param name="copyProtocol">Copy protocol that can be used to manipulate the copying.</param>
        protected DataReceivedEvent(DataReceivedEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Cached descriptor for DataIref. It stays null until DataIref is first read and is then
        /// reused for the lifetime of the instance.
        /// </summary>
        private ICreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef> dataIrefDescriptor;

        /// <summary>
        /// Exposes the child only through a descriptor, so callers get and set it through delegates
        /// rather than by touching the dataIref field.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef> DataIref
        {
            get
            {
                // The descriptor is built once per instance, on the first access.
                if (dataIrefDescriptor == null)
                {
                    var propertyChecker = new CreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef, RVariableInAtomicSwcInstanceRef>.Checks();
                    // The arguments are the property name, this owning element, a getter, a
                    // setter, a factory that creates a new RVariableInAtomicSwcInstanceRef owned
                    // by the event, the checks object and two flags.
                    var newDescriptor = new CreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef, RVariableInAtomicSwcInstanceRef>(
                        "DataIref", this,
                        delegate(BaseElement owner)
                            {
                                // The getter goes through the enhanced accessor rather than the
                                // field, so a value that has not been loaded yet is fetched from
                                // the state manager.
                                return OpenAccessEnhancedGetdataIref(((DataReceivedEvent)owner));
                            },
                        delegate(BaseElement owner, RVariableInAtomicSwcInstanceRef value)
                            {
                                // The setter likewise goes through the enhanced setter, so the
                                // state manager sees the change when the object is attached.
                                OpenAccessEnhancedSetdataIref(((DataReceivedEvent)owner), value);
                            },
                        delegate(BaseElement owner) { return new RVariableInAtomicSwcInstanceRef((DataReceivedEvent)owner); }, propertyChecker, true, true);
                    dataIrefDescriptor = newDescriptor;
                }
                return dataIrefDescriptor;
            }
        }

        /// <summary>
        ///    Method used by the copy process to create new wrapper instances.
        /// </summary>
        /// <param name="newOwner">New parent of source element.</param>
        /// <param name="copyProtocol">Copy protocol that can be used to manipulate the copying.</param>
        /// <returns>The copied element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Hands this event, the new owner and the copy protocol to the protected copy
            // constructor, which passes them to RTEEvent.
            return new DataReceivedEvent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the RTEEvent content first, which leaves the reader at the point where an optional
        /// DATA-IREF element may start. If no DATA-IREF is found, any existing DataIref is cleared,
        /// so reading replaces the previous state instead of merging with it.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The element name is matched in the reader's current namespace.
            if (reader.IsStartElement("DATA-IREF", reader.NamespaceURI))
            {
                // Reuses the existing child object if there is one, otherwise creates one through
                // SetNew, which uses the descriptor's factory. It is cast to ARObject so its own
                // ReadFromXml(reader) can fill it.
                var existingProperty = (ARObject)DataIref.Value ?? (ARObject)DataIref.SetNew();
                existingProperty.ReadFromXml(reader);
                // Moves the reader on after the child has read its content.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if(DataIref.Value != null)
            {
                ((IPropertyDescriptor<IRVariableInAtomicSwcInstanceRef>)DataIref).Clear();
            }
        }

        /// <summary>
        /// Writes the RTEEvent content first and DATA-IREF afterwards, the same order that
        /// ReadFromXml expects. Nothing is written when DataIref is null.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Reads through the enhanced getter directly, so writing does not create the
            // descriptor.
            if (OpenAccessEnhancedGetdataIref(this) != null)
            {
                writer.WriteStartElement("DATA-IREF");
                OpenAccessEnhancedGetdataIref(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// The field number is 0 plus the inherited count. For example, if RTEEvent manages 5
        /// fields, dataIref is field 5. When the object is attached and that field is not loaded,
        /// the state manager supplies the value and the current field is passed along. Otherwise
        /// the field is returned as it is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static RVariableInAtomicSwcInstanceRef OpenAccessEnhancedGetdataIref(DataReceivedEvent owner) 
        {
            if (owner.OpenAccessEnhancedStateManager != null && ((Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager).IsLoaded(owner, 0 + OpenAccessEnhancedInheritedFieldCount) == false) 
            {
            return (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.dataIref);
            }
            return owner.dataIref;
        }

        /// <summary>
        /// When the object is attached, the state manager receives both the old and the new value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdataIref(DataReceivedEvent owner, RVariableInAtomicSwcInstanceRef value) 
        {
            if (owner.OpenAccessEnhancedStateManager != null) 
            {
            ((Telerik.OpenAccess.SPI.dataobjects.StateManager)owner.OpenAccessEnhancedStateManager).SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.dataIref, value);
            // This return skips the direct assignment below, so an attached object changes the
            // field only through the state manager.
            return;
            }
            owner.dataIref = value;
        }

        /// <summary>
        /// Backing field for DataIref. The static constructor finds it by the name "dataIref"
        /// through reflection, so renaming it makes GetField return null there.
        /// </summary>
        private RVariableInAtomicSwcInstanceRef dataIref;

        /// <summary>
        /// The state manager calls this to push a value into a field. With 5 inherited fields,
        /// fieldNumber 5 gives case 0 and sets dataIref, while fieldNumber 3 gives -2 and is passed
        /// to RTEEvent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) 
        {
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.dataIref = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
                
        /// <summary>
        /// The reverse of ReplaceField: for relative number 0 the current dataIref is handed to the
        /// state manager, and every other number goes to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) 
        {
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataIref);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory delegate for the registry. It uses the protected ORM-only constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() 
        {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.DataReceivedEvent();
        }

        /// <summary>
        /// Both are assigned once in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        [EditorBrowsable(EditorBrowsableState.Never)]
        static DataReceivedEvent()
        {
            // This type adds exactly one managed field of its own.
            OpenAccessEnhancedSlotCount = 1;
            // This must be set before the field number is computed anywhere. The switches and
            // accessors all subtract or add this offset.
            OpenAccessEnhancedInheritedFieldCount = RTEEvent.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] managedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
            // Describes dataIref to the registry under the display name "DataIref". The field is
            // looked up as a private instance field.
            managedFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.DataReceivedEvent).GetField("dataIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DataIref");
            Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RTEEvent);
            Type fieldType = null;
            // Registers the type with RTEEvent as its base and with the create-instance delegate.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.DataReceivedEvent), fieldType, managedFields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.DataReceivedEvent.OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Gives the total of managed fields, own plus inherited; 1 + 5 gives 6, for example. A
            // derived type would use this result as its inherited count, as this class does with
            // RTEEvent's method.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an instance through the ORM constructor, attaches the given state manager and
        /// resets the flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.DataReceivedEvent persistentObject = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.DataReceivedEvent();
            persistentObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistentObject.OpenAccessEnhancedReplaceFlags();
            return persistentObject;
        }

        /// <summary>
        /// Builds the instance the same way as the overload that takes an id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.DataReceivedEvent persistentObject = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.DataReceivedEvent();
            persistentObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistentObject.OpenAccessEnhancedReplaceFlags();
            return persistentObject;
        }

        /// <summary>
        /// Returns the base clone cast to this type. No field of this class is adjusted after
        /// cloning.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() 
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.DataReceivedEvent o = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.DataReceivedEvent)base.OpenAccessEnhancedMemberwiseClone();
            return o;
        }
    }
}
