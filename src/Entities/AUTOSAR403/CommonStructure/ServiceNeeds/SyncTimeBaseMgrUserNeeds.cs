using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a user of the synchronized time-base manager (SYNC-TIME-BASE-MGR-USER-NEEDS).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class SyncTimeBaseMgrUserNeeds : ServiceNeeds
    {
        static SyncTimeBaseMgrUserNeeds()
        {
            PersistentClassesRegistry.RegisterType(typeof(SyncTimeBaseMgrUserNeeds), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(ServiceNeeds), () => new SyncTimeBaseMgrUserNeeds());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected SyncTimeBaseMgrUserNeeds()
        {
        }

        /// <summary>A new element of <paramref name="owner"/> with a generated default name unique within it.</summary>
        public SyncTimeBaseMgrUserNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "SyncTimeBaseMgrUserNeeds"), owner)
        {
        }

        /// <summary>A new element named <paramref name="name"/> of <paramref name="owner"/>.</summary>
        public SyncTimeBaseMgrUserNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected SyncTimeBaseMgrUserNeeds(SyncTimeBaseMgrUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SyncTimeBaseMgrUserNeeds(this, newOwner, copyProtocol);
        }
    }
}
