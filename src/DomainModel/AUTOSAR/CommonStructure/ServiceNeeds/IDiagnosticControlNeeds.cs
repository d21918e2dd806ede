using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticControlNeeds"/>.
    /// </summary>
    public interface IDiagnosticControlNeeds : IDiagnosticCapabilityElement
    {
    }
}
