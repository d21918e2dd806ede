using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The wrapper class of the BACKGROUND-EVENT element.
    /// The element is visible in the model browser under the name 'BackgroundEvent'.
    /// </summary>
    [ContextID(101, 700, 300)]
    [Persistent]
    public class BackgroundEvent : RTEEvent, IBackgroundEvent
    {
        /// <summary>
        /// Constructor used by ORM only.
        /// </summary>
        /// <remarks>Do not use this constructor.</remarks>
        [Obsolete("Only ORM purposes")]
        protected BackgroundEvent()
        {
            // ORM only
        }

        /// <summary>
        /// Constructor that creates a new BACKGROUND-EVENT element as a child element from its parent element.
        /// </summary>
        /// <param name="owner">Parent element that will contain the new element.</param>
        public BackgroundEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Default base name handed to ElementNameHelper.CreateNewDefaultName by the
        /// single-argument constructor when it picks a name for a new element under the owner.
        /// </summary>
        private static string DefaultName { get; } = "BackgroundEvent";

        /// <summary>
        /// Constructor that creates a new BACKGROUND-EVENT element as a child element from its parent element.
        /// </summary>
        /// <param name="name">The 'Name' property of the new element.</param>
        /// <param name="owner">Parent element that will contain the new element.</param>
        public BackgroundEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor that creates a copy of a BACKGROUND-EVENT element at its new location.
        /// </summary>
        /// <remarks>
        /// See <see cref="BaseElement.Copy(IBaseElement,ICopyProtocol)"/>.
        /// </remarks>
        /// <param name="source">Source element.</param>
        /// <param name="newOwner">New parent of the source element.</param>
        /// <param name="copyProtocol">Copy protocol that can be used to manipulate the copying.</param>
        protected BackgroundEvent(BackgroundEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        ///    Method used by the copy process to create new wrapper instances.
        /// </summary>
        /// <param name="newOwner">New parent of source element.</param>
        /// <param name="copyProtocol">Copy protocol that can be used to manipulate the copying.</param>
        /// <returns>The copied element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Routes through the protected copy constructor so the base classes copy their state
            // by the copy protocol; this class adds no fields of its own to copy.
            return new BackgroundEvent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// The fluent mapping for this type adds nothing beyond what the base type maps, because
        /// the class declares no persistent fields.
        /// </summary>
        internal static MappingConfiguration BackgroundEventMapping()
        {
            var mappingConfiguration = new MappingConfiguration<BackgroundEvent>();
            return mappingConfiguration;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Zero own managed fields, so the count handed on to any subclass equals the count
            // inherited from RTEEvent.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Set once in the static constructor from RTEEvent's managed field count; field numbers at
        /// or above this value would belong to this class, and it has none.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) 
        {
            // With no fields of its own every field number falls to default and is handed to the
            // base class unchanged.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    break;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
                
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) 
        {
            // As in ReplaceField, every field number belongs to a base class and is passed on as
            // is.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    break;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() 
        {
            // The protected parameterless constructor is reachable here, so the registry factory
            // can build empty instances for the ORM to fill.
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.BackgroundEvent();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static BackgroundEvent()
        {
            // No slots of its own; the managed field array below is empty for the same reason.
            OpenAccessEnhancedSlotCount = 0;
            // Reading the base count here forces RTEEvent's static setup to run first, so the
            // inherited field numbering is fixed before this type is registered.
            OpenAccessEnhancedInheritedFieldCount = RTEEvent.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] managedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
            Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RTEEvent);
            Type fieldType = null;
            // Registers the type with its base type and the factory delegate so the ORM can create
            // and track BackgroundEvent instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.BackgroundEvent), fieldType, managedFields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.BackgroundEvent.OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.BackgroundEvent persistentObject = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.BackgroundEvent();
            // The state manager is attached before the flags are reset, so the new object is under
            // ORM control before it is used.
            persistentObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistentObject.OpenAccessEnhancedReplaceFlags();
            return persistentObject;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.BackgroundEvent persistentObject = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.BackgroundEvent();
            persistentObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistentObject.OpenAccessEnhancedReplaceFlags();
            return persistentObject;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() 
        {
            // No fields of its own to fix up after the base clone, so the base result is returned
            // as is.
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.BackgroundEvent o = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.BackgroundEvent)base.OpenAccessEnhancedMemberwiseClone();
            return o;
        }

    }
}
