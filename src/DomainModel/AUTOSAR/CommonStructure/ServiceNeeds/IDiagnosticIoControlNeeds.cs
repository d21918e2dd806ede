using System.Runtime;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticIoControlNeeds"/>.
    /// </summary>
    public interface IDiagnosticIoControlNeeds : IDiagnosticCapabilityElement
    {
    }
}
