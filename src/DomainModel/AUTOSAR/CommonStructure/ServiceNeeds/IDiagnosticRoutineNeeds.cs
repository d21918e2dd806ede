using System.Xml.XPath;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticRoutineNeeds"/>.
    /// </summary>
    public interface IDiagnosticRoutineNeeds : IDiagnosticCapabilityElement
    {
    }
}
