using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// <para>Represents the DIAGNOSTIC-EVENT-MANAGER-NEEDS: the needs of a software component on the diagnostic event manager.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class DiagnosticEventManagerNeeds : DiagnosticCapabilityElement, IDiagnosticEventManagerNeeds
    {
        /// <summary>
        /// Initializes a new instance with a new default name, owned by <paramref name="owner"/>.
        /// </summary>
        public DiagnosticEventManagerNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, "DiagnosticEventManagerNeeds"), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        public DiagnosticEventManagerNeeds(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected DiagnosticEventManagerNeeds(DiagnosticEventManagerNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    }
}
