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
    // classdocs from class: <CompuContent> 
    // 
    // This is the absolute base class of a polymorphic content of a CPMPU-MATH, CP
    // MU-RATIONAL-FUNCTIONS, etc. element. Hence, an M2 content element may have the categ
    // ory = "CPMPU-CONTENT". It is an M2 legacy that the class CP-MATH (+ upclassings, e.g.
    // CP-RATIONAL-FUNCTIONS) has, by this category attribute then a different meaning than e.
    // g. an INDEX-INSTANCE. This is to explain why the terms atpSplit, atpStereoType and atpCat
    // egory cannot be attached to this class.
    // 
    // Generation Time Event:
    // 
    // Generated from m2 model.
    // 
    // ATP Variant:
    // 
    // The element can be present all standard Variation modes: VariationPointProxy or an element with a VARIATION-POINT attribute all VAR-GROUPs.
    // </classdocs>
    [ContextID(101, 700, 392)]
    [Persistent()]
    public abstract class CompuContent : ARObject, ICompuContent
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
        protected CompuContent() {}

        /// <summary>
        /// A constructor that can be used by concrete classes.
        /// </summary>
        /// <param name="owner">The owner for creating a top-level element, or null if the element will be added to a collection (which will define its owner).</param>
        public CompuContent(BaseElement owner) : 
                base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Original element.</param>
        /// <param name="newOwner">Copy's owner.</param>
        /// <param name="copyProtocol">Defines whether to copy the original's content.</param>
        protected CompuContent(CompuContent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #region Methods

        /// <summary>
        /// The mapping is empty because this abstract base declares no persisted fields of its own.
        /// </summary>
        internal static MappingConfiguration CompuContentMapping()
        {
            MappingConfiguration<CompuContent> mappingConfiguration = new MappingConfiguration<CompuContent>();
            return mappingConfiguration;
        }
        #endregion

        #region OpenAccessEnhancements
		
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the global field number into a local index; with no local fields every value
            // lands in the default branch.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    // All managed fields live in ARObject or above, so the base class replaces
                    // them.
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same offset rule as the replace path; the base supplies every field.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Static setup must finish before any field number is resolved, since the switch
        /// statements rely on the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static CompuContent()
        {
            OpenAccessEnhancedSlotCount = 0;
            // Taking the parent's count keeps the numbering of subclass fields continuous after
            // ARObject's fields.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] managedFieldsInfo = new PersistentClassesRegistry.RegistryFieldInfo[] {
            };
            Type parent = typeof(ARObject);
            Type child = null;
            // A null factory is passed because an abstract type cannot be created by the ORM.
            PersistentClassesRegistry.RegisterType(typeof(CompuContent), child, managedFieldsInfo, parent, null);
        }

        /// <summary>
        /// Gets the number of fiels that OpenAccess manages in this type
        /// </summary>
        /// <returns>The number of fields that OpenAccess manages in this type</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Zero local fields, so the total equals the inherited count and subclasses start
            // numbering there.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Returns null because the type is abstract and cannot be created by the ORM.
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
            // No local fields to adjust after the base memberwise clone.
            CompuContent copy = (CompuContent)base.OpenAccessEnhancedMemberwiseClone();
            return copy;
        }

        #endregion
    }
}
