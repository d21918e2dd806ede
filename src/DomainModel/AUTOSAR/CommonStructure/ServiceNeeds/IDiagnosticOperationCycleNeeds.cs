using System.Xml.XPath;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticOperationCycleNeeds"/>.
    /// </summary>
    public interface IDiagnosticOperationCycleNeeds : IDiagnosticCapabilityElement
    {
    }
}
