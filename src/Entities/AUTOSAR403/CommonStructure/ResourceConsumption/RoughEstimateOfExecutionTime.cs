using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Implements the usage of RoughEstimateOfExecutionTime.
    /// </summary>
    [Persistent]
    [ContextID(101, 700, 338)]
    public class RoughEstimateOfExecutionTime : ExecutionTime, IRoughEstimateOfExecutionTime, IExecutionTime, IIdentifiable, IMultilanguageReferrable,
        torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
        torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
        torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef,
        torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
        torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
        IReferrable, IComparable<IReferrable>, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
    {
        private string additionalInformation;
        private IPrimitiveDescriptor<string> additionalInformationDescriptor;
        private MultidimensionalTime estimatedExecutionTime;
        private ICreateablePropertyDescriptor<IMultidimensionalTime> estimatedExecutionTimeDescriptor;

        /// <summary>
        /// Initializes a new RoughEstimateOfExecutionTime for ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected RoughEstimateOfExecutionTime() { }

        /// <summary>
        /// INTERNAL USE ONLY - service method, might be removed and/or changed in any time!
        /// Initializes a new RoughEstimateOfExecutionTime with an automatically created name.
        /// The element will be initialized with default values depending on the settings.
        /// </summary>
        /// <param name="owner">Parent of the new RoughEstimateOfExecutionTime.</param>
        public RoughEstimateOfExecutionTime(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        { }

        /// <summary>
        /// The default name is taken from the metamodel.
        /// </summary>
        private static string DefaultName
        {
            get { return "RoughEstimateOfExecutionTime"; }
        }

        /// <summary>
        /// INTERNAL USE ONLY - service method, might be removed and/or changed in any time!
        /// Initializes a new RoughEstimateOfExecutionTime with the specified name.
        /// The element will be initialized with default values depending on the settings.
        /// </summary>
        /// <param name="name">Name of the new RoughEstimateOfExecutionTime.</param>
        /// <param name="owner">Parent of the new RoughEstimateOfExecutionTime.</param>
        public RoughEstimateOfExecutionTime(string name, BaseElement owner)
            : base(name, owner) { }

        /// <summary>
        /// INTERNAL USE ONLY - service method, might be removed and/or changed in any time!
        /// clone constructor - performs a deep copy
        /// </summary>
        /// <param name="source">source object which is cloned</param>
        /// <param name="newOwner">parent of the to be created element</param>
        /// <param name="copyProtocol">helper containing already created elements (to avoid multiple creation)</param>
        protected RoughEstimateOfExecutionTime(RoughEstimateOfExecutionTime source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }

        /// <summary>
        /// Gets the descriptor of the property AdditionalInformation.
        /// Allows to get and set the value through its <c>Get()</c> and <c>Set(value)</c> method. Also allows to clear the property's value (if existing) with its <c>Clear()</c> method.
        /// </summary>
        /// <returns>The descriptor to operate with AdditionalInformation property.</returns>
        /// <value>The descriptor to operate with AdditionalInformation property.</value>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> AdditionalInformation
        {
            get
            {
                // The descriptor is created lazily on first access and cached, so later calls
                // return the same instance.
                if (additionalInformationDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // The value is checked against a 256 character limit.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    var descr = new PrimitiveDescriptor<string>(
                        "AdditionalInformation",
                        this,
                        owner => OpenAccessEnhancedGetadditionalInformation((RoughEstimateOfExecutionTime)owner),
                        (owner, value) => OpenAccessEnhancedSetadditionalInformation((RoughEstimateOfExecutionTime)owner, value),
                        checks,
                        true,
                        true);
                    additionalInformationDescriptor = descr;
                }
                return additionalInformationDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor of the property EstimatedExecutionTime.
        /// Allows to get and set the value through its <c>Get()</c> and <c>Set(value)</c> method. Also allows to clear the property's value (if existing) with its <c>Clear()</c> method.
        /// Create a new value through its <c>SetNew()</c> method.
        /// </summary>
        /// <returns>The descriptor to operate with EstimatedExecutionTime property.</returns>
        /// <value>The descriptor to operate with EstimatedExecutionTime property.</value>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultidimensionalTime> EstimatedExecutionTime
        {
            get
            {
                // Lazily created and cached like AdditionalInformation; no extra checks are
                // registered for this property.
                if (estimatedExecutionTimeDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks();
                    var descr = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>(
                        "EstimatedExecutionTime",
                        this,
                        owner => OpenAccessEnhancedGetestimatedExecutionTime((RoughEstimateOfExecutionTime)owner),
                        (owner, value) => OpenAccessEnhancedSetestimatedExecutionTime((RoughEstimateOfExecutionTime)owner, value),
                        owner => new MultidimensionalTime(((RoughEstimateOfExecutionTime)owner)),
                        checks,
                        true,
                        true);
                    estimatedExecutionTimeDescriptor = descr;
                }
                return estimatedExecutionTimeDescriptor;
            }
        }

        /// <summary>
        /// Creates an element that can be used for copy operations.
        /// You should not invoke this method on your own.
        /// </summary>
        /// <param name="newOwner">The new owner of the element.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The created element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Deep copy goes through the clone constructor; the copy protocol tracks elements
            // already created so shared elements are not duplicated.
            return new RoughEstimateOfExecutionTime(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads data from an XML file
        /// </summary>
        /// <param name="reader">XML file reader</param>
        /// <param name="header">Header with storage version information</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The property is reset first so that a file without the element leaves no value left
            // over from an earlier read.
            AdditionalInformation.Set(null);
            // Elements are expected in a fixed order after the base class content:
            // ADDITIONAL-INFORMATION first, then ESTIMATED-EXECUTION-TIME.
            if (reader.IsStartElement("ADDITIONAL-INFORMATION", reader.NamespaceURI))
            {
                // An empty element with no attributes carries no text, so it is skipped rather
                // than read; the property then stays null.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    AdditionalInformation.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    reader.SkipOutToNext();
                }
            }
            if(reader.IsStartElement("ESTIMATED-EXECUTION-TIME", reader.NamespaceURI))
            {
                // An existing time object is reused and filled in place; a new one is created only
                // when none is set.
                var itemInstance = EstimatedExecutionTime.Value ?? EstimatedExecutionTime.SetNew();

                ((ARObject)itemInstance).ReadFromXml(reader);
                // Moves the reader past the end of the ESTIMATED-EXECUTION-TIME element after its
                // content has been read.
                reader.SkipOutToNext();
            }
            else if (EstimatedExecutionTime.Value != null)
            {
                EstimatedExecutionTime.Clear();
            }
        }

        /// <summary>
        /// Writes data to an XML file
        /// </summary>
        /// <param name="writer">XML file writer</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, matching the order ReadFromXml expects.
            base.WriteToXml(writer);
            // Null and empty strings are both omitted, so an empty string does not survive a write
            // and read cycle; it comes back as null.
            if (!String.IsNullOrEmpty(OpenAccessEnhancedGetadditionalInformation(this)))
            {
            	writer.WriteElementString("ADDITIONAL-INFORMATION", OpenAccessEnhancedGetadditionalInformation(this));
            }
            // Reads go through the persistence accessor so a not yet loaded value is fetched
            // before being written.
            if (OpenAccessEnhancedGetestimatedExecutionTime(this) != null)
            {
                writer.WriteStartElement("ESTIMATED-EXECUTION-TIME");
                ((ARObject)OpenAccessEnhancedGetestimatedExecutionTime(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        private static int OpenAccessEnhancedInheritedFieldCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static int OpenAccessEnhancedSlotCount = 2;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetadditionalInformation(RoughEstimateOfExecutionTime owner)
        {
            // Only a non-zero flag state can require the state manager; with flags at zero the
            // plain field already holds the value.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int flag = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded field is fetched through the state manager, with the in-memory
                    // value passed as the fallback; once loaded, the plain field is returned
                    // directly.
                    if (!sm.IsLoaded(owner, flag))
                    {
                         return sm.GetStringField(owner, flag, owner.additionalInformation);
                    }
                }
            }
            return owner.additionalInformation;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetadditionalInformation(RoughEstimateOfExecutionTime owner, string value)
        {
            // A managed instance must route writes through the state manager so the change is
            // tracked; returning early keeps the plain field from being assigned twice.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.additionalInformation, value);
                    return;
                }
            }
            owner.additionalInformation = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultidimensionalTime OpenAccessEnhancedGetestimatedExecutionTime(RoughEstimateOfExecutionTime owner)
        {
            // Unlike the string accessor, no flag check comes first here; any attached state
            // manager is consulted.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int flag = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, flag))
                {
                    return (MultidimensionalTime)sm.GetObjectField(owner, flag, owner.estimatedExecutionTime);
                }
            }
            return owner.estimatedExecutionTime;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetestimatedExecutionTime(RoughEstimateOfExecutionTime owner, MultidimensionalTime value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Same rule as the string setter: with a state manager attached, only it writes
                // the field.
                sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.estimatedExecutionTime, value);
                return;
            }
            owner.estimatedExecutionTime = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps an absolute field number to this class's local
            // slot; any other number belongs to a base class and is passed down.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.additionalInformation = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this.estimatedExecutionTime = (MultidimensionalTime)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;

            default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors ReplaceField: local slot 0 and 1 are this class's fields, all others go to
            // the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.additionalInformation);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.estimatedExecutionTime);
                    break;

                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new RoughEstimateOfExecutionTime();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static RoughEstimateOfExecutionTime()
        {
            // Slot order matters: additionalInformation is local slot 0 and estimatedExecutionTime
            // is slot 1, matching the offsets used by the getters, setters, ReplaceField and
            // ProvideField; reordering this array without updating those switches would read or
            // write the wrong field.
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[]{
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(RoughEstimateOfExecutionTime).GetField("additionalInformation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "AdditionalInformation"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(RoughEstimateOfExecutionTime).GetField("estimatedExecutionTime", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "EstimatedExecutionTime")
            };
            // Local slot numbers are offset by the base class's managed field count, so
            // ExecutionTime must report its count before this type registers. For example, if the
            // base manages 5 fields, additionalInformation is absolute field 5 and
            // estimatedExecutionTime is 6.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ExecutionTime.OpenAccessEnhancedGetManagedFieldCount();
            Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ExecutionTime);
            Type inheritanceRoot = null;
            PersistentClassesRegistry.RegisterType(typeof(RoughEstimateOfExecutionTime), inheritanceRoot, fields, baseType, OpenAccessEnhancedCreateInstance);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses use this total as their own inherited offset, so the literal 2 must equal
            // the number of entries in the registry field array above.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            RoughEstimateOfExecutionTime result = new RoughEstimateOfExecutionTime();
            // The state manager is attached before the flags are reset; the accessors above depend
            // on both to decide between the plain field and the state manager.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            RoughEstimateOfExecutionTime result = new RoughEstimateOfExecutionTime();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The new fields are copied member by member with the rest of the object; no extra
            // handling is added here, so the time object reference is shared, not duplicated.
            RoughEstimateOfExecutionTime result = (RoughEstimateOfExecutionTime)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }
    }
}
