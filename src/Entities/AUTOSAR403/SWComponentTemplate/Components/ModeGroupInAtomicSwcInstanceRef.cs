/*
 * Serves as an abstract persistent base for mode group instance references and adds no persistent
 * fields of its own beyond ARObject. Its field callbacks pass every field number straight to
 * ARObject, and the static constructor registers the type with an empty field list. Because the
 * class is abstract, the runtime is given no factory and the instance creation overrides return
 * null, which leaves concrete subclasses to supply real instances.
 */
using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
	[Telerik.OpenAccess.PersistentAttribute()]
	[ContextIDAttribute(101, 700, 291)]
	public abstract class ModeGroupInAtomicSwcInstanceRef : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IModeGroupInAtomicSwcInstanceRef
	{
		/// <summary>
		/// Equal to ARObject's managed field count; since this class adds no fields, subclasses
		/// continue their numbering from the same value.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
        
        [System.Obsolete("Only ORM purposes")]
        protected ModeGroupInAtomicSwcInstanceRef()
        {
        }
        
        public ModeGroupInAtomicSwcInstanceRef(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
            : base(owner)
        {
        }

        protected ModeGroupInAtomicSwcInstanceRef(ModeGroupInAtomicSwcInstanceRef source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
		    
            // The switch has only a default branch, so every field number, whether inherited or
            // not, is handled by the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                
                default:
                    break;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
		    
            // As in OpenAccessEnhancedReplaceField, no local cases exist and each field is
            // supplied by ARObject.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                
                default:
                    break;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ModeGroupInAtomicSwcInstanceRef()
		{
		    OpenAccessEnhancedSlotCount = 0;
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// An empty array, because the class declares no persistent fields. The null factory
			// argument fits an abstract type that cannot be constructed directly.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ModeGroupInAtomicSwcInstanceRef), null, fields, typeof(ARObject), null);
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Adds zero, so the total passed to subclasses is ARObject's count unchanged.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // An abstract type cannot be instantiated here; a subclass overrides this method to
            // create a real object.
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The base clone is returned unchanged after the cast because this class has no fields
            // to copy.
            ModeGroupInAtomicSwcInstanceRef clone = (ModeGroupInAtomicSwcInstanceRef)base.OpenAccessEnhancedMemberwiseClone();

            return clone;
        }
	}
}
