using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a user of the diagnostic log and trace module (DLT-USER-NEEDS).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class DltUserNeeds : ServiceNeeds
    {
        static DltUserNeeds()
        {
            PersistentClassesRegistry.RegisterType(typeof(DltUserNeeds), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(ServiceNeeds), () => new DltUserNeeds());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected DltUserNeeds()
        {
        }

        /// <summary>A new element of <paramref name="owner"/> with a generated default name unique within it.</summary>
        public DltUserNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "DltUserNeeds"), owner)
        {
        }

        /// <summary>A new element named <paramref name="name"/> of <paramref name="owner"/>.</summary>
        public DltUserNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected DltUserNeeds(DltUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DltUserNeeds(this, newOwner, copyProtocol);
        }
    }
}
