using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// <para>Represents the DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL: the monitor debounces the event itself.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class DiagEventDebounceMonitorInternal : DiagEventDebounceAlgorithm, IDiagEventDebounceMonitorInternal
    {
        /// <summary>
        /// Initializes a new instance with a new default name, owned by <paramref name="owner"/>.
        /// </summary>
        public DiagEventDebounceMonitorInternal(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, "DiagEventDebounceMonitorInternal"), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        public DiagEventDebounceMonitorInternal(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected DiagEventDebounceMonitorInternal(DiagEventDebounceMonitorInternal source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    }
}
