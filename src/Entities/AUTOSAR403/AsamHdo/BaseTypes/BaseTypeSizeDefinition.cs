using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes
{
    /// <summary>
    /// The abstract definition of a base type's size. The model keeps the size attributes
    /// (BASE-TYPE-SIZE, MAX-BASE-TYPE-SIZE) on <see cref="BaseType"/> itself.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class BaseTypeSizeDefinition : ARObject
    {
        static BaseTypeSizeDefinition()
        {
            PersistentClassesRegistry.RegisterType(typeof(BaseTypeSizeDefinition), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(ARObject));
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected BaseTypeSizeDefinition()
        {
        }

        /// <summary>A new instance contained in <paramref name="owner"/>.</summary>
        protected BaseTypeSizeDefinition(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected BaseTypeSizeDefinition(BaseTypeSizeDefinition source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
