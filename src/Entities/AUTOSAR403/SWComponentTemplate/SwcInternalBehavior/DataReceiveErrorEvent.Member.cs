/*
 * Stores an optional DATA-IREF reference in a field managed by Telerik OpenAccess and reads and
 * writes it as XML. The DataIref property builds one descriptor per instance on first use. That
 * descriptor wraps shared static getter, setter and factory delegates, and these route through the
 * OpenAccessEnhancedGet/Set helpers so that access goes through the state manager when one is
 * attached. ReadFromXml and WriteToXml call the base class first, so DATA-IREF always comes after
 * the inherited content. The static constructor places dataIref right after RTEEvent's managed
 * fields and registers the type, and the replace/provide overrides map that same field number back
 * to dataIref.
 */
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Reflection;
using Telerik.OpenAccess.RT;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    [ContextIDAttribute(101, 700, 301)]
    [PersistentAttribute]
    public class DataReceiveErrorEvent : RTEEvent, IDataReceiveErrorEvent
    {
        /// <summary>
        /// Parameterless constructor that both OpenAccessEnhancedNewInstance overloads and
        /// OpenAccessEnhancedCreateInstance use to create instances; it sets no name and no owner.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected DataReceiveErrorEvent()
        {
        }

        /// <summary>
        /// Gets a name from ElementNameHelper.CreateNewDefaultName using the owner and DefaultName,
        /// then chains to the named constructor.
        /// </summary>
        public DataReceiveErrorEvent(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Base text handed to CreateNewDefaultName; the helper builds the final name from it and
        /// the owner.
        /// </summary>
        private static string DefaultName { get { return @"DataReceiveErrorEvent"; } }

        public DataReceiveErrorEvent(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }

        /// <summary>
        /// Reached through CreateElementForCopy; it only forwards the source, new owner and copy
        /// protocol to the base class and does not assign dataIref here.
        /// </summary>
        protected DataReceiveErrorEvent(DataReceiveErrorEvent source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Backing field for this class's only persistent slot; null means there is no DATA-IREF.
        /// Other members reach it through OpenAccessEnhancedGetdataIref/SetdataIref so the state
        /// manager can load and track it.
        /// </summary>
        private torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef dataIref;

        /// <summary>
        /// Cached descriptor, created on the first read of DataIref and returned on every later
        /// read.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRVariableInAtomicSwcInstanceRef> dataIrefDescriptor;

        /// <summary>
        /// Number of managed fields declared by RTEEvent and its bases; dataIref's absolute field
        /// number equals this value, so with 5 inherited fields dataIref is field 5.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of slots declared by this class itself, which is 1, for dataIref.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The delegates are static and shared by all instances; each casts its BaseElement
        /// argument to DataReceiveErrorEvent, so another element type throws InvalidCastException.
        /// </summary>
        private static Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef> dataIrefGetter = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => 
        { 
            return OpenAccessEnhancedGetdataIref((DataReceiveErrorEvent)owner
                ); 
        });

        private static Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef> dataIrefSetter = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef value) => 
        { 
            OpenAccessEnhancedSetdataIref((DataReceiveErrorEvent)owner
                , value); 
        });

        /// <summary>
        /// Handed to the descriptor as its factory; it builds a new instance ref owned by this
        /// event.
        /// </summary>
        private static Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef> dataIrefFactory = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) => 
        { 
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef((DataReceiveErrorEvent)owner)
                ; 
        });

        [UncheckedGetter()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRVariableInAtomicSwcInstanceRef> DataIref
        {
            get
            {
                if ((dataIrefDescriptor == null))
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRVariableInAtomicSwcInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef>.Checks checks1 = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRVariableInAtomicSwcInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef>.Checks();
                    // The descriptor receives the property name, this instance as owner, the three
                    // static delegates and an empty Checks object.
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRVariableInAtomicSwcInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef> descript4 = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRVariableInAtomicSwcInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef>("DataIref", this, dataIrefGetter, dataIrefSetter, dataIrefFactory, checks1, true, true);
                    dataIrefDescriptor = descript4;
                }
                return dataIrefDescriptor;
            }
        }

        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new DataReceiveErrorEvent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// The base class reads the inherited content first, leaving the reader on the next
        /// element. If that element is DATA-IREF, the value is filled in; otherwise any existing
        /// value is cleared, so the object ends up matching the XML.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The element is matched in the current node's namespace, so only its local name
            // decides the match.
            if (reader.IsStartElement("DATA-IREF", reader.NamespaceURI))
            {
                // An existing value is reused and read into, so its identity survives a re-read; a
                // new one is created only when none exists.
                torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject wantARObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(DataIref.Value));
                if ((wantARObject == null))
                {
                    wantARObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(DataIref.SetNew()));
                }
                wantARObject.ReadFromXml(reader);
                // After the child has read its content, the reader is moved on so the caller
                // continues at the following element.
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // Without a DATA-IREF element, a value left over from earlier is removed instead
                // of being kept.
                if ((DataIref.Value != null))
                {
                    DataIref.Clear();
                }
            }
        }

        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // Writes the base content first so DATA-IREF follows the inherited elements, the same
            // order ReadFromXml expects.
            base.WriteToXml(writer);
            // Reads through the static getter so that a field not yet loaded is fetched before the
            // null test; a null value writes no element, and reading that XML back clears the
            // value.
            if ((OpenAccessEnhancedGetdataIref(this) != null))
            {
                writer.WriteStartElement("DATA-IREF");
                OpenAccessEnhancedGetdataIref(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef OpenAccessEnhancedGetdataIref(DataReceiveErrorEvent owner)
        {
            // A transient object (no state manager) returns the plain field. A managed object
            // whose field is not loaded gets it from GetObjectField, which is passed the current
            // field value.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Absolute field number is the inherited count plus local index 0.
                int num = (0 + DataReceiveErrorEvent.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, num) == false))
                {
                    return ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef)(stateManager.GetObjectField(owner, num, owner.dataIref)));
                }
            }
            return ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef)(owner.dataIref));
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdataIref(DataReceiveErrorEvent owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef value)
        {
            // With a state manager, the change goes through SetObjectField with the old and new
            // values, and the method returns without assigning the field itself. Without one, the
            // field is assigned directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (0 + DataReceiveErrorEvent.OpenAccessEnhancedInheritedFieldCount), owner.dataIref, value);
                return;
            }
            owner.dataIref = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static DataReceiveErrorEvent()
        {
            // The inherited count must be taken from RTEEvent before any field number is computed
            // from it.
            OpenAccessEnhancedSlotCount = (1);
            OpenAccessEnhancedInheritedFieldCount = RTEEvent.OpenAccessEnhancedGetManagedFieldCount();
            System.Type system2 = typeof(RTEEvent);
            PersistentClassesRegistry.RegistryFieldInfo[] registryFields1 = new PersistentClassesRegistry.RegistryFieldInfo[(1)];
            // The private field is looked up by reflection, so the string "dataIref" must match
            // the field's name exactly, or GetField returns null.
            registryFields1[(0)] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DataReceiveErrorEvent).GetField("dataIref", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "DataIref");
            System.Type type1 = null;
            // Registers the type with RTEEvent as its base type, null as the second type and
            // OpenAccessEnhancedCreateInstance as its instance factory.
            PersistentClassesRegistry.RegisterType(typeof(DataReceiveErrorEvent), type1, registryFields1, system2, OpenAccessEnhancedCreateInstance);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields up to this class, which is its own 1 plus the inherited count;
            // with 5 inherited fields it returns 6, the offset a derived class would start from.
            return (1 + OpenAccessEnhancedInheritedFieldCount);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates a bare instance, attaches the given state manager and then resets flags;
            // this overload does not use id.
            DataReceiveErrorEvent persistent1 = new DataReceiveErrorEvent();
            persistent1.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistent1.OpenAccessEnhancedReplaceFlags();
            return persistent1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload with an id.
            DataReceiveErrorEvent persistent2 = new DataReceiveErrorEvent();
            persistent2.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistent2.OpenAccessEnhancedReplaceFlags();
            return persistent2;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing to the base clone beyond the cast to this type.
            DataReceiveErrorEvent persistent3 = ((DataReceiveErrorEvent)(base.OpenAccessEnhancedMemberwiseClone()));
            return persistent3;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute field number into a local index.
            // With 5 inherited fields, fieldNumber 5 gives 0 and maps to dataIref, while
            // fieldNumber 3 gives -2 and goes to RTEEvent.
            switch ((fieldNumber - DataReceiveErrorEvent.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Assigns the field directly rather than through the setter, so taking the
                    // value from the state manager does not cause another SetObjectField call.
                    this.dataIref = ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - DataReceiveErrorEvent.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Hands the current field value to the state manager, using the same number
                    // mapping as OpenAccessEnhancedReplaceField.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataIref);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory registered in the static constructor; returns an instance with no state
            // manager attached.
            return new DataReceiveErrorEvent();
        }
    }
}
