using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a user of the ECU state manager (ECU-STATE-MGR-USER-NEEDS).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class EcuStateMgrUserNeeds : ServiceNeeds
    {
        static EcuStateMgrUserNeeds()
        {
            PersistentClassesRegistry.RegisterType(typeof(EcuStateMgrUserNeeds), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(ServiceNeeds), () => new EcuStateMgrUserNeeds());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected EcuStateMgrUserNeeds()
        {
        }

        /// <summary>A new element of <paramref name="owner"/> with a generated default name unique within it.</summary>
        public EcuStateMgrUserNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "EcuStateMgrUserNeeds"), owner)
        {
        }

        /// <summary>A new element named <paramref name="name"/> of <paramref name="owner"/>.</summary>
        public EcuStateMgrUserNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected EcuStateMgrUserNeeds(EcuStateMgrUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcuStateMgrUserNeeds(this, newOwner, copyProtocol);
        }
    }
}
