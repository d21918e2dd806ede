using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes
{
    /// <summary>
    /// The abstract definition of a base type. The model keeps the definition's attributes (size,
    /// encoding, alignment, byte order, native declaration) on <see cref="BaseType"/> itself.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class BaseTypeDefinition : ARObject
    {
        static BaseTypeDefinition()
        {
            PersistentClassesRegistry.RegisterType(typeof(BaseTypeDefinition), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(ARObject));
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected BaseTypeDefinition()
        {
        }

        /// <summary>A new instance contained in <paramref name="owner"/>.</summary>
        protected BaseTypeDefinition(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected BaseTypeDefinition(BaseTypeDefinition source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
