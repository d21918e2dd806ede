using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior
{
    /// <summary>
    /// An exclusive area of an internal behavior (EXCLUSIVE-AREA): a named critical section that
    /// executable entities run inside or may enter.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class ExclusiveArea : Identifiable, IExclusiveArea
    {
        static ExclusiveArea()
        {
            PersistentClassesRegistry.RegisterType(typeof(ExclusiveArea), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(Identifiable), () => new ExclusiveArea());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected ExclusiveArea()
        {
        }

        /// <summary>A new exclusive area of <paramref name="owner"/> with a generated default name unique within it.</summary>
        public ExclusiveArea(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "ExclusiveArea"), owner)
        {
        }

        /// <summary>A new exclusive area named <paramref name="name"/> of <paramref name="owner"/>.</summary>
        public ExclusiveArea(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected ExclusiveArea(ExclusiveArea source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ExclusiveArea(this, newOwner, copyProtocol);
        }
    }
}
