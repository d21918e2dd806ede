using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The debounce algorithm of a diagnostic event that the monitor itself carries out (DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class DiagEventDebounceMonitorInternal : DiagEventDebounceAlgorithm, IDiagEventDebounceMonitorInternal
    {
        static DiagEventDebounceMonitorInternal()
        {
            PersistentClassesRegistry.RegisterType(typeof(DiagEventDebounceMonitorInternal), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(DiagEventDebounceAlgorithm), () => new DiagEventDebounceMonitorInternal());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected DiagEventDebounceMonitorInternal()
        {
        }

        /// <summary>A new element of <paramref name="owner"/> with a generated default name unique within it.</summary>
        public DiagEventDebounceMonitorInternal(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "DiagEventDebounceMonitorInternal"), owner)
        {
        }

        /// <summary>A new element named <paramref name="name"/> of <paramref name="owner"/>.</summary>
        public DiagEventDebounceMonitorInternal(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected DiagEventDebounceMonitorInternal(DiagEventDebounceMonitorInternal source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagEventDebounceMonitorInternal(this, newOwner, copyProtocol);
        }
    }
}
