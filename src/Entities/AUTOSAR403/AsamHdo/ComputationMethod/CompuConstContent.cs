using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    // <summary>
    // classdocs from class: <CompuConstContent> 
    // 
    // **GenerationTimeEvent**
    // 
    // Generated from m2 model.
    // 
    // **ATPVARIANT**
    // 
    // The element can be present all standard Variation modes: VariationPointProxy or an element with a VARIATION-POINT attribute all VAR-GROUPs.
    // </classdocs>
    [ContextID(101, 700, 391)]
    [Persistent()]
    public abstract class CompuConstContent : ARObject, ICompuConstContent
    {

        /// <summary>
        /// The number of OpenAccess managed fields in the inheritance hierarchy
        /// that are unrelated with OpenAccess lazy loading groups.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The number of OpenAccess managed fields in the current type that participate
        /// in the lazy loading mechanics. These spots have OpenAccessTraits attribute.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #region Constructor

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CompuConstContent() {}

        /// <summary>
        /// A constructor that can be used by concrete classes.
        /// </summary>
        /// <param name="owner">The owner for creating a top-level element, or null if the element will be added to a collection (which will define its owner).</param>
        public CompuConstContent(BaseElement owner) : 
                base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Original element.</param>
        /// <param name="newOwner">Copy's owner.</param>
        /// <param name="copyProtocol">Defines whether to copy the original's content.</param>
        protected CompuConstContent(CompuConstContent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #region Methods

        /// <summary>
        /// Builds the fluent mapping for this type; no properties are configured because the type
        /// adds no persisted fields of its own.
        /// </summary>
        internal static MappingConfiguration CompuConstContentMapping()
        {
            MappingConfiguration<CompuConstContent> mappingConfiguration = new MappingConfiguration<CompuConstContent>();
            return mappingConfiguration;
        }
        #endregion

        #region OpenAccessEnhancements
		
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers are global across the hierarchy, so subtracting the inherited count
            // gives the local index; with no local fields every number goes to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    // Every field number belongs to an ancestor here, so the base class handles
                    // it.
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same offset rule as the replace path; with no local fields every number is provided
            // by the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Runs before first use of the type and fixes the inherited field count that the switch
        /// offsets depend on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static CompuConstContent()
        {
            OpenAccessEnhancedSlotCount = 0;
            // Must be read from the parent so that field numbers of this type start right after
            // those of ARObject.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] managedFieldsInfo = new PersistentClassesRegistry.RegistryFieldInfo[] {
            };
            Type parent = typeof(ARObject);
            Type child = null;
            // Registers with an empty field list and no factory delegate, because an abstract type
            // cannot be created by the ORM.
            PersistentClassesRegistry.RegisterType(typeof(CompuConstContent), child, managedFieldsInfo, parent, null);
        }

        /// <summary>
        /// Gets the number of fiels that OpenAccess manages in this type
        /// </summary>
        /// <returns>The number of fields that OpenAccess manages in this type</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Adds zero local fields, so a subclass numbering its own fields starts at the same
            // offset as ARObject's count.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Returns null because the type is abstract; the ORM has to create a concrete subclass
        /// instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // This type is abstract
            return null;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // This type is abstract
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Nothing local to deep-copy, so the base clone is returned as is.
            CompuConstContent copy = (CompuConstContent)base.OpenAccessEnhancedMemberwiseClone();
            return copy;
        }

        #endregion
    }
}
