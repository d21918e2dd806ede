using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// The communication attributes of a PPortPrototype that depend on its port interface: the
    /// base of the sender, server, mode switch sender, parameter and NV provide com specs.
    /// </summary>
    [ContextID(101, 700, 185)]
    [Persistent]
    public abstract class PPortComSpec : ARObject, IPPortComSpec
    {
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        [Obsolete("Only ORM purposes")]
        protected PPortComSpec()
        {
        }

        /// <summary>Creates the com spec in the given owner (a PPortPrototype).</summary>
        protected PPortComSpec(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Copies the com spec into a new owner.</summary>
        protected PPortComSpec(PPortComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        static PPortComSpec()
        {
            // The class adds no persistent fields: subclasses number theirs after ARObject's.
            OpenAccessEnhancedSlotCount = 0;
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];

            // An abstract class registers no factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PPortComSpec), null, fieldInfos, typeof(ARObject), null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        /// <summary>An abstract class has no instance to create: null.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            return null;
        }

        /// <summary>An abstract class has no instance to create: null.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            return (PPortComSpec)base.OpenAccessEnhancedMemberwiseClone();
        }
    }
}
