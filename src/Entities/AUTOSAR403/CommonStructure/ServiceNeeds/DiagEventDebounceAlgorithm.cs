/*
 * Defines the abstract persistent base for diagnostic event debounce algorithms. It adds no
 * persistent fields of its own on top of Identifiable. It still takes part in the OpenAccess field
 * numbering: it reports a managed field count equal to Identifiable's and forwards every field
 * replace and provide request to Identifiable. Its registration provides no instance factory, and
 * both NewInstance overloads return null, so any instance has to be created as a concrete
 * subclass.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;

    [Persistent]
    [ContextIDAttribute(101, 700, 253)]
    public abstract class DiagEventDebounceAlgorithm : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, IDiagEventDebounceAlgorithm
    {
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 0 in the static constructor because this class declares no persisted fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;


        [Obsolete("Only ORM purposes")]
        protected DiagEventDebounceAlgorithm() :
                base()
        {
        }

        /// <summary>
        /// Picks a default name based on "DiagEventDebounceAlgorithm" for the given owner. Being
        /// abstract, it can only run through a subclass constructor.
        /// </summary>
        public DiagEventDebounceAlgorithm(BaseElement owner) :
                this(ElementNameHelper.CreateNewDefaultName(owner, DiagEventDebounceAlgorithm.DefaultName, null), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
                return "DiagEventDebounceAlgorithm";
            }
        }

        public DiagEventDebounceAlgorithm(string name, BaseElement owner) :
                base(name, owner)
        {
        }

        protected DiagEventDebounceAlgorithm(DiagEventDebounceAlgorithm source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
                base(source, newOwner, copyProtocol)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // With no cases in the switch, every field number, whether inherited or from a
            // subclass, reaches the base call below.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {

            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {

            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static DiagEventDebounceAlgorithm()
        {
            OpenAccessEnhancedSlotCount = 0;

            // Copied from Identifiable, so the numbering of fields does not change at this level
            // of the hierarchy.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // Registered with an empty field list and a null factory, because an abstract class
            // has no fields of its own to map and cannot be instantiated.
            PersistentClassesRegistry.RegisterType(
                    typeof(DiagEventDebounceAlgorithm),
                    null,
                    new PersistentClassesRegistry.RegistryFieldInfo[]
                    {
                    },
                    typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable),
                    null);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Adding 0 means that a subclass's first field gets the next number after
            // Identifiable's last one.
            return (0 + OpenAccessEnhancedInheritedFieldCount);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Returns null because an abstract type cannot be instantiated, which leaves instance
            // creation to concrete subclasses.
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Object OpenAccessEnhancedMemberwiseClone()
        {
            DiagEventDebounceAlgorithm result = ((DiagEventDebounceAlgorithm)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
