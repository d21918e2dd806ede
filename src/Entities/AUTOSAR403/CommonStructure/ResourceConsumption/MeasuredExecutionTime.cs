/*
 * Models a measured execution time that holds up to three optional multidimensional time values:
 * maximum, minimum and nominal. Each value lives in a private field and is reached through a
 * descriptor that is built lazily and routes every get and set through static OpenAccessEnhanced
 * helpers. Those helpers use the attached Telerik OpenAccess state manager when there is one, and
 * touch the field directly when there is not. The static constructor registers the three fields in
 * the order maximum, minimum, nominal, numbered after the fields ExecutionTime already manages,
 * and the helpers and field switches rely on that same order. XML reading and writing handle the
 * three child elements in the same fixed order, after the base class content.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System;
    using System.Xml;

    ///<summary>
    ///<para>The Class MeasuredExecutionTime</para>
    ///</summary>
    ///
    [ContextIDAttribute((int) (101), (int) (700), (int) (337))]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class MeasuredExecutionTime : ExecutionTime, IMeasuredExecutionTime
    {
        /// <summary>
        /// Persistent slot 0 of this class, whose absolute field number is 0 plus
        /// OpenAccessEnhancedInheritedFieldCount. Code outside the OpenAccessEnhanced helpers and
        /// field switches reaches it only through MaximumExecutionTime, because a direct read or
        /// write would skip the state manager.
        /// </summary>
        private MultidimensionalTime maximumExecutionTime;

        /// <summary>
        /// Cached descriptor that is null until the MaximumExecutionTime getter first runs, and is
        /// reused after that.
        /// </summary>
        private ICreateablePropertyDescriptor<IMultidimensionalTime> maximumExecutionTimeDescriptor;

        /// <summary>
        /// Persistent slot 1, whose absolute field number is 1 plus
        /// OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        private MultidimensionalTime minimumExecutionTime;

        /// <summary>
        /// Cached descriptor that is created on the first MinimumExecutionTime get.
        /// </summary>
        private ICreateablePropertyDescriptor<IMultidimensionalTime> minimumExecutionTimeDescriptor;

        /// <summary>
        /// Persistent slot 2, whose absolute field number is 2 plus
        /// OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        private MultidimensionalTime nominalExecutionTime;

        /// <summary>
        /// Cached descriptor that is created on the first NominalExecutionTime get.
        /// </summary>
        private ICreateablePropertyDescriptor<IMultidimensionalTime> nominalExecutionTimeDescriptor;

        /// <summary>
        /// Number of managed fields that ExecutionTime reports, set once in the static constructor.
        /// This class numbers its own fields after them, so if the base reports 5, maximum, minimum
        /// and nominal become fields 5, 6 and 7.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 3 in the static constructor, one for each persistent field this class declares.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <exclude/>
        [Obsolete("Only ORM purposes")]
        protected MeasuredExecutionTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasuredExecutionTime"/> class.
        /// </summary>
        public MeasuredExecutionTime (BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Base name that the owner-only constructor hands to
        /// ElementNameHelper.CreateNewDefaultName, together with the owner, to form the new
        /// element's name.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                const string defaultValue = "MeasuredExecutionTime";

                return defaultValue;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasuredExecutionTime"/> class.
        /// </summary>
        public MeasuredExecutionTime (string name, BaseElement owner) : 
                base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasuredExecutionTime"/> class.
        /// </summary>
        protected MeasuredExecutionTime (MeasuredExecutionTime source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets an object to access the value of the property MaximumExecutionTime.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IMultidimensionalTime> MaximumExecutionTime
        {
            // Builds the descriptor on the first call and returns the cached one on every later
            // call, so all callers share one descriptor per instance.
            get
            {
                if (maximumExecutionTimeDescriptor == null)
                {
                    // The check set is created with its defaults and left as it is.
                    CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks checks = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks();
                    // The getter and setter lambdas cast the owner back and call the static
                    // helpers, so the state manager still sees each access. The third lambda is
                    // the factory that SetNew uses, and it creates a MultidimensionalTime owned by
                    // this element.
                    CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> descriptor = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>("MaximumExecutionTime", this, (owner) => OpenAccessEnhancedGetmaximumExecutionTime(((MeasuredExecutionTime)(owner))), (owner, value) => OpenAccessEnhancedSetmaximumExecutionTime(((MeasuredExecutionTime)(owner)), value), (owner) => new MultidimensionalTime(((MeasuredExecutionTime)(owner))), checks, true, true);
                    this.maximumExecutionTimeDescriptor = descriptor;
                }
                return this.maximumExecutionTimeDescriptor;
            }
        }

        /// <summary>
        /// Gets an object to access the value of the property MinimumExecutionTime.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IMultidimensionalTime> MinimumExecutionTime
        {
            // Same lazy pattern as MaximumExecutionTime, but bound to the minimum helpers and slot
            // 1.
            get
            {
                if (minimumExecutionTimeDescriptor == null)
                {
                    CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks checks = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks();
                    CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> descriptor = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>("MinimumExecutionTime", this, (owner) => OpenAccessEnhancedGetminimumExecutionTime(((MeasuredExecutionTime)(owner))), (owner, value) => OpenAccessEnhancedSetminimumExecutionTime(((MeasuredExecutionTime)(owner)), value), (owner) => new MultidimensionalTime(((MeasuredExecutionTime)(owner))), checks, true, true);
                    this.minimumExecutionTimeDescriptor = descriptor;
                }
                return this.minimumExecutionTimeDescriptor;
            }
        }

        /// <summary>
        /// Gets an object to access the value of the property NominalExecutionTime.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IMultidimensionalTime> NominalExecutionTime
        {
            // Same lazy pattern, bound to the nominal helpers and slot 2.
            get
            {
                if (nominalExecutionTimeDescriptor == null)
                {
                    CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks checks = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks();
                    CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> descriptor = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>("NominalExecutionTime", this, (owner) => OpenAccessEnhancedGetnominalExecutionTime(((MeasuredExecutionTime)(owner))), (owner, value) => OpenAccessEnhancedSetnominalExecutionTime(((MeasuredExecutionTime)(owner)), value), (owner) => new MultidimensionalTime(((MeasuredExecutionTime)(owner))), checks, true, true);
                    this.nominalExecutionTimeDescriptor = descriptor;
                }
                return this.nominalExecutionTimeDescriptor;
            }
        }

        /// <summary>
        /// Creates a deep copy of the corresponding element.
        /// </summary>
        public override BaseElement CreateElementForCopy (IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Delegates to the protected copy constructor, which passes the source, the new owner
            // and the copy protocol on to the ExecutionTime copy constructor.
            return new MeasuredExecutionTime(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element's content from an XML-file.
        /// </summary>
        public override void ReadFromXml (XmlReader reader, IdentifiableHeader header)
        {
            // The base content is read first, so the reader stands at the first child that belongs
            // to this class when the checks below run.
            base.ReadFromXml(reader, header);

            // Each element is optional and is checked only once, so the elements must appear in
            // the order maximum, minimum, nominal. If NOMINAL comes before MAXIMUM, the first two
            // checks fail and clear their values, nominal is read, and the following MAXIMUM
            // element is left unread. The match also requires the namespace of the current node.
            if (reader.IsStartElement("MAXIMUM-EXECUTION-TIME", reader.NamespaceURI))
            {
                // An existing value is reused and filled in place, and SetNew creates one through
                // the descriptor's factory only when no value exists.
                ARObject aRElement_ = ((ARObject)(MaximumExecutionTime.Value));
                if ((aRElement_ == null))
                {
                    aRElement_ = ((ARObject)(MaximumExecutionTime.SetNew()));
                }
                aRElement_.ReadFromXml(reader);
                // Moves past the element that was just read, so the next IsStartElement check
                // looks at the following sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (((MaximumExecutionTime.Value == null) == false))
            {
                // When the element is absent, any value already held is cleared. Reading into an
                // existing object therefore removes a stale maximum instead of keeping it.
                MaximumExecutionTime.Clear();
            }
            // Same read-or-clear step for the minimum, which is valid only after any maximum
            // element.
            if (reader.IsStartElement("MINIMUM-EXECUTION-TIME", reader.NamespaceURI))
            {
                ARObject aRElement_ = ((ARObject)(MinimumExecutionTime.Value));
                if ((aRElement_ == null))
                {
                    aRElement_ = ((ARObject)(MinimumExecutionTime.SetNew()));
                }
                aRElement_.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (((MinimumExecutionTime.Value == null) == false))
            {
                MinimumExecutionTime.Clear();
            }
            // Same read-or-clear step for the nominal value, which must come last of the three.
            if (reader.IsStartElement("NOMINAL-EXECUTION-TIME", reader.NamespaceURI))
            {
                ARObject aRElement_ = ((ARObject)(NominalExecutionTime.Value));
                if ((aRElement_ == null))
                {
                    aRElement_ = ((ARObject)(NominalExecutionTime.SetNew()));
                }
                aRElement_.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (((NominalExecutionTime.Value == null) == false))
            {
                NominalExecutionTime.Clear();
            }
        }

        /// <summary>
        /// Write the element and its children to an XML-file.
        /// </summary>
        public override void WriteToXml (XmlWriter writer)
        {
            // The base content is written first, which gives the same order that ReadFromXml
            // expects.
            base.WriteToXml(writer);

            // An element is written only for a non-null value, so a missing value leaves no
            // element, and reading that XML back clears the value. The static helper is read
            // directly, so no descriptor gets created.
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

        /// <exclude/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static MultidimensionalTime OpenAccessEnhancedGetmaximumExecutionTime (MeasuredExecutionTime owner)
        {
            // Returns the field value, except when a state manager is attached and reports slot 0
            // as not loaded. In that case the value comes from GetObjectField, which receives the
            // absolute index and the current field value.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // The absolute field number is the local slot plus the inherited count, which must
                // match the position used in the static constructor.
                int index = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, index) == false))
                {
                    return ((MultidimensionalTime)(stateManager.GetObjectField(owner, index, owner.maximumExecutionTime)));
                }
            }
            return owner.maximumExecutionTime;
        }

        /// <exclude/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaximumExecutionTime (MeasuredExecutionTime owner, MultidimensionalTime value)
        {
            // With a state manager attached, the old and new values go to SetObjectField and the
            // field is not assigned here. Without one, such as on an object that is not persisted,
            // the field is set directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.maximumExecutionTime, value);
            }
            else
            {
                owner.maximumExecutionTime = value;
            }
        }

        /// <exclude/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static MultidimensionalTime OpenAccessEnhancedGetminimumExecutionTime (MeasuredExecutionTime owner)
        {
            // Same lazy-load read as the maximum getter, but for slot 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int index = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, index) == false))
                {
                    return ((MultidimensionalTime)(stateManager.GetObjectField(owner, index, owner.minimumExecutionTime)));
                }
            }
            return owner.minimumExecutionTime;
        }

        /// <exclude/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetminimumExecutionTime (MeasuredExecutionTime owner, MultidimensionalTime value)
        {
            // Same write routing as the maximum setter, but for absolute field 1 plus the
            // inherited count.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.minimumExecutionTime, value);
            }
            else
            {
                owner.minimumExecutionTime = value;
            }
        }

        /// <exclude/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static MultidimensionalTime OpenAccessEnhancedGetnominalExecutionTime (MeasuredExecutionTime owner)
        {
            // Same lazy-load read, but for slot 2.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int index = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, index) == false))
                {
                    return ((MultidimensionalTime)(stateManager.GetObjectField(owner, index, owner.nominalExecutionTime)));
                }
            }
            return owner.nominalExecutionTime;
        }

        /// <exclude/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnominalExecutionTime (MeasuredExecutionTime owner, MultidimensionalTime value)
        {
            // Same write routing, but for absolute field 2 plus the inherited count.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.nominalExecutionTime, value);
            }
            else
            {
                owner.nominalExecutionTime = value;
            }
        }

        /// <summary>
        /// Runs once before the type is first used. It reads the base field count so that this
        /// class's numbering continues after it, then registers the three fields with the
        /// persistence registry.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static MeasuredExecutionTime()
        {
            // This depends on the ExecutionTime static state, which provides the count of fields
            // already claimed lower in the hierarchy.
            OpenAccessEnhancedInheritedFieldCount = ExecutionTime.OpenAccessEnhancedGetManagedFieldCount();
            OpenAccessEnhancedSlotCount = 3;
            // The array order fixes the local slots, and it must match the 0, 1 and 2 used by the
            // helpers and by the ReplaceField and ProvideField switches.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // The reflection lookup must name the private field exactly, because GetField returns
            // null when no non-public instance field has that name. The last argument is the
            // property name.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MeasuredExecutionTime).GetField("maximumExecutionTime", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "MaximumExecutionTime");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MeasuredExecutionTime).GetField("minimumExecutionTime", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "MinimumExecutionTime");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MeasuredExecutionTime).GetField("nominalExecutionTime", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "NominalExecutionTime");
            // Registers this type with its field list, its parent type ExecutionTime and the
            // factory that the library calls to create empty instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MeasuredExecutionTime), null, fieldInfos, typeof(ExecutionTime), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Returns the total number of managed fields up to this class, that is 3 plus the
        /// inherited count, so with a base count of 5 the result is 8. This class takes the
        /// matching value from ExecutionTime in the same way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Converts an absolute field number into a local slot. Slots 0 to 2 take their value from
        /// ReplacingObjectField, and any other number goes to the base class. With an inherited
        /// count of 5, field 6 gives slot 1 and sets the minimum, while field 3 gives slot -2 and
        /// is handled by the base.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            int index = (fieldNumber - OpenAccessEnhancedInheritedFieldCount);
            switch (index)
            {
                case 0:
                {
                    maximumExecutionTime = ((MultidimensionalTime)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                }
                case 1:
                {
                    minimumExecutionTime = ((MultidimensionalTime)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                }
                case 2:
                {
                    nominalExecutionTime = ((MultidimensionalTime)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                }
                default:
                {
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
                }
            }
        }

        /// <summary>
        /// Mirror of ReplaceField that hands the current value of the selected field to
        /// ProvidedObjectField, and defers numbers outside slots 0 to 2 to the base.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            int index = (fieldNumber - OpenAccessEnhancedInheritedFieldCount);
            switch (index)
            {
                case 0:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, maximumExecutionTime);
                    break;
                }
                case 1:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, minimumExecutionTime);
                    break;
                }
                case 2:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, nominalExecutionTime);
                    break;
                }
                default:
                {
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
                }
            }
        }

        /// <summary>
        /// Factory passed at registration. It uses the parameterless constructor, so the instance
        /// has neither a name nor an owner.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new MeasuredExecutionTime();
        }

        /// <summary>
        /// Creates a bare instance, attaches the given state manager, and only then calls
        /// OpenAccessEnhancedReplaceFlags on the instance that now has a manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            MeasuredExecutionTime result = new MeasuredExecutionTime();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Same steps as the overload that takes an object id: a bare instance, then the state
        /// manager, then the flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            MeasuredExecutionTime result = new MeasuredExecutionTime();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// The cast relies on the base clone returning an object whose runtime type is
        /// MeasuredExecutionTime, and it throws InvalidCastException otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            MeasuredExecutionTime result = ((MeasuredExecutionTime)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
