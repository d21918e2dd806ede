namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;     //ContextIDAttribute
    using Telerik.OpenAccess;                                                   // PersistentAttribute
    using System;
         
    [PersistentAttribute()]     
    [ContextIDAttribute(101, 700, 198)]
    public abstract class PortInterfaceMapping : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, IPortInterfaceMapping, Composition.SwConnectorSubtypes.IMappingRef

    {
        #region private fields

        /// <summary>
        /// Default name.
        /// </summary>
        private static string DefaultName
        {
            // Used as the stem for generated default names when only an owner is given.
            get { return "PortInterfaceMapping"; }
        }

        #endregion
        


        #region Create and Destroy

        /// <summary>
        /// This instantiation is permitted
        /// only for the ORM or for a real override that creates a new type to be persisted.
        /// Regular instantiation must specify an owner object.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected PortInterfaceMapping()
        {
        }

        /// <summary>
        /// Constructor that takes an owner object which is normally a domainmodel.
        /// </summary>
        public PortInterfaceMapping(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, PortInterfaceMapping.DefaultName), owner)        
        {
        }
        
        /// <summary>
        /// Constructor that takes a name and an owner object.
        /// Normally overridden in a real class to be persisted.
        /// </summary>
        public PortInterfaceMapping(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// This constructor is used by the Copy method to clone the other object.
        /// </summary>
        /// <param name="source">the source object</param>
        /// <param name="newOwner">the owner under which the clone should reside within the end product, so the cloned object is a sibbling or a child of the source object</param>
        /// <param name="copyProtocol">the protocol that this cloning follows. As a result, the handling of relations and references is described within this protocol.</param>
        protected PortInterfaceMapping(PortInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

    

        #region Open Access field handling

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers below the inherited count belong to the base classes, so the offset is
            // taken first; this abstract class owns no slots, so every number falls through to the
            // base.
            switch (fieldNumber - PortInterfaceMapping.OpenAccessEnhancedInheritedFieldCount)
            {default: break;}
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same offset rule as in ReplaceField: with no own slots, every field number is passed
            // on to the base unchanged.
            switch (fieldNumber - PortInterfaceMapping.OpenAccessEnhancedInheritedFieldCount)
            {default: break;}
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        #endregion

        #region Open Access generated members. Do not remove.

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static PortInterfaceMapping()
        {
            // Zero slots because the abstract class declares no persistent fields of its own.
            OpenAccessEnhancedSlotCount = 0;
            // The inherited count must be read from the direct base class so that field numbers of
            // derived classes continue after the base slots; for example, if the base manages 5
            // fields, a subclass's first own field gets number 5.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();

            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = 
            {
                //  No need to register any field in Open Access. This is an abstract class.
            };

            global::System.Type persistentClass = null;
            global::System.Type superClass = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            // The persistent class and the factory are null because an abstract type can't be
            // instantiated; registration still links the type to its superclass in the hierarchy.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PortInterfaceMapping), persistentClass, fieldInfos, superClass, null);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With no own slots this equals the inherited count, so subclasses start numbering
            // exactly where the base class ends.
            return PortInterfaceMapping.OpenAccessEnhancedSlotCount + PortInterfaceMapping.OpenAccessEnhancedInheritedFieldCount;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager,  global::Telerik.OpenAccess.IObjectId id)
        {
            // An abstract class can't provide an instance; concrete subclasses override this.
            return null;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No own fields to adjust, so the base clone is returned as is.
            PortInterfaceMapping clone = (PortInterfaceMapping)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

        #endregion
    }
}
