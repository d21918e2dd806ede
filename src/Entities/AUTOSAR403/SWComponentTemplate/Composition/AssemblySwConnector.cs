/*
 * An AUTOSAR assembly connector entity that Telerik OpenAccess persists, holding two optional
 * child instance references: one for the providing port and one for the requesting port. Public
 * ProviderIref and RequesterIref descriptors wrap the static OpenAccessEnhanced accessors. Those
 * accessors go through the state manager when the object is attached, and use the plain field
 * otherwise. XML reading and writing handle the PROVIDER-IREF and REQUESTER-IREF elements in that
 * order, after the base content. The static constructor registers both fields with the OpenAccess
 * registry, numbering them after the fields SwConnector already manages.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
    /// <summary>
    /// Persistent places the class under OpenAccess. Its two own fields are addressed by absolute
    /// field numbers, each found by adding the local offsets 0 and 1 to
    /// OpenAccessEnhancedInheritedFieldCount.
    /// </summary>
    [Persistent]
    [ContextID(101, 0x2bc, 0xc3)]
    public class AssemblySwConnector : SwConnector, IAssemblySwConnector, ISwConnector, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, IMultilanguageReferrable,
        torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure.IAtpClassifier,
        torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure.IAtpFeature,
        torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure.IAtpStructureElement,
        torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef,
        torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef,
        torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
        torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
        torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef,
        torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
        torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
        IReferrable, IComparable<IReferrable>, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
    {
        #region Generated Attributes

        /// <summary>
        /// Other code reads this field through OpenAccessEnhancedGetproviderIref rather than
        /// directly, because on an attached object the field may not be loaded yet.
        /// </summary>
        private PPortInCompositionInstanceRef providerIref;
        /// <summary>
        /// Built on the first read of ProviderIref and reused after that, so every caller shares
        /// one descriptor per connector.
        /// </summary>
        private ICreateablePropertyDescriptor<IPPortInCompositionInstanceRef> providerIrefDescriptor;
        private RPortInCompositionInstanceRef requesterIref;
        private ICreateablePropertyDescriptor<IRPortInCompositionInstanceRef> requesterIrefDescriptor;
        /// <summary>
        /// Field count reported by SwConnector, fixed once in the static constructor. For example,
        /// if SwConnector reports 10, providerIref is field 10 and requesterIref is field 11.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 2 in the static constructor, which is the number of fields this class declares
        /// itself.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion // Generated Attributes

        #region Constructors

        #region Replaceable Constructor

        /// <summary>
        /// Parameterless constructor that OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads use to build empty instances.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected AssemblySwConnector()
        {
        }

        #endregion // Replaceable Constructor

        /// <summary>
        /// Asks ElementNameHelper.CreateNewDefaultName for a name based on owner and DefaultName,
        /// then hands it to the (name, owner) constructor.
        /// </summary>
        public AssemblySwConnector(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Base text passed to ElementNameHelper.CreateNewDefaultName when no name is given.
        /// </summary>
        static private string DefaultName
        {
            get
            {
                string defaultName = "AssemblySwConnector";
                return defaultName;
            }
        }

        public AssemblySwConnector(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Used only by CreateElementForCopy. It assigns neither reference field itself and leaves
        /// their state to the base constructor and copyProtocol.
        /// </summary>
        protected AssemblySwConnector(AssemblySwConnector source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion // Constructors

        /// <summary>
        /// Reports no fault for the connection, like <see cref="DelegationSwConnector.CheckConnection"/>:
        /// this version compares no port prototype declarations.
        /// </summary>
        public override ElementCheckResult CheckConnection()
        {
            return default(ElementCheckResult);
        }

        #region Public Properties

        /// <summary>
        /// The getter and setter lambdas cast the owner back and call the static accessors, so
        /// reads and writes through the descriptor respect the state manager. The factory lambda
        /// creates a PPortInCompositionInstanceRef owned by this connector, which is what SetNew
        /// relies on.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IPPortInCompositionInstanceRef> ProviderIref
        {
            get
            {
                if (providerIrefDescriptor == null)
                {
                    // The checks object is created empty, so no extra checks are set up for this
                    // property here.
                    CreateablePropertyDescriptor<IPPortInCompositionInstanceRef, PPortInCompositionInstanceRef>.Checks providerIrefChecks =
                        new CreateablePropertyDescriptor<IPPortInCompositionInstanceRef, PPortInCompositionInstanceRef>.Checks();

                    providerIrefDescriptor =
                        new CreateablePropertyDescriptor<IPPortInCompositionInstanceRef, PPortInCompositionInstanceRef>("ProviderIref", this, owner => OpenAccessEnhancedGetproviderIref((AssemblySwConnector)owner), (owner, value) => OpenAccessEnhancedSetproviderIref((AssemblySwConnector)owner, value), owner => new PPortInCompositionInstanceRef((BaseElement)((AssemblySwConnector)owner)), providerIrefChecks, true, true);
                }
                return providerIrefDescriptor;
            }
        }

        /// <summary>
        /// Built the same way as ProviderIref: lazily, once, with its getter and setter routed
        /// through the requester accessors at offset 1.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IRPortInCompositionInstanceRef> RequesterIref
        {
            get
            {
                if (requesterIrefDescriptor == null)
                {
                    CreateablePropertyDescriptor<IRPortInCompositionInstanceRef, RPortInCompositionInstanceRef>.Checks requesterIrefChecks =
                        new CreateablePropertyDescriptor<IRPortInCompositionInstanceRef, RPortInCompositionInstanceRef>.Checks();

                    requesterIrefDescriptor =
                        new CreateablePropertyDescriptor<IRPortInCompositionInstanceRef, RPortInCompositionInstanceRef>("RequesterIref", this, owner => OpenAccessEnhancedGetrequesterIref((AssemblySwConnector)owner), (owner, value) => OpenAccessEnhancedSetrequesterIref((AssemblySwConnector)owner, value), owner => new RPortInCompositionInstanceRef((BaseElement)((AssemblySwConnector)owner)), requesterIrefChecks, true, true);
                }
                return requesterIrefDescriptor;
            }
        }

        #endregion // Public Properties

        #region Copy Members

        /// <summary>
        /// Copy hook that dispatches to the protected copy constructor, so a copy keeps the
        /// concrete AssemblySwConnector type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AssemblySwConnector(this, newOwner, copyProtocol);
        }

        #endregion // Copy Members

        #region Xml Members

        /// <summary>
        /// Expects PROVIDER-IREF and then REQUESTER-IREF at the current reader position, after the
        /// base content. A missing element clears any value already held, so reading replaces
        /// instead of merging. For example, a connector with a provider that reads XML holding only
        /// REQUESTER-IREF ends up with ProviderIref empty.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            ARObject child;
            // Only the element at the current position is tested, so a PROVIDER-IREF that appears
            // after REQUESTER-IREF is not found here.
            if (reader.IsStartElement("PROVIDER-IREF", reader.NamespaceURI))
            {
                // An existing child object is reused so its identity stays the same. SetNew
                // creates one only when the property is empty.
                child = (ARObject)(object)((IPropertyDescriptor<IPPortInCompositionInstanceRef>)ProviderIref).Value;
                if (child == null)
                {
                    child = (ARObject)(object)ProviderIref.SetNew();
                }
                child.ReadFromXml(reader);
                // After the child has read its content, the reader is moved on with SkipOutToNext
                // before the requester element is tested.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (((IPropertyDescriptor<IPPortInCompositionInstanceRef>)ProviderIref).Value != null)
            {
                ((IPropertyDescriptor<IPPortInCompositionInstanceRef>)ProviderIref).Clear();
            }

            // Tested only after the provider step has advanced the reader, which matches the order
            // WriteToXml produces.
            if (reader.IsStartElement("REQUESTER-IREF", reader.NamespaceURI))
            {
                child = (ARObject)(object)((IPropertyDescriptor<IRPortInCompositionInstanceRef>)RequesterIref).Value;
                if (child == null)
                {
                    child = (ARObject)(object)RequesterIref.SetNew();
                }
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (((IPropertyDescriptor<IRPortInCompositionInstanceRef>)RequesterIref).Value != null)
            {
                ((IPropertyDescriptor<IRPortInCompositionInstanceRef>)RequesterIref).Clear();
            }
        }

        /// <summary>
        /// Writes the base content, then each reference that is not null inside its own element, in
        /// the order ReadFromXml expects. A null reference writes nothing, and reading it back
        /// clears that property.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The static getter is used instead of the raw field so that an unloaded field on an
            // attached object is fetched first.
            if (OpenAccessEnhancedGetproviderIref(this) != null)
            {
                writer.WriteStartElement("PROVIDER-IREF");
                OpenAccessEnhancedGetproviderIref(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetrequesterIref(this) != null)
            {
                writer.WriteStartElement("REQUESTER-IREF");
                OpenAccessEnhancedGetrequesterIref(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion // Xml Members

        #region Generated Accessors
        /// <summary>
        /// On an attached object whose field is not loaded, asks the state manager for the value
        /// and passes the current field value along. In every other case, including an object with
        /// no state manager, it returns the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static PPortInCompositionInstanceRef OpenAccessEnhancedGetproviderIref(AssemblySwConnector owner)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                int field = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                {
                    // The result is returned without being stored in providerIref by this method.
                    return (PPortInCompositionInstanceRef)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, field, owner.providerIref);
                }
            }
            return owner.providerIref;
        }

        /// <summary>
        /// On an attached object, passes the field number, old value and new value to
        /// SetObjectField and returns without writing the field itself. On a detached object, it
        /// writes the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetproviderIref(AssemblySwConnector owner, PPortInCompositionInstanceRef value)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.providerIref, value);
                return;
            }
            owner.providerIref = value;
        }

        /// <summary>
        /// Same logic as the provider getter, but at local offset 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static RPortInCompositionInstanceRef OpenAccessEnhancedGetrequesterIref(AssemblySwConnector owner)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                int field = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                {
                    return (RPortInCompositionInstanceRef)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, field, owner.requesterIref);
                }
            }
            return owner.requesterIref;
        }

        /// <summary>
        /// Same logic as the provider setter, but at local offset 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrequesterIref(AssemblySwConnector owner, RPortInCompositionInstanceRef value)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.requesterIref, value);
                return;
            }
            owner.requesterIref = value;
        }
        /// <summary>
        /// Turns the absolute field number back into a local offset. Offsets 0 and 1 take their new
        /// value from the state manager, and any other number is passed to the base class, so the
        /// chain reaches the inherited fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // For example, with an inherited count of 10, field 11 gives offset 1 and replaces
            // requesterIref, while field 3 gives offset -7 and goes to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    providerIref = (PPortInCompositionInstanceRef)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 1:
                    requesterIref = (RPortInCompositionInstanceRef)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it gives the current field value to the
        /// state manager, using the same offset mapping and the same fallback to the base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, providerIref);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, requesterIref);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Factory registered with PersistentClassesRegistry in the static constructor, and used to
        /// create instances for the ORM.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new AssemblySwConnector();
        }

        /// <summary>
        /// Order matters. The inherited count must be known before metadata is registered, and the
        /// order of the metadata array must match offsets 0 and 1 in the accessors and switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static AssemblySwConnector()
        {
            OpenAccessEnhancedSlotCount = 2;
            // Reads SwConnector's total, so this class's fields follow the inherited ones without
            // overlapping.
            OpenAccessEnhancedInheritedFieldCount = SwConnector.OpenAccessEnhancedGetManagedFieldCount();
            // The GetField lookups use the literal private field names, so renaming providerIref
            // or requesterIref without updating these strings breaks the lookup.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] tempOpenAccessEnhancedFieldsMetadata 
                = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2] 
                    {
                        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AssemblySwConnector).GetField("providerIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ProviderIref"),
                        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AssemblySwConnector).GetField("requesterIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RequesterIref"),
                    };
            // Registers the type with its field metadata, its persistent base SwConnector and its
            // instance factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AssemblySwConnector), null, tempOpenAccessEnhancedFieldsMetadata, typeof(SwConnector), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Total number of managed fields up to this class, from which a subclass would start its
        /// own offsets. For example, with an inherited count of 10 it returns 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an empty instance through the ORM constructor, attaches the given state manager
        /// and then resets the flags. The other overload does the same steps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            var result = new AssemblySwConnector();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Same steps as the overload that takes an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            var result = new AssemblySwConnector();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Returns the base memberwise clone typed as AssemblySwConnector. The two reference fields
        /// hold whatever that clone produces, and nothing else is changed here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var result = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.AssemblySwConnector)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }
        #endregion
    }
}
