/*
 * Defines a persistent AUTOSAR 4.0.3 component type that adds one field to AtomicSwComponentType:
 * a list of object references exposed as HARDWARE-ELEMENT-REFS. Callers reach the list through a
 * descriptor that is built on first use, and that descriptor reads through the static getter. This
 * lets a Telerik OpenAccess state manager supply the value when one is attached; otherwise the
 * plain field is used. ReadFromXml and WriteToXml run the base type's version first and then
 * handle the HARDWARE-ELEMENT-REFS block. The static constructor registers the type and its single
 * field with the OpenAccess registry, numbering the field after those the base type manages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    
    
    /// <summary>
    /// t_EcuAbstractionSwComponentType
    /// </summary>
    [ContextIDAttribute(101, 700, 230)]
    [PersistentAttribute()]
    public partial class EcuAbstractionSwComponentType : AtomicSwComponentType, IEcuAbstractionSwComponentType, IAtomicSwComponentType, ISwComponentType, IARElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IAtpBlueprintable, IAtpClassifier, IAtpType, IElementRefs, IEvaluatedElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, ISdxRef, IReferrableRef, IBlueprintRef, IDerivedObjectRef, ITypeTref, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IBaseRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.SwcTimingSubtypes.IComponentRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.VfbTimingSubtypes.IComponentRef, IValueRef, IReferrable, IComparable<IReferrable>, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing list for the references. Apart from the OpenAccess replace and provide hooks,
        /// code here reaches it only through OpenAccessEnhancedGethardwareElementRefs, so an
        /// attached state manager stays in charge of its value.
        /// </summary>
        private IList<ObjectReference> hardwareElementRefs = new List<ObjectReference>();
        /// <summary>
        /// Cached descriptor; it stays null until HardwareElementRefs is first read.
        /// </summary>
        private IORListDescriptor<IIdentifiable> hardwareElementRefsDesriptor;
        /// <summary>
        /// Number of fields the base type manages, read in the static constructor. It is the offset
        /// that turns this class's local field index 0 into an absolute field number.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Count of fields this class adds itself; the static constructor sets it to 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// This instance constructor is necessary for the implementation of the ORM data layer.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcuAbstractionSwComponentType()
        {
        }

        /// <summary>
        /// Builds a default name from the owner and DefaultName, then chains to the (name, owner)
        /// constructor.
        /// </summary>
        public EcuAbstractionSwComponentType(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        /// <summary>
        /// Base text that ElementNameHelper turns into a default name for new instances.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                const string defaultValue = "EcuAbstractionSwComponentType";
                return defaultValue;
            }
        }

        /// <summary>
        /// Initializes a new instance of <see cref="EcuAbstractionSwComponentType"/> class which represents <b>t_EcuAbstractionSwComponentType</b> in ZalmeRa consisting of the specified <paramref name="name"/> and <paramref name="owner"/>.
        /// </summary>
        public EcuAbstractionSwComponentType(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; it does no work beyond the base
        /// copy constructor.
        /// </summary>
        protected EcuAbstractionSwComponentType(EcuAbstractionSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Provides access to a value of property <b>HARDWARE-ELEMENT-REFS</b>.
        /// </summary>
        [UncheckedGetter()]
        public IORListDescriptor<IIdentifiable> HardwareElementRefs
        {
            get
            {
                // The descriptor is built once per instance and reused. Its accessor lambda casts
                // the owner back to this type and calls the static getter, so each access goes
                // through the state-manager check instead of holding a fixed list.
                if ((this.hardwareElementRefsDesriptor == null))
                {
                    ORListDescriptor<IIdentifiable>.Checks initialChecks = new ORListDescriptor<IIdentifiable>.Checks();
                    ORListDescriptor<IIdentifiable> foundationWrapper;
                    // The property name passed here matches the name registered for the field in
                    // the static constructor.
                    foundationWrapper = new ORListDescriptor<IIdentifiable>("HardwareElementRefs", this, (BaseElement owner) => OpenAccessEnhancedGethardwareElementRefs(((EcuAbstractionSwComponentType)(owner))), initialChecks);
                    this.hardwareElementRefsDesriptor = foundationWrapper;
                }
                return this.hardwareElementRefsDesriptor;
            }
        }
        
        /// <summary>
        /// Copy hook; it passes the new owner and copy protocol to the protected copy constructor.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcuAbstractionSwComponentType(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content is read first because its elements come before this block. The list
            // is then cleared, so a block that is absent leaves the list empty rather than keeping
            // old entries.
            base.ReadFromXml(reader, header);
            ((IListDescriptor<IIdentifiable>)this.HardwareElementRefs).Clear();
            if (reader.IsStartElement("HARDWARE-ELEMENT-REFS", reader.NamespaceURI))
            {
                // A self-closing HARDWARE-ELEMENT-REFS element has no children, so reading is
                // skipped, but SkipOutToNext below still runs to step past it.
                if ((reader.IsEmptyElement == false))
                {
                    reader.Read();
                    reader.MoveToContent();
                    // Reads children until the closing tag. The loop only ends if each
                    // ReadObjectReferenceContent call moves the reader forward.
                    while ((reader.NodeType != XmlNodeType.EndElement))
                    {
                        string href;
                        string type;
                        // Stores each reference together with the href and type text that the
                        // helper returns through its out parameters.
                        this.HardwareElementRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out href, out type), href, type);
                    }
                }
                // Moves the reader past the block so the next read starts at the following
                // element.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        /// <summary>
        /// Writes the base content first, which mirrors the order ReadFromXml expects.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty list writes no block at all. A non-empty list always writes the wrapper,
            // even if every item is filtered out below. For example, with two references where one
            // has an empty export path, the block holds a single child; if both paths are empty,
            // an empty block is written.
            if ((OpenAccessEnhancedGethardwareElementRefs(this).Count > 0))
            {
                writer.WriteStartElement("HARDWARE-ELEMENT-REFS");
                foreach (ObjectReference item in OpenAccessEnhancedGethardwareElementRefs(this))
                {
                    // References with a null or empty export path are left out of the output.
                    if ((string.IsNullOrEmpty(item.ReferenceState.ExportInformation.Path) == false))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, item, "HARDWARE-ELEMENT-REF");
                    }
                }
                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGethardwareElementRefs(EcuAbstractionSwComponentType owner)
        {
            // A null state manager means the object is not under OpenAccess management, so the
            // plain field is returned.
            Telerik.OpenAccess.SPI.dataobjects.StateManager ___stateManager = owner.OpenAccessEnhancedStateManager;
            if ((___stateManager != null))
            {
                // Absolute field number. For example, if the base manages 12 fields, this field is
                // number 12.
                int ___mask = 0 + OpenAccessEnhancedInheritedFieldCount;
                if ((___stateManager.IsLoaded(owner, ___mask) == false))
                {
                    // When the field is not loaded, the state manager supplies the value, and the
                    // current field value is passed along to it.
                    return ((IList<ObjectReference>)(___stateManager.GetObjectField(owner, ___mask, owner.hardwareElementRefs)));
                }
            }
            return owner.hardwareElementRefs;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethardwareElementRefs(EcuAbstractionSwComponentType owner, IList<ObjectReference> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager ___stateManager = owner.OpenAccessEnhancedStateManager;
            if ((___stateManager != null))
            {
                // With a manager attached, the write goes through it together with the old value;
                // without one, the field is set directly.
                ___stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.hardwareElementRefs, value);
            }
            else
            {
                owner.hardwareElementRefs = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps absolute numbers to local ones. Only local 0
            // belongs to this class; every other number goes to the base.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Takes the value the state manager hands back for this field.
                    this.hardwareElementRefs = ((IList<ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Gives the state manager the current list for this field.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hardwareElementRefs);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory registered below; it uses the protected parameterless constructor.
            return new EcuAbstractionSwComponentType();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static EcuAbstractionSwComponentType()
        {
            OpenAccessEnhancedSlotCount = 1;
            // Calling the base's count method makes sure the base type is initialised first, so
            // the offset is ready before any field number is computed.
            OpenAccessEnhancedInheritedFieldCount = AtomicSwComponentType.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] ___OpenAccessEnhanced_Registry_FieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
            // The private field is looked up by reflection using its name, so renaming
            // hardwareElementRefs without updating this string breaks the lookup.
            ___OpenAccessEnhanced_Registry_FieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcuAbstractionSwComponentType).GetField("hardwareElementRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HardwareElementRefs");
            System.Type ___OpenAccessEnhanced_Registry_BaseType = typeof(AtomicSwComponentType);
            // No interface type is registered for this class.
            System.Type ___OpenAccessEnhanced_Registry_InterfaceType = null;
            // Registers the type, its one field, its base type and its factory together.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcuAbstractionSwComponentType), ___OpenAccessEnhanced_Registry_InterfaceType, ___OpenAccessEnhanced_Registry_FieldInfos, ___OpenAccessEnhanced_Registry_BaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total count for subclasses to use as their offset; with 12 inherited fields, this
            // returns 13.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The object id argument is not used; this overload builds the instance the same way
            // as the one below.
            EcuAbstractionSwComponentType result = new EcuAbstractionSwComponentType();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // The instance is bound to the given state manager, and its flags are reset before it
            // is returned.
            EcuAbstractionSwComponentType result = new EcuAbstractionSwComponentType();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No per-field handling follows the base clone for the hardware reference list.
            EcuAbstractionSwComponentType result = ((EcuAbstractionSwComponentType)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
