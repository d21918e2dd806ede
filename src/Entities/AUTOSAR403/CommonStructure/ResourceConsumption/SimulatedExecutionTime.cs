/*
 * Defines a persisted element that adds three optional multidimensional time values (maximum,
 * minimum and nominal) to an inherited ExecutionTime, with XML reading and writing and the
 * accessor plumbing the OpenAccess ORM needs. Each public property returns a lazily built
 * descriptor whose getter, setter and factory delegates call the static OpenAccessEnhanced
 * accessors. Those accessors either go through the ORM state manager, when the object has one, or
 * touch the private backing field directly. The static constructor registers the three fields with
 * the persistent classes registry. Field handles are local indices 0 to 2 plus the inherited field
 * count, and the field hook methods forward any other handle to the base class.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System;
    using System.ComponentModel;
    using System.Xml;
    
    [Telerik.OpenAccess.Persistent()]
    [ContextIDAttribute(101, 700, 339)]
    public class SimulatedExecutionTime : ExecutionTime, ISimulatedExecutionTime
    {
        /// <summary>
        /// Base text handed to ElementNameHelper.CreateNewDefaultName by the owner-only
        /// constructor, which builds the actual element name from the owner and this string.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string defaultName = "SimulatedExecutionTime";
                return defaultName;
            }
        }
        
        /// <summary>
        /// Backing field for the maximum time, at local field index 0. Code in this class reads and
        /// writes it through OpenAccessEnhancedGetmaximumExecutionTime and
        /// OpenAccessEnhancedSetmaximumExecutionTime, so an attached state manager sees each
        /// access.
        /// </summary>
        private MultidimensionalTime maximumExecutionTime;
        
        /// <summary>
        /// Cache for the descriptor built on first use of MaximumExecutionTime.
        /// OpenAccessEnhancedMemberwiseClone resets it to null.
        /// </summary>
        private ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> maximumExecutionTimeDescriptor;
        
        /// <summary>
        /// Backing field for the minimum time, at local field index 1.
        /// </summary>
        private MultidimensionalTime minimumExecutionTime;
        
        private ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> minimumExecutionTimeDescriptor;
        
        /// <summary>
        /// Backing field for the nominal time, at local field index 2.
        /// </summary>
        private MultidimensionalTime nominalExecutionTime;
        
        private ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> nominalExecutionTimeDescriptor;
        
        /// <summary>
        /// Number of managed fields declared by ExecutionTime and its ancestors, set once in the
        /// static constructor. It is added to a local index to form an absolute field handle. For
        /// example, if the base reports 5, the maximum, minimum and nominal handles are 5, 6 and 7.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Count of managed fields this class adds, set to 3 in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Parameterless constructor reached through OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads. It sets no name or owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SimulatedExecutionTime()
        {
        }
        
        /// <summary>
        /// Generates a default name from the owner and then chains to the named constructor, so
        /// both public constructors end in the same base call.
        /// </summary>
        public SimulatedExecutionTime(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, SimulatedExecutionTime.DefaultName), 
                        owner)
        {
        }
        
        public SimulatedExecutionTime(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Reached through CreateElementForCopy. All of the work is passed to the ExecutionTime
        /// copy constructor together with the new owner and the copy protocol.
        /// </summary>
        protected SimulatedExecutionTime(SimulatedExecutionTime source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> MaximumExecutionTime
        {
            get
            {
                // The first access builds the descriptor and stores it; every later access returns
                // that same cached instance.
                if ((this.maximumExecutionTimeDescriptor == null))
                {
                    CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime>.Checks forMaximumExecutionTime = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime>.Checks();
                    // The getter and setter delegates go through the static accessors rather than
                    // the field, so the state manager stays involved. The factory delegate creates
                    // a new MultidimensionalTime owned by this element; ReadFromXml reaches it
                    // through SetNew. The Checks object and the two true flags are passed as
                    // given.
                    CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime> propertyDescriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime>("MaximumExecutionTime", this, ((BaseElement owner) => 
                            {
                                return OpenAccessEnhancedGetmaximumExecutionTime(((SimulatedExecutionTime)(owner)));
                            }), ((BaseElement owner, MultidimensionalTime value) => 
                            {
                                OpenAccessEnhancedSetmaximumExecutionTime(((SimulatedExecutionTime)(owner)), value);
                            }), ((BaseElement owner) => 
                            {
                                return new MultidimensionalTime(((SimulatedExecutionTime)(owner)));
                            }), forMaximumExecutionTime, true, true);
                    this.maximumExecutionTimeDescriptor = propertyDescriptor;
                }
                return this.maximumExecutionTimeDescriptor;
            }
        }
        
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> MinimumExecutionTime
        {
            get
            {
                if ((this.minimumExecutionTimeDescriptor == null))
                {
                    CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime>.Checks forMinimumExecutionTime = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime>.Checks();
                    // Same construction as MaximumExecutionTime, bound to the minimum accessors
                    // and to the property name MinimumExecutionTime.
                    CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime> propertyDescriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime>("MinimumExecutionTime", this, ((BaseElement owner) => 
                            {
                                return OpenAccessEnhancedGetminimumExecutionTime(((SimulatedExecutionTime)(owner)));
                            }), ((BaseElement owner, MultidimensionalTime value) => 
                            {
                                OpenAccessEnhancedSetminimumExecutionTime(((SimulatedExecutionTime)(owner)), value);
                            }), ((BaseElement owner) => 
                            {
                                return new MultidimensionalTime(((SimulatedExecutionTime)(owner)));
                            }), forMinimumExecutionTime, true, true);
                    this.minimumExecutionTimeDescriptor = propertyDescriptor;
                }
                return this.minimumExecutionTimeDescriptor;
            }
        }
        
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> NominalExecutionTime
        {
            get
            {
                if ((this.nominalExecutionTimeDescriptor == null))
                {
                    CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime>.Checks forNominalExecutionTime = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime>.Checks();
                    // Same construction as MaximumExecutionTime, bound to the nominal accessors
                    // and to the property name NominalExecutionTime.
                    CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime> propertyDescriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, MultidimensionalTime>("NominalExecutionTime", this, ((BaseElement owner) => 
                            {
                                return OpenAccessEnhancedGetnominalExecutionTime(((SimulatedExecutionTime)(owner)));
                            }), ((BaseElement owner, MultidimensionalTime value) => 
                            {
                                OpenAccessEnhancedSetnominalExecutionTime(((SimulatedExecutionTime)(owner)), value);
                            }), ((BaseElement owner) => 
                            {
                                return new MultidimensionalTime(((SimulatedExecutionTime)(owner)));
                            }), forNominalExecutionTime, true, true);
                    this.nominalExecutionTimeDescriptor = propertyDescriptor;
                }
                return this.nominalExecutionTimeDescriptor;
            }
        }
        
        
        /// <summary>
        /// Builds the copy through the protected copy constructor, so the new object is a
        /// SimulatedExecutionTime and not the base type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SimulatedExecutionTime(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content is read first, so the reader reaches this class's child elements
            // afterwards. These are checked in a fixed order: maximum, then minimum, then nominal.
            // An element that appears out of that order does not match its check at that point.
            base.ReadFromXml(reader, header);
            ARObject arObject;
            // When the element is present, its content is read into this property. When it is
            // absent, an existing value is cleared, so reading replaces the old state rather than
            // merging into it. For example, XML that contains only MINIMUM-EXECUTION-TIME leaves
            // the maximum and nominal values null.
            if (reader.IsStartElement("MAXIMUM-EXECUTION-TIME", reader.NamespaceURI))
            {
                // An existing value object is reused. Only when there is none does SetNew create
                // one through the descriptor's factory delegate and assign it.
                arObject = (ARObject)(MaximumExecutionTime.Value);
                if ((arObject == null))
                {
                    arObject = ((ARObject)(MaximumExecutionTime.SetNew()));
                }
                arObject.ReadFromXml(reader);
                // Called after the child has read its own content and before the next element is
                // checked.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((MaximumExecutionTime.Value != null))
            {
                // Removes a value left over from earlier state, because the XML no longer contains
                // this element.
                MaximumExecutionTime.Clear();
            }
            if (reader.IsStartElement("MINIMUM-EXECUTION-TIME", reader.NamespaceURI))
            {
                // Same pattern as the maximum block: reuse the existing value or create one, read
                // it, then advance.
                arObject = (ARObject)(MinimumExecutionTime.Value);
                if ((arObject == null))
                {
                    arObject = ((ARObject)(MinimumExecutionTime.SetNew()));
                }
                arObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((MinimumExecutionTime.Value != null))
            {
                MinimumExecutionTime.Clear();
            }
            // Same pattern for the nominal time. It runs last, matching the order in which
            // WriteToXml emits the elements.
            if (reader.IsStartElement("NOMINAL-EXECUTION-TIME", reader.NamespaceURI))
            {
                arObject = (ARObject)(NominalExecutionTime.Value);
                if ((arObject == null))
                {
                    arObject = ((ARObject)(NominalExecutionTime.SetNew()));
                }
                arObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((NominalExecutionTime.Value != null))
            {
                NominalExecutionTime.Clear();
            }
        }
        
        public override void WriteToXml(XmlWriter writer)
        {
            // Writes the base content first, then the three elements in the same order and with
            // the same names that ReadFromXml expects. A null value is left out entirely, and
            // reading that output clears the matching property.
            base.WriteToXml(writer);
            // Uses the static accessor directly, so writing does not force the descriptor to be
            // created.
            if ((OpenAccessEnhancedGetmaximumExecutionTime(this) != null))
            {
                writer.WriteStartElement("MAXIMUM-EXECUTION-TIME");
                ((ARObject)(OpenAccessEnhancedGetmaximumExecutionTime(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((OpenAccessEnhancedGetminimumExecutionTime(this) != null))
            {
                writer.WriteStartElement("MINIMUM-EXECUTION-TIME");
                ((ARObject)(OpenAccessEnhancedGetminimumExecutionTime(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((OpenAccessEnhancedGetnominalExecutionTime(this) != null))
            {
                writer.WriteStartElement("NOMINAL-EXECUTION-TIME");
                ((ARObject)(OpenAccessEnhancedGetnominalExecutionTime(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Factory passed to the registry in the static constructor. It returns a blank instance
        /// through the ORM constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SimulatedExecutionTime();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static SimulatedExecutionTime()
        {
            // Must match the number of entries in the fields array and the offsets 0 to 2 used by
            // the accessors and by both switch statements. A new persisted field would require all
            // of these to change together.
            const int localManagedFields = 3;
            OpenAccessEnhancedSlotCount = localManagedFields;
            // Taken from ExecutionTime so that local indices here start directly after the base
            // class's fields.
            OpenAccessEnhancedInheritedFieldCount = ExecutionTime.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // Fields are found by reflection using their private names, so renaming a backing
            // field without updating the string would make GetField return null. The position in
            // the array matches the local index used elsewhere in the class.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SimulatedExecutionTime).GetField("maximumExecutionTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "MaximumExecutionTime");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SimulatedExecutionTime).GetField("minimumExecutionTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "MinimumExecutionTime");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SimulatedExecutionTime).GetField("nominalExecutionTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "NominalExecutionTime");
            Type baseType = typeof(ExecutionTime);
            Type unmanagedSuperclass = null;
            // Registers the type with its persisted base type, no unmanaged superclass, the field
            // table and the factory delegate.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SimulatedExecutionTime), unmanagedSuperclass, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        // Overwrite methods for fields.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultidimensionalTime OpenAccessEnhancedGetmaximumExecutionTime(SimulatedExecutionTime owner)
        {
            // With no state manager, the backing field is returned as it is. With one, a field
            // that is not loaded is fetched through GetObjectField, which is passed the current
            // field value. A loaded field falls through to the backing field.
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                // The absolute handle is the local index 0 plus the inherited count.
                int fieldHandle = 0 + OpenAccessEnhancedInheritedFieldCount;
                if ((osm.IsLoaded(owner, fieldHandle) == false))
                {
                    return ((MultidimensionalTime)(osm.GetObjectField(owner, fieldHandle, owner.maximumExecutionTime)));
                }
            }
            return owner.maximumExecutionTime;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaximumExecutionTime(SimulatedExecutionTime owner, MultidimensionalTime value)
        {
            // With a state manager, the old and new values are passed to SetObjectField and the
            // method returns, so this path does not assign the backing field directly. Without
            // one, the value is stored in the field.
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                int fieldHandle = 0 + OpenAccessEnhancedInheritedFieldCount;
                osm.SetObjectField(owner, fieldHandle, owner.maximumExecutionTime, value);
                return;
            }
            owner.maximumExecutionTime = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultidimensionalTime OpenAccessEnhancedGetminimumExecutionTime(SimulatedExecutionTime owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                // The same logic as the maximum getter, using local index 1.
                int fieldHandle = 1 + OpenAccessEnhancedInheritedFieldCount;
                if ((osm.IsLoaded(owner, fieldHandle) == false))
                {
                    return ((MultidimensionalTime)(osm.GetObjectField(owner, fieldHandle, owner.minimumExecutionTime)));
                }
            }
            return owner.minimumExecutionTime;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetminimumExecutionTime(SimulatedExecutionTime owner, MultidimensionalTime value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                // The same logic as the maximum setter, using local index 1.
                int fieldHandle = 1 + OpenAccessEnhancedInheritedFieldCount;
                osm.SetObjectField(owner, fieldHandle, owner.minimumExecutionTime, value);
                return;
            }
            owner.minimumExecutionTime = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultidimensionalTime OpenAccessEnhancedGetnominalExecutionTime(SimulatedExecutionTime owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                // The same logic as the maximum getter, using local index 2.
                int fieldHandle = 2 + OpenAccessEnhancedInheritedFieldCount;
                if ((osm.IsLoaded(owner, fieldHandle) == false))
                {
                    return ((MultidimensionalTime)(osm.GetObjectField(owner, fieldHandle, owner.nominalExecutionTime)));
                }
            }
            return owner.nominalExecutionTime;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnominalExecutionTime(SimulatedExecutionTime owner, MultidimensionalTime value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                // The same logic as the maximum setter, using local index 2.
                int fieldHandle = 2 + OpenAccessEnhancedInheritedFieldCount;
                osm.SetObjectField(owner, fieldHandle, owner.nominalExecutionTime, value);
                return;
            }
            owner.nominalExecutionTime = value;
        }
        
        // Hook methods for fields.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // fieldNumber is an absolute handle, so the inherited count is subtracted first.
            // Results 0 to 2 are this class's fields, and anything else goes to the base class.
            // For example, with an inherited count of 5, handle 6 gives 1 (the minimum), while
            // handle 2 gives -3 and is passed to the base.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // The state manager supplies the value that is written straight into the
                    // backing field, bypassing the setter accessor.
                    this.maximumExecutionTime = ((MultidimensionalTime)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.minimumExecutionTime = ((MultidimensionalTime)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.nominalExecutionTime = ((MultidimensionalTime)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The counterpart of OpenAccessEnhancedReplaceField: it gives the state manager the
            // current backing value for the requested handle, using the same offset rule.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.maximumExecutionTime);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.minimumExecutionTime);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.nominalExecutionTime);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        // Static helper methods.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The three local fields plus the inherited count. This class itself gets its
            // inherited count from ExecutionTime's version of this method.
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        // Clone methods.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates a blank instance, binds it to the given state manager and resets its flags
            // before returning it to the ORM.
            SimulatedExecutionTime clone = new SimulatedExecutionTime();
            clone.OpenAccessEnhancedReplaceStateManager(stateManager);
            clone.OpenAccessEnhancedReplaceFlags();
            return clone;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above, for callers that supply no object id.
            SimulatedExecutionTime clone = new SimulatedExecutionTime();
            clone.OpenAccessEnhancedReplaceStateManager(stateManager);
            clone.OpenAccessEnhancedReplaceFlags();
            return clone;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The base clone copies all instance fields. The cached descriptors, which hold a
            // reference to the original object, are reset so the clone creates its own.
            SimulatedExecutionTime clone = ((SimulatedExecutionTime)(base.OpenAccessEnhancedMemberwiseClone()));
            clone.maximumExecutionTimeDescriptor = null;
            clone.minimumExecutionTimeDescriptor = null;
            clone.nominalExecutionTimeDescriptor = null;
            return clone;
        }
    }
}
