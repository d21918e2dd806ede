/*
 * Defines an abstract persistent port-interface type that adds no persisted fields of its own to
 * PortInterface and registers itself with the Telerik OpenAccess runtime. Instances get either an
 * explicit name or one derived from the owner and a fixed default name. A copy constructor passes
 * the source, new owner and copy protocol to the base. The static constructor reads the inherited
 * field count once, and the field-access overrides hand every field number on to the base class.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using Telerik.OpenAccess.Metadata.Fluent;
    using static Telerik.OpenAccess.RT.PersistentClassesRegistry;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 166)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public abstract class DataInterface : PortInterface, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IDataInterface
    {
        
        /// <summary>
        /// Number of managed fields inherited from PortInterface, set once in the static
        /// constructor and used as the offset where this type's own field numbers would start.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set to zero because this type declares no persisted fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        [System.Obsolete("Only ORM purposes")]
        protected DataInterface() : 
                base()
        {
        }
        
        /// <summary>
        /// Derives a name from the owner and DefaultName through ElementNameHelper, then chains to
        /// the named constructor, so callers need not supply a name.
        /// </summary>
        public DataInterface(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(((torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement)(owner)), DefaultName), owner)
        {
        }
        
        private static string DefaultName
        {
            get
            {
                string TResult = "DataInterface";
                return TResult;
            }
        }
        
        public DataInterface(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }
        
        protected DataInterface(DataInterface source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Returns a fluent mapping with no rules added, so this type contributes no property
        /// mappings of its own.
        /// </summary>
        internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration DataInterfaceMapping()
        {
            Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<DataInterface> TResult = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<DataInterface>();
            return TResult;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count gives a local field number. The switch has no cases
            // because the type owns no fields, so every number reaches the base call.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static DataInterface()
        {
            OpenAccessEnhancedSlotCount = 0;
            // Reads the base count here so that GetManagedFieldCount and the field overrides see
            // the same offset.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterface.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedRegistryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
            System.Type OpenAccessEnhancedBaseClass = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterface);
            System.Type OpenAccessEnhancedKeyOrObjectIdFieldType = null;
            // Registers the type with an empty field array, no key or object-id type, and
            // PortInterface as its base class.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataInterface), OpenAccessEnhancedKeyOrObjectIdFieldType, OpenAccessEnhancedRegistryFields, OpenAccessEnhancedBaseClass, null);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Adds zero own fields to the inherited count. If PortInterface reports 5, this
            // returns 5, which a subclass would use as its own offset.
            return (0 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Returns null because the type is abstract and cannot be instantiated directly.
            return null;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Only casts the base clone back to DataInterface, since there are no own fields to
            // copy.
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataInterface clone = ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataInterface)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
